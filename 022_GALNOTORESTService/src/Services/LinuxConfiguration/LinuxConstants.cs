namespace GALNOTO.REST.Service.Services.LinuxConfiguration
{
    /// <summary>
    /// Commands, script names (in Resources/LinuxScripts) and output markers the Linux configuration service uses.
    /// </summary>
    public static class LinuxConstants
    {
        public const string LabelReadCommand = "findmnt -n -o LABEL /";
        public const string RebootLinuxCommand = "sudo reboot";
        public const string DHCPCheckCommand = "command -v dhclient udhcpc";
        public const string DHCPSupported = "dhc";
        public const string CurrentNetworkConfigurationCommand = "cat /etc/network/interfaces";
        // IsDHCPInUse answers true when the configuration does NOT contain this marker.
        public const string DHCPInUse = "inet static";
        public const string EsLinuxOperation_UPDATE = "update-image.sh";
        public const string EsLinuxOperation_GET_PARTITION_NUMBER = "partition-number.sh";
        public const string EsLinuxOperation_FIND_AVAILABLE_IP_ADDRESSES = "find-available-ip-addresses.sh";
        public const string EsLinuxOperation_GET_HAS_CORESYSTEM_VERSION = "coresystem-version.sh";
    }
}
