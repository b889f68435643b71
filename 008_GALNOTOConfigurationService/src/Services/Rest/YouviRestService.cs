/*
 * Keeps user settings in sync with a settings service on the local machine, reached over an
 * authenticated REST client on a configured port. Initialize must run first: it stores the tokens,
 * fetches the settings, opens the WebSocket and only then subscribes to its settings messages.
 * Each fetch, at start-up or after a WebSocket message, raises SettingsChanged with the fetched
 * model. SaveSettings only PUTs the model; the new values come back later through the WebSocket
 * path.
 */
using TaldaLor.Common.Utils;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Net.Http;
using System.Net;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.Configuration.Service.Model;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using System.Threading.Tasks;
using GALNOTO.Configuration.Service.Services.WebSocket;
using GALNOTO.Configuration.Service.Model.WebSocket;
using TaldaLor.Crypto.RestClient;
using TaldaLor.Crypto.Common.Models;
using GALNOTO.Configuration.Service.Services.Settings;

namespace GALNOTO.Configuration.Service.Services.Rest
{
    internal class YouviRestService : IYouviRestService
    {
        private const string SettingsEndpoint = "api/v4/settings";
        private const string EmailTestEndpoint = "api/v4/settings/email-test";

        private static readonly LogManagerFactory _logger = LogManager.GetLogger<YouviRestService>();

        private readonly RestClientCrypto _restClient;
        private readonly RestClientCryptoContainer _restClientContainer;
        private readonly IWebSocketService _webSocketService;

        /// <summary>
        /// Read once in the constructor and used both for the client's base address and for every
        /// absolute URL built below.
        /// </summary>
        private int _port;

        //----------| Events |-----------------------------
        public event EventHandler<UserSettingsModel>? SettingsChanged;

        //----------| Constructor |-----------------------------
        public YouviRestService(IWebSocketService webSocketService, RestClientCryptoContainer container, Microsoft.Extensions.Configuration.IConfiguration configuration)
        {
            _webSocketService = webSocketService;

            _restClientContainer = container;
            _port = YouviServicesConfigurationManager.Read().RESTServicePort;
            _restClient = container.Instance($"http://localhost:{_port}");
            // The service user comes from the settings "YouviRestService:Username" / "YouviRestService:Password".
            _restClient.InitializeGalnotoSecurity("00000000-0000-0000-0000-000000000000", "JALSANIA-YouviConfigurationService", "************", configuration["YouviRestService:Username"] ?? "", configuration["YouviRestService:Password"] ?? "", "************", null);
        }

        public async Task Initialize(string accessToken, string refreshToken)
        {
            // Both values come from DataLoader; the delay goes to Task.Delay, so it is in
            // milliseconds.
            var retryDelay = DataLoader.GetInt(201);
            var maxAttempts = DataLoader.GetInt(89);
            var attempts = 0;

            var connected = false;

            try
            {
                do
                {
                    // Counted before the attempt, so the first try is attempt 1 and the limit
                    // check sees the number of tries already made.
                    attempts++;

                    try
                    {
                        _logger.Info("Trying to load settings. Total wait time {0} ms", attempts);

                        // Tokens are handed to the client again on every attempt, before any
                        // request is sent.
                        await _restClient.ReplaceTokens(accessToken, refreshToken);

                        // Connect to YOUVI
                        await ConnectToYouvi();
                        // Set only when loading settings and opening the WebSocket both succeed.
                        // If the socket fails after the fetch, SettingsChanged has already fired
                        // and fires again on the next attempt.
                        connected = true;
                    }
                    catch (Exception ex)
                    {
                        _logger.Warn("Connecting to the settings service failed", ex);
                        _logger.Info("Retrying to connect to the settings service");

                        // The delay runs before the limit check, so the last failed attempt still
                        // waits. With a limit of 3, attempts 1 and 2 retry and attempt 3 waits and
                        // then throws.
                        await Task.Delay(retryDelay);

                        if (attempts >= maxAttempts)
                        {
                            // This exception leaves the loop and reaches the outer catch, which
                            // logs it as an error and rethrows it to the caller.
                            throw new TimeoutException($"Youvi update service did not respond after {maxAttempts} second. Check if the update service is running.");
                        }
                    }

                } while (connected == false);

                // register to ws event
                _webSocketService.SettingsMessageReceived += Ws_SettingsMessageReceived;
            }
            catch (Exception ex)
            {
                _logger.Error("Initialization of the rest service failed", ex);
                throw;
            }
        }

        private async Task ConnectToYouvi()
        {
            // Settings are fetched before the socket opens, so subscribers get a full model before
            // any change message can arrive.
            await LoadSettings();

            await _webSocketService.OpenWSConnection(IPAddress.Loopback);
        }

        private async Task LoadSettings()
        {
            var loadedSettings = await FetchSettings();

            // fire event
            this.SettingsChanged?.Invoke(this, loadedSettings);
        }


        private void Ws_SettingsMessageReceived(object? sender, SettingsWebSocketMessage message)
        {
            // The returned task is not awaited. Failures are caught and logged inside
            // HandleSettingsChangedMessage, so they don't reach the WebSocket service.
            HandleSettingsChangedMessage(message).ConfigureAwait(false);
        }

        /// <summary>
        /// The message content is not read; any settings message triggers a full fetch of the
        /// current settings.
        /// </summary>
        private async Task HandleSettingsChangedMessage(SettingsWebSocketMessage message)
        {
            try
            {
                _logger.Info("Recieved updated settings!");

                var loadedSettings = await FetchSettings();

                // fire event
                this.SettingsChanged?.Invoke(this, loadedSettings);
            }
            catch (Exception ex)
            {
                _logger.Warn("Exception in HandleSettingsChangedMessage", ex);
            }
        }


        public async Task<UserSettingsModel> FetchSettings()
        {
            string url = $"http://localhost:{_port}/{SettingsEndpoint}";

            _logger.Info("FetchSettings: '{0}'", url);

            var restResponse = await _restClient.Get<UserSettingsModel>(url);

            if (restResponse.IsSuccess)
            {
                _logger.Info("Request succeeded");

                return restResponse.Body;
            }
            
            // Non-success responses become an exception rather than a null model, so callers and
            // the retry loop in Initialize see them as failures.
            throw new Exception($"Request failed with statusCode '{restResponse.StatusCode}'.\r\n Error: '{restResponse.ErrorMessage}'");
        }

        /// <summary>
        /// Errors are never passed back to the caller. A failed status or an exception is only
        /// logged as a warning, and callers can't tell a save failed.
        /// </summary>
        public async Task SaveSettings(UserSettingsModel userSettings)
        {
            try
            {
                string url = $"http://localhost:{_port}/{SettingsEndpoint}";

                _logger.Info("SaveSettings: {0} to '{1}'", userSettings, url);

                var restResponse = await _restClient.Put<object>(url, userSettings);

                // We dont care about the response, as the setting in Youvi will be associated back to us using the WebSocket
                if (restResponse.IsSuccess)
                {
                    _logger.Info("Request succeeded");
                }
                else
                {
                    _logger.Warn("Request returned in statuscode '{0}' with error '{1}", restResponse.StatusCode, restResponse.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                _logger.Warn("Exception while settings was saved", ex);
            }

        }

        /// <summary>
        /// Works like FetchSettings but against the email-test endpoint, and throws in the same way
        /// when the response is not a success.
        /// </summary>
        public async Task<TestMailResponse> TestEmailSettings()
        {
            string url = $"http://localhost:{_port}/{EmailTestEndpoint}";

            _logger.Info("Request Email Test Settings: '{0}'", url);

            var restResponse = await _restClient.Get<TestMailResponse>(url);

            if (restResponse.IsSuccess)
            {
                _logger.Info("Request succeeded");

                return restResponse.Body;
            }

            throw new Exception($"Request failed with statusCode '{restResponse.StatusCode}'.\r\n Error: '{restResponse.ErrorMessage}'");
        }
    }
}
