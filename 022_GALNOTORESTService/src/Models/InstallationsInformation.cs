/*
 * Plain data holder for one installation entry: its name, type, connection data, an optional app
 * identifier and whether it is installed.
 */
using System;

namespace GALNOTO.REST.Service.Models
{
    public class InstallationsInformation
    {
        public string Name { get; set; }
        public EInstallationsType InstallationsType { get; set; }
        public string ConnectionData { get; set; }

        public Guid? AppGuid { get; set; }
        public bool IsInstalled { get; set; }
    }
}
