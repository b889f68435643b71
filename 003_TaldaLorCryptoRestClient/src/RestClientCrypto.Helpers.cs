using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.Common.Utilities;
using TaldaLor.Crypto.RestClient.Models;

namespace TaldaLor.Crypto.RestClient
{
    /// <summary>
    /// The helpers the other pieces of RestClientCrypto call, and the forms some callers use
    /// (InitializeGalnotoSecurity, ExecuteAsync, Dispose).
    /// </summary>
    public partial class RestClientCrypto
    {
        private const string ACCEPT_DEFAULT = ContentTypes.ApplicationJson;
        private const string CONTENT = ContentTypes.ApplicationJson;

        /// <summary>
        /// Initializes the crypto settings with the standard endpoints of the REST service.
        /// </summary>
        public RestClientCrypto InitializeGalnotoSecurity(string serviceAppName, string serviceToken, string serviceSecurityAlgorithmSalt,
            string userName, string userPassword, string areaName, Uri credentialsVerifierEndpoint)
        {
            log.Info("Secure connection of service '{0}' (area '{1}') to {2}", serviceAppName, areaName, baseAddress);
            return InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", userName, userPassword,
                "api/v4/users/refresh-token", credentialsVerifierEndpoint);
        }

        /// <summary>
        /// Sends a request without a body and hands back the raw response (the caller disposes it).
        /// </summary>
        public async Task<HttpResponseMessage> ExecuteAsync(string requestUri, HttpMethod method)
        {
            await EnsureSecurityInitialized(false);
            HttpRequestMessage request = CreateRequestMessage(method, requestUri);
            return await HttpClient.SendAsync(request);
        }

        public void Dispose()
        {
            if (disposed)
            {
                return;
            }
            disposed = true;
            tokenProviderHttpClient?.Dispose();
            HttpClient?.Dispose();
            httpClientHandler?.Dispose();
            cryptoManager?.Dispose();
        }

        // gateway can use self signed certificates
        private bool ValidateServerCertificate(HttpRequestMessage request, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None || (certificate != null && IsSelfSigned(certificate));
        }

        /// <summary>
        /// The request body: JSON (other content types: the text of the body), AES-encrypted and Base64 once the secure
        /// session is set up.
        /// </summary>
        private HttpContent CreateContent(string contentType, object body)
        {
            contentType ??= ContentTypes.ApplicationJson;
            string text = contentType.Contains("json", StringComparison.OrdinalIgnoreCase) || !(body is string)
                ? JsonConvert.SerializeObject(body, JsonSerializationSettings.Settings)
                : (string)body;
            if (securityInitialized)
            {
                text = CryptoHelper.EncryptToBase64(text, cryptoManager);
            }
            var content = new StringContent(text, Encoding.UTF8);
            content.Headers.ContentType = new MediaTypeHeaderValue(contentType);
            return content;
        }

        private string PreprocessRequestUri(string requestUri, Dictionary<string, string> uriParameters)
        {
            return requestUri + CreateUriParametersString(uriParameters);
        }

        private string GenerateQueryParemeters(Dictionary<string, string> uriParameters)
        {
            return CreateUriParametersString(uriParameters);
        }

        private static string CreateUriParametersString(Dictionary<string, string> uriParameters)
        {
            if (uriParameters == null || uriParameters.Count == 0)
            {
                return string.Empty;
            }
            return "?" + string.Join("&", uriParameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
        }

        private RestClientResponse<T> CreateResponse<T>(HttpResponseMessage response, HttpStatusCode statusCode)
        {
            var result = new RestClientResponse<T> { StatusCode = statusCode, IsSuccess = response.IsSuccessStatusCode };
            if (response.IsSuccessStatusCode)
            {
                result.Body = ReadResponseContent<T>(response.Content).GetAwaiter().GetResult();
            }
            else
            {
                result.ErrorMessage = ReadContentAsync(response.Content).GetAwaiter().GetResult();
            }
            return result;
        }

        /// <summary>
        /// The text of an (error) response, decrypted when the secure session is set up and the server encrypted it.
        /// </summary>
        private async Task<string> ReadContentAsync(HttpContent content)
        {
            string text = await content.ReadAsStringAsync();
            if (!securityInitialized || string.IsNullOrEmpty(text))
            {
                return text;
            }
            try
            {
                return CryptoManagerExtensions.DecryptBase64(text, cryptoManager);
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return text;
            }
        }

        /// <summary>
        /// Logs in again with the stored credentials; the caller holds the token lock.
        /// </summary>
        private async Task RetrieveTokens()
        {
            RestClientResponse<TokenLoginRequest> tokenResponse = await SendLoginRequest();
            accessToken = tokenResponse.Body.Token;
            refreshToken = tokenResponse.Body.RefreshToken;
            SetAuthorizationHeader(accessToken, HttpClient);
        }

        private Task<RestClientResponse<TokenLoginRequest>> SendLoginRequest()
        {
            return LoginAsync();
        }

        /// <summary>
        /// Renews the token pair with the refresh token (ClearSession's "access to the token server").
        /// </summary>
        private Task<RestClientResponse<TokenLoginRequest>> RenewTokens()
        {
            return RefreshTokenAsync();
        }

        /// <summary>
        /// Sets up the secure session if needed and uses the current access token for the following requests.
        /// </summary>
        private async Task<(bool Success, Exception Error)> TryReLoginRestService()
        {
            try
            {
                await EnsureInitialized(false);
                SetAuthorizationHeader(accessToken, HttpClient);
                tokensInitialized = true;
                return (true, null);
            }
            catch (Exception ex)
            {
                log.Warn("Re-login with the stored tokens failed", ex);
                return (false, ex);
            }
        }

        private async Task<bool> TryRefreshToken()
        {
            try
            {
                RestClientResponse<TokenLoginRequest> tokenResponse = await RefreshTokenAsync();
                accessToken = tokenResponse.Body.Token;
                refreshToken = tokenResponse.Body.RefreshToken;
                SetAuthorizationHeader(accessToken, HttpClient);
                return true;
            }
            catch (Exception ex)
            {
                log.Warn("Token refresh failed", ex);
                return false;
            }
        }
    }
}
