using System.Net;
using GALNOTO.Logic.Domain.Helpers;
using GALNOTO.Logic.Service.Helpers;

namespace GALNOTO.Logic.Service.Services
{
    internal static class CorsAllowedOrigins
    {
        internal const string AllowLogicOrigin = "AllowLogicOrigin";

        /// <summary>
        /// Builds the first origin list from the LAN addresses, loopback and two fixed local
        /// dev-server ports.
        /// </summary>
        internal static string[] GetDefault()
        {
            var lanAddresses = IPHelper.FindLanAddresses();

            var allowedOrigins = lanAddresses.SelectMany(GetOriginFor)
                .Concat(GetOriginFor("127.0.0.1"))
                .Concat(GetOriginFor("localhost"))
                .Concat(new[] { "http://localhost:4200", "http://localhost:5173" })
                .ToArray();
            return allowedOrigins;
        }

        internal static string[] GetOriginFor(IPAddress ipAddress)
        {
            return GetOriginFor(ipAddress.ToString());
        }

        /// <summary>
        /// Gives two origins per host, one for each UI port. The configuration is read again on
        /// every call.
        /// </summary>
        private static string[] GetOriginFor(string ipAddress)
        {
            var logicConfig = LogicUIServiceConfigurationManager.Read();
            // 18011 is used when no logic UI configuration can be read.
            var logicUIPort = logicConfig?.LogicUIServicePort ?? 18011;
            var youviUiPort = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Read().YouviConfigurationServicePort;

            return new[]
            {
                $"http://{ipAddress}:{logicUIPort}",
                $"http://{ipAddress}:{youviUiPort}",
            };
        }
    }
}
