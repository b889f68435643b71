/*
 * Keeps the origin list of a named CORS policy in step with the machine's LAN addresses. The
 * constructor subscribes to the platform's address-change event. Each event re-reads the LAN
 * addresses, turns each one into an origin through CorsAllowedOrigins and appends any origin the
 * policy lacks. Existing origins are left in place.
 */
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.Extensions.Options;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.IP.Interface.Util;
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace GALNOTO.ServiceManager.Service.Services.Network;
/// <summary>
/// Service that watches for network address changes and recalculates CORS allowed origins.
/// </summary>
internal class NetworkChangeService
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<NetworkChangeService>();
    private readonly CorsOptions corsOptions;

    public NetworkChangeService(IOptions<CorsOptions> options)
    {
        corsOptions = options.Value;
        NetworkChange.NetworkAddressChanged += new NetworkAddressChangedEventHandler(NetworkChange_NetworkAddressChanged);
    }

    private void NetworkChange_NetworkAddressChanged(object sender, EventArgs e)
    {
        var ips = IPHelper.FindLanAddresses();
        log.Info("configured CORS origins for: '{ips}'", string.Join(", ", ips));
        foreach (var ipAddress in ips)
        {
            ChangeCorsOrigins(ipAddress);
        }
    }

    private void ChangeCorsOrigins(IPAddress ipAddress)
    {
        var corsOrigins = CorsAllowedOrigins.GetOriginFor(ipAddress);

        // The policy is fetched by name and its origin collection is changed in place rather than
        // replaced.
        var policy = corsOptions.GetPolicy("<Frontend-App-Handler>");
        for (int i = 0; i < corsOrigins.Length; i++)
        {
            var origin = corsOrigins[i];

            // Address-change events can fire often, and this check stops repeats from adding the
            // same origin twice.
            if (!policy.Origins.Contains(origin))
            {
                log.Info("new ip to cors origins -> '{ip}'", ipAddress);
                policy.Origins.Add(origin);
            }
        }
    }

}
