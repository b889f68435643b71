using System.Net;
using Microsoft.AspNetCore.Cors.Infrastructure;

namespace GALNOTO.REST.Service.Services.Network
{
    /// <summary>
    /// Adds the origins of a (new) LAN address to the service's CORS policy, as the service manager does when the
    /// network changes.
    /// </summary>
    internal static class CorsOriginsHelper
    {
        /// <summary>Name of the CORS policy Program registers (the name the client registration uses too).</summary>
        internal const string PolicyName = "AllowAll";

        internal static void ChangeCorsOrigins(IPAddress ipAddress, CorsOptions corsOptions)
        {
            CorsPolicy policy = corsOptions.GetPolicy(PolicyName);
            if (policy == null || ipAddress == null)
            {
                return;
            }
            foreach (string origin in CorsAllowedOrigins.GetOriginFor(ipAddress))
            {
                if (!policy.Origins.Contains(origin))
                {
                    policy.Origins.Add(origin);
                }
            }
        }
    }
}
