using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.Extensions.Options;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.IP.Interface.Util;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using GALNOTO.MessageBus.Common.Helpers;

namespace GALNOTO.ServiceManager.Service.Services.Network;
/// <summary>
/// Utility class to calculate allowed CORS origins based on network interfaces and configuration.
/// </summary>
internal static class CorsAllowedOrigins
{
    internal static string[] GetDefault()
    {
        var ips = IPHelper.FindLanAddresses();

        // LAN origins come first, then localhost and youviconfig, then the fixed ports; duplicates
        // are kept.
        return ips.SelectMany(GetOriginFor)
                  .Concat(GetOriginFor("localhost"))
                  .Concat(GetOriginFor("youviconfig"))
                  .Concat(new[] { "http://localhost:7900", "http://localhost:9999" })
                  .ToArray();
    }

    internal static string[] GetOriginFor(IPAddress ipAddress)
    {
        return GetOriginFor(ipAddress.ToString());
    }

    private static string[] GetOriginFor(string ipAddress)
    {
        var port = YouviServicesConfigurationManager.Read().YouviConfigurationServicePort;

        return new[]
        {
            $"http://{ipAddress}:{port}"
        };
    }

}
