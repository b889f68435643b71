/*
 * Wraps the encrypted REST client used to query a selected YOUVI's API. SetYouvi must run first:
 * it removes the container's entry for the YOUVI's base URL, takes a new client for it, sets up
 * its security with the system user's credentials and logs in. The fetch methods then issue GET
 * requests on that client. A failed request throws, except for the KNX connection state, which
 * falls back to Closed.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using CommunityToolkit.Mvvm.DependencyInjection;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.RestClient;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Models;
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.Doorintercom;

namespace TaldaLor.SystemConfiguration.App.Services.YouviRestService
{
    internal class YouviRestService : IYouviRestService
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<YouviRestService>();

        /// <summary>
        /// Both fields are set only in SetYouvi; before that the fetch methods have no client to
        /// call.
        /// </summary>
        private RestClientCryptoContainer clientsContainer;
        private RestClientCrypto http;

        public async Task SetYouvi(YouviOsInformation youvi)
        {
            log.Info($"Initial secure to: http://{youvi.IpAddress}:{youvi.ServicesConfiguration.RESTServicePort}");

            this.clientsContainer = Ioc.Default.GetService<RestClientCryptoContainer>();
            // The entry for this base URL is removed before Instance is asked for one, so choosing
            // the same YOUVI again does not reuse the earlier entry.
            this.clientsContainer.Remove($"http://{youvi.IpAddress}:{youvi.ServicesConfiguration.RESTServicePort}");
            this.http = this.clientsContainer.Instance($"http://{youvi.IpAddress}:{youvi.ServicesConfiguration.RESTServicePort}");

            // The arguments give the public-key, handshake, login and refresh-token endpoints
            // relative to the base URL; the returned value is discarded before the login is
            // awaited.
            _ = this.http.InitializeYouviSecurity(
                "public_key",
                "handshake",
                "api/v4/users/login",
                Constants.SystemUserUsername,
                Constants.SystemUserPassword,
                "api/v4/users/refresh-token");

            _ = await http.InitializeLogin(true);
        }

        public async Task<KNXConnectionState> FetchKnxConnection()
        {
            string uri = "api/v4/connection";

            log.Info("Fetching KNX connection from: {0}", uri);

            var resp = await this.http.Get<KNXConnectionState>(uri);

            // A failed request is reported as a Closed connection rather than an exception.
            if (resp.IsSuccess)
                return resp.Body;
            else
                return KNXConnectionState.Closed;
        }

        public async Task<YouviUserSettings> FetchUserSettings()
        {
            string uri = "api/v4/settings";

            log.Info("Fetching YOUVI user settings from: {0}", uri);

            var resp = await this.http.Get<YouviUserSettings>(uri);

            // On failure this throws, and GeneralSettingsService's handlers then leave
            // CurrentSettings unchanged.
            if (resp.IsSuccess)
                return resp.Body;
            else
                throw new Exception("Could not fetch YOUVI user settings");
        }

        public async Task<List<DoorIntercomSipSettings>> FetchDoorintercomSettings(string panelId)
        {
            string uri = $"api/v4/smart-home/devices/door-intercom/{panelId}";

            log.Info("Fetching doorintercom settings...");

            var resp = await this.http.Get<List<DoorIntercomSipSettings>>(uri);

            if (resp.IsSuccess)
                return resp.Body;
            else
                throw new Exception("Could not fetch doorintercom settings");
        }

        public async Task<bool> HasCameraDevices()
        {
            string uri = $"api/v4/smart-home/devices";

            log.Info("Fetching devices and check for camera devices...");

            var resp = await http.Get<List<SmartHomeDevice>>(uri);

            if (resp.IsSuccess)
                return resp.Body.Any(d => d.DeviceType == nameof(ECameraDeviceType.CameraDevice));
            else
                throw new Exception("Could not fetch devices");
        }
    }
}
