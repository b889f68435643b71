using Newtonsoft.Json;

namespace GALNOTO.MessageBus.Common.Models.Doorintercom
{
    /// <summary>The SIP account a client device answers the door intercom with, and its call settings.</summary>
    public partial class SipAccountClientSetup
    {
        /// <summary>The client's id (the MAC it registers with), under the name 010 stores the setup by.</summary>
        [JsonIgnore]
        public string ClientMac => ClientDevice?.Id;

        /// <summary>The SIP user and password under the names 010 stores them by.</summary>
        [JsonIgnore]
        public string SipName => UserName;

        [JsonIgnore]
        public string SipPassword => Password;

        public int? ClientVolume { get; set; }

        public int? ConnectionTimeout { get; set; }

        public int? AutoAcceptDelay { get; set; }
    }
}
