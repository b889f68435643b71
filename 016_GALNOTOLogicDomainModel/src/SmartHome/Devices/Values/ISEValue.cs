/*
 * Holds the enabled flags, an error flag and up to two optional error messages for an ISE device.
 * There is no ToString override, so an instance prints as its full type name.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    public class ISEValue : IDeviceValue
    {
        public bool IsPortalEnabled { get; set; }

        public bool IsInstallationEnabled { get; set; }

        public bool IsQuickConnectEnabled { get; set; }

        public bool IsResidentEnabled { get; set; }

        public bool IsRemoteAccessEnabled { get; set; }

        public bool IsErrorActive { get; set; }

        public string? FirstErrorMessages { get; set; }

        public string? SecondErrorMessages { get; set; }
    }
}
