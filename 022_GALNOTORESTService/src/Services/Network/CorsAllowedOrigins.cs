using System;
using System.Collections.Generic;
using System.Linq;
using Common.Logging;
using TaldaLor.IP.Interface.Util;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.REST.Service.Services.KnxConnection;

namespace GALNOTO.REST.Service.Services.Network
{
    internal static class CorsAllowedOrigins
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(KnxConnectionService));
        private static readonly string _iseOriginUrl = "https://";

        internal static string[] GetDefault(YouviEntities entities)
        {
            string[] corsOrigins = null;
            // Only non-null, non-empty identifiers are kept, so blank rows add no origin.
            List<string> foundIsePaths = entities.ShlISEDeviceSetup
                .Select(ise => ise.ISEDeviceId)
                .Where(path => !string.IsNullOrEmpty(path)).ToList();
            // The list is concatenated and not deduplicated, so repeated addresses or identifiers
            // give repeated entries.
            corsOrigins = IPHelper.FindLanAddresses().SelectMany(ip => GetOriginFor(ip))
                .Concat(GetOriginFor("0.0.0.0"))
                .Concat(GetOriginFor("::"))
                .Concat(GetISEOrigins(foundIsePaths))
                .Concat(new[] { "http://localhost", "https://localhost" })
                .ToArray();
            _log.Info("Added following URLS to Cors: " + string.Join(", ", corsOrigins));
            return corsOrigins;
        }

        private static string[] GetISEOrigins(List<string> foundIsePaths)
        {
            List<string> result = new List<string>();
            foundIsePaths.ForEach(path => result.Add(_iseOriginUrl + path));
            // Full identifier origins come first, then the shortened forms.
            return result.ToArray().Concat(GetISEShortOrigins(foundIsePaths)).ToArray();
        }

        private static string[] GetISEShortOrigins(List<string> foundIsePaths)
        {
            string adress = null;
            List<string> shortIsePaths = new();
            foreach (var ise in foundIsePaths)
            {
                try
                {
                    var shortAdress = ise.Split('.');
                    // An identifier without a dot has no second part. The index throws, the catch
                    // logs it, and that identifier adds no short origin.
                    adress = shortAdress[0] + '.' + shortAdress[1];
                    shortIsePaths.Add($"{_iseOriginUrl}{adress}");
                }
                catch (Exception ex)
                {
                    _log.ErrorFormat("Warnung - Fehler bei Short.ISE iD [" + ise, ex);
                }
            }
            return shortIsePaths.ToArray();
        }

        internal static string[] GetOriginFor(System.Net.IPAddress ip) => GetOriginFor(ip.ToString());
        /// <summary>
        /// Each address gets the configuration service, web monitor and logic UI ports, in that
        /// order.
        /// </summary>
        private static string[] GetOriginFor(string ip)
        {
            int configurationServicePort = YouviServicesConfigurationManager.Read().YouviConfigurationServicePort;
            int webMonitorPort = YouviServicesConfigurationManager.Read().WebMonitorPort;
            LogicUIServiceConfiguration logicUIConfig = LogicUIServiceConfigurationManager.Read();
            // With no logic UI configuration, port 9180 is used.
            int logicUIPort = (logicUIConfig == null ? 9180 : logicUIConfig.LogicUIServicePort);
            return new[] {
                $"http://{ip}:{configurationServicePort}",
                $"http://{ip}:{webMonitorPort}",
                $"http://{ip}:{logicUIPort}"
            };
        }

    }
}
