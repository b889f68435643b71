/*
 * Holds enable flags for portal, installation, quick connect, resident and remote access, plus an
 * error flag with two separate error message strings.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class ISEValue
    {
        public bool IsPortalEnabled { get; set; }
        public bool IsInstallationEnabled { get; set; }
        public bool IsQuickConnectEnabled { get; set; }
        public bool IsResidentEnabled { get; set; }
        public bool IsRemoteAccessEnabled { get; set; }
        public bool IsErrorActive { get; set; }
        public string FirstErrorMessages { get; set; }
        public string SecondErrorMessages { get; set; }
    }
}
