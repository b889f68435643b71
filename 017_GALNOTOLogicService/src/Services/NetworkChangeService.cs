/*
 * Keeps the AllowLogicOrigin CORS policy in step with the machine's network addresses. The
 * constructor takes the configured CorsOptions and subscribes to
 * NetworkChange.NetworkAddressChanged. Each time the event fires, the handler re-reads the LAN
 * addresses and adds any missing origins to the stored policy object. Origins are only ever added
 * here and never removed, so an address that goes away stays allowed.
 */
using System.Net;
using System.Net.NetworkInformation;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Service.Helpers;

namespace GALNOTO.Logic.Service.Services
{
    internal class NetworkChangeService
    {
        private static readonly LogManagerFactory s_logger = LogManager.GetLogger<NetworkChangeService>();
        private readonly CorsOptions _corsOptions;

        public NetworkChangeService(IOptions<CorsOptions> corsOptions)
        {
            _corsOptions = corsOptions.Value;
            // Updates start only once an instance has been constructed, and they last for as long
            // as the static event keeps this handler.
            NetworkChange.NetworkAddressChanged += new NetworkAddressChangedEventHandler(NetworkChange_NetworkAddressChanged);
        }

        private void NetworkChange_NetworkAddressChanged(object? sender, EventArgs e)
        {
            var lanAddresses = IPHelper.FindLanAddresses();
            s_logger.Info("NIC changed IP addresses: {0}", string.Join(", ", lanAddresses));
            foreach (var address in lanAddresses)
            {
                ChangeCorsOrigins(address);
            }
        }

        private void ChangeCorsOrigins(IPAddress ipAddress)
        {
            int index;
            string[] origins = CorsAllowedOrigins.GetOriginFor(ipAddress);
            // GetPolicy hands back the policy object held in the options, so adding to its Origins
            // changes that stored policy in place; it returns null when no policy of that name was
            // added.
            CorsPolicy corsPolicy = _corsOptions.GetPolicy(CorsAllowedOrigins.AllowLogicOrigin);
            for (index = 0; index < origins.Length; index++)
            {
                string origin = origins[index];
                // The check keeps the list free of duplicates when the event fires repeatedly for
                // an address that is already present.
                if (!corsPolicy.Origins.Contains(origin))
                {
                    s_logger.Info("Setting new IP address for CORS: {0}", ipAddress);
                    corsPolicy.Origins.Add(origin);
                }
            }
        }
    }
}
