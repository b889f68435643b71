using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.Common.Utilities;
using TaldaLor.Crypto.Common.Enums;

namespace TaldaLor.Crypto.RestClient
{
    public partial class RestClientCrypto : IDisposable
    {
#if OTHER_VERSION // other version of Get2<T> in RestClientCrypto.GetAndTokens.cs
        private async Task<RestClientResponse<T>> Get2<T>(string requestUri,
            Dictionary<string, string> headers = null)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, requestUri);
            return await SendRequest<T>(request, useExternalTokenHttpClient: true);
        }
#endif

        /// <summary>
        ///     Performs a PUT Request to the specified URL
        /// </summary>
        /// <typeparam name="T">Type to Deserialize to</typeparam>
        /// <param name="requestUri">requestUri</param>
        /// <param name="body">Body to Send</param>
        /// <param name="timeout">Optional Timeout Override in Seconds</param>
        /// <param name="contentType">Content type Override</param>
        /// <param name="uriParameters">Dictionary of parameters to append to the URL</param>
        /// <param name="headers">Dictionary of HTTP Headers</param>
        public async Task<RestClientResponse<T>> Put<T>(string requestUri, object body,
            TimeSpan? timeout = default, string contentType = "application/json",
            Dictionary<string, string> uriParameters = null, Dictionary<string, string> headers = null)
        {
            return await SendRequestAsync<T>(HttpMethod.Put, requestUri, body, timeout, contentType, uriParameters, headers);
        }

        /// <summary>
        ///     Performs a DELETE Request to the specified URL
        /// </summary>
        /// <typeparam name="T">Type to Deserialize to</typeparam>
        /// <param name="requestUri">URL to Retrieve</param>
        /// <param name="timeout">Optional Timeout Override in Seconds</param>
        /// <param name="uriParameters">Dictionary of parameters to append to the URL</param>
        /// <param name="headers">Dictionary of HTTP Headers</param>
        public async Task<RestClientResponse<T>> Delete<T>(string requestUri, TimeSpan? timeout = default,
            Dictionary<string, string> uriParameters = null, Dictionary<string, string> headers = null)
        {
            var request = new HttpRequestMessage(HttpMethod.Delete, requestUri);
            return await SendRequest<T>(request, timeout);
        }

        // #### SESSION SECURITY ####

#if OTHER_VERSION // other version of SendRequest<T> in RestClientCrypto.SendAndHandshake.cs
        private async Task<RestClientResponse<T>> SendRequest<T>(HttpRequestMessage request,
            TimeSpan? timeout = default, bool useExternalTokenHttpClient = false)
        {
            // A new HttpClient is made and disposed for each call, and the request is disposed
            // with it, so a request message cannot be sent twice.
            using (var httpClient = new HttpClient())
            using (request)
            {
                // Timeout is set before anything is sent on this HttpClient, because HttpClient
                // rejects changes to Timeout after its first request. When null, the HttpClient
                // default applies.
                if (timeout != null)
                {
                    httpClient.Timeout = timeout.Value;
                }

                // Login runs before the authorization header is set, so the header uses the
                // current access token. Login errors are swallowed in EnsureInitialized, so the
                // request is still sent and its response shows the failure.
                await InitializeHttpClient(httpClient, useExternalTokenHttpClient);

                var response = await httpClient.SendAsync(request);
                // The crypto manager is passed on so the response can be decrypted when the secure
                // session is active.
                return await response.ToRestClientResponseAsync<T>(cryptoManager);
            }
        }
#endif

        #region encryption functions

        private async Task<T> ReadResponseContent<T>(HttpContent content)
        {
            // Encrypted responses are only expected once the secure session is set up. Before
            // that, the body is read as plain text.
            if (securityInitialized)
            {
                var value = await cryptoManager.DecryptBase64ToStringAsync(content);

                // due to an issue with the String data type in combinations with jquery ajax (TALDALOR-7176) the server response double quotes (json format)
                // cant be deserialized with jquery ajax. so this function deserializes using Json.NET to String and returns it. 
                if (value.StartsWith("\"") && value.EndsWith("\"") && typeof(T).Name == "String")
                {
                    // A JSON string literal is parsed by Json.NET, so escape sequences inside it
                    // are undone and only the string value is returned.
                    var deserialized =
                        JsonConvert.DeserializeObject<string>(value);
                    return (T)(deserialized as object);
                }

                return JsonConvert.DeserializeObject<T>(value);
            }

            var rawResponse = await content.ReadAsStringAsync();
            // This plain-text branch applies only when T is string and the body is wrapped in
            // double quotes.
            if (rawResponse.StartsWith("\"") && rawResponse.EndsWith("\"") && typeof(T).Name == "String")
            {
                // Every double quote is removed, not only the outer pair, so "\"abc\"" becomes
                // abc.
                rawResponse = rawResponse.Replace("\"", "");
                return (T)Convert.ChangeType(rawResponse, typeof(T));
            }

            return JsonConvert.DeserializeObject<T>(rawResponse);

        }

        private void ApplyRequestHeaders(HttpRequestMessage request, string contentType = null,
            Dictionary<string, string> headers = null, string accept = null)
        {
            if (contentType != null && request.Content != null)
            {
                var mediaType = new MediaTypeHeaderValue(contentType)
                {
                    // necessary to fix TALDALOR-11914: wrong format of encrypted content
                    CharSet = ""
                };
                request.Content.Headers.ContentType = new MediaTypeHeaderValue(contentType);
            }

            if (headers != null)
            {
                foreach (var kvp in headers)
                {
                    request.Headers.Add(kvp.Key, kvp.Value);
                }
            }

            if (accept != null)
            {
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(accept));
            }

            // The timestamp is added only with an active secure session. It is encrypted with the
            // same crypto manager that decrypts responses.
            if (securityInitialized)
            {
                var currentTime = Utility.GetCurrentTimeTimestampInNano();
                request.Headers.Add(ClientHeaders.TimeStamp.Description(),
                    CryptoHelper.EncryptToBase64(currentTime, cryptoManager));
            }
        }

        #endregion

        # region 2.0 specific

        #region private methods

#if OTHER_VERSION // other version of EnsureInitialized in RestClientCrypto.Initialization.cs
        /// <summary>
        ///     initializes the class with the required information
        /// </summary>
        /// <param name="forceInitialize"></param>
        private async Task EnsureInitialized(bool forceInitialize = false)
        {
            // Any failure during login is ignored here, so callers continue with whatever token
            // and crypto state are already in place.
            try
            {
                // Login is skipped once security is set up, unless a re-initialization is forced.
                if (!securityInitialized || forceInitialize)
                {
                    await InitializeLogin(forceInitialize);
                }
            }
            catch (Exception)
            {
                // ignore
            }
        }
#endif

#if OTHER_VERSION // other version: the handshake on a client is RetrieveKeyHandshakeAsync in RestClientCrypto.SendAndHandshake.cs
        private async Task InitializeHttpClient(HttpClient httpClient, bool useExternalTokenHttpClient)
        {
            await EnsureInitialized();
            // Here the authorization header is left untouched and any existing default header
            // stays as it is.
            if (useExternalTokenHttpClient)
            {
                // the ExternalClient will set authentication header by itself
            }
            else
            {
                httpClient.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue(RestApiKeys.ApiKeyBelrinia2, accessToken);
            }
        }
#endif

        private void SetAuthorizationHeader(string token, HttpClient httpClient)
        {
            httpClient.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue(RestApiKeys.ApiKeyBelrinia2, token);
        }

        private async Task<bool> ReLoginRestService()
        {
            // Without both tokens there is nothing to renew, so the caller falls back to a full
            // setup.
            if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(refreshToken)) return false;

            var isTokenValid = await TryReLoginRestService();
            if (isTokenValid.Success)
            {
                return true;
            }

            // A token refresh is tried only after the re-login check fails, and only with a
            // refresh token present.
            return !string.IsNullOrEmpty(refreshToken) && await TryRefreshToken();
        }

        #endregion

        #region public methods

#if OTHER_VERSION // other version of InitializeLogin in RestClientCrypto.Initialization.cs
        public async Task<RestClientResponse<object>> InitializeLogin(bool forceInitialize = false)
        {
            if (!await ReLoginRestService())
            {
                // A forced initialization that cannot renew the session drops the crypto state.
                // Later responses are then read as plain text, and no timestamp header is sent.
                if (forceInitialize)
                {
                    cryptoManager = null;
                    securityInitialized = false;
                }
                else
                {
                    // When no session could be renewed, a new secret is generated to set up
                    // security.
                    await GenerateSecret();
                }
            }

            return null;
        }
#endif

        /// <summary>
        /// Should be used to override existing token only
        /// </summary>
        /// <param name="accessToken"></param>
        /// <param name="refreshToken"></param>
        public async Task ReplaceTokens(string accessToken, string refreshToken)
        {
            // The new tokens are stored first, so ReLoginRestService checks and, if needed,
            // refreshes these tokens rather than the old ones.
            this.accessToken = accessToken;
            this.refreshToken = refreshToken;
            await ReLoginRestService();
        }
        #endregion

        #endregion
    }
}
