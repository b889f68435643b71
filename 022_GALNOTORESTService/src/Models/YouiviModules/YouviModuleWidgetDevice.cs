/*
 * Describes a widget device that is linked to a module by YouviModuleId. The constructor starts
 * both collections empty, so callers can add to them without a null check.
 */
using System.Collections.Generic;

namespace GALNOTO.REST.Service.Models.YouiviModules
{
    public class YouviModuleWidgetDevice
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string IconPath { get; set; }
        public int YouviModuleId { get; set; }
        public List<string> CompatibleYouviVersions { get; set; }
        public IList<Description> Descriptions { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }

        public YouviModuleWidgetDevice() 
        {
            CompatibleYouviVersions = new List<string>();
            Descriptions = new List<Description>();
        }
    }
}
