/*
 * Holds SIP server address and port, credentials, default audio input and output device numbers,
 * and a licence string.
 */
namespace TaldaLor.SystemConfiguration.App.Models.Doorintercom
{
    public class SipSettings
    {
        public string SIPServer { get; set; }
        public int SIPServerPort { get; set; }
        public string SIPUsername { get; set; }
        public string SIPPassword { get; set; }
        public int DefaultAudioDevicesIn { get; set; }
        public int DefaultAudioDevicesOut { get; set; }
        public string VaxVoipLicence { get; set; }
    }
}
