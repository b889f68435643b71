/*
 * Data shape for a widget module: identity, icon path, compatible System.Version entries and
 * per-language display names held in Description items.
 */
using System;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    public class WidgetModuleInformationDTO
    {
        /// <summary>
        /// Both lists start empty so callers can Add at once, though the setters can still replace
        /// them with null.
        /// </summary>
        public WidgetModuleInformationDTO()
        {
            CompatibleYouviVersions = new List<Version>();
            Descriptions = new List<Description>();
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public string IconPath { get; set; }

        public int YouviModuleId { get; set; }

        public List<Version> CompatibleYouviVersions { get; set; }

        public List<Description> Descriptions { get; set; }


        public string DisplayName { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// One language's display name, keyed by LanguageCode. It shares its name with the string
    /// Description property above.
    /// </summary>
    public class Description
    {
        public string LanguageCode { get; set; }

        public string DisplayName { get; set; }

    }

}
