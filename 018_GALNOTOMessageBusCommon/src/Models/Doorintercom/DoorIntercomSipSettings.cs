/*
 * Holds a door intercom's SIP settings (domain, camera stream, unlock by HTTP or DTMF, refresh
 * rate and call id) together with the SIP account used for calls. The constructor creates an empty
 * ClientSetup, so callers can fill in the account without a null check.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;

namespace GALNOTO.MessageBus.Common.Models.Doorintercom
{
    public partial class DoorIntercomSipSettings
    {
        public string Domain { get; set; }
        public string CameraLink { get; set; }
        public int? LockInterval { get; set; }
        public ECameraStreamType StreamType { get; set; }
        public string UnlockHttpRequestUrl { get; set; }
        public string UnlockDtmfCode { get; set; }
        public int? UnlockDtmfKeyDuration { get; set; }
        public int? RefreshRate { get; set; }
        public string CallId { get; set; }
        public SipAccountClientSetup? ClientSetup { get; set; }

        public DoorIntercomSipSettings()
        {
            // ClientSetup is still declared nullable, so code that reads it after deserialization
            // or reassignment can still find null.
            ClientSetup = new SipAccountClientSetup();
        }
    }

    public partial class SipAccountClientSetup
    {
        public YouviClientDevice? ClientDevice { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public ESipStatus SipStatus { get; set; }
        public bool MutedCall { get; set; }
    }
}
