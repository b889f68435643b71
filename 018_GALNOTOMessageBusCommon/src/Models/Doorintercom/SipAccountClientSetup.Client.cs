namespace GALNOTO.MessageBus.Common.Models.Doorintercom
{
    /// <summary>The SIP account a client device answers the door intercom with, and its call settings.</summary>
    public partial class SipAccountClientSetup
    {
        public string ClientMac { get; set; }

        public string SipName { get; set; }

        public string SipPassword { get; set; }

        public int? ClientVolume { get; set; }

        public int? ConnectionTimeout { get; set; }

        public int? AutoAcceptDelay { get; set; }
    }
}
