/*
 * Groups a client device with SIP user name, password, SIP status and a muted-call flag for one
 * account setup.
 */
using TaldaLor.SystemConfiguration.App.Models.YouviClient;

namespace TaldaLor.SystemConfiguration.App.Models.Doorintercom
{
    public class SipAccountClientSetup
    {
        public YouviClientDevice ClientDevice { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public GALNOTO.MessageBus.Common.Models.ESipStatus SipStatus { get; set; }
        public bool MutedCall { get; set; }
    }
}
