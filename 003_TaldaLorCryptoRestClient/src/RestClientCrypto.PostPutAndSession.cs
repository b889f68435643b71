using Newtonsoft.Json;
using TaldaLor.Crypto.Common.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace TaldaLor.Crypto.RestClient
{
    public partial class RestClientCrypto : IDisposable
    {
        /// <summary>
        /// Sends a Post Rest request to a a RestService.
        /// </summary>
        /// <typeparam name="T0">The type of the response.</typeparam>
        /// <param name="requestUri">Uri of the rest service.</param>
        /// <param name="body">Content of the request..</param>
        /// <param name="timeout">Time in milliseconds defining the TimeSpan to be used for the deadline when the http call is canceled. 
        ///                       If null, the timeout gets defined by HttpClient defaults (100,000 milliseconds).</param>
        /// <param name="contentType">The content type  of the request. Default is application/json.</param>
        /// <param name="uriParameters">Parameters to be added to the request uri.</param>
        /// <param name="headers">Headers to be added to the request.</param>
        /// <returns>A task representing a <see cref="RestClientResponse{T0}"/>.</returns>
        public async Task<RestClientResponse<T0>> PostAsync<T0>(string requestUri,
                                                                object body,
                                                                TimeSpan? timeout = null,
                                                                string contentType = "application/json",
                                                                Dictionary<string, string> uriParameters = null,
                                                                Dictionary<string, string> headers = null)
        {
            // Stays null only until the first send or the catch assigns it, so the method never
            // returns null.
            RestClientResponse<T0> response = null;

            // Every failure, including failures during security setup, is logged and turned into
            // an empty response instead of being thrown to the caller.
            try
            {
                // Security is set up lazily on the first request; later calls skip this step while
                // tokensInitialized stays true.
                if (tokensInitialized == false)
                {
                    await EnsureSecurityInitialized(false);
                }

                response = await SendRequestAsync<T0>(HttpMethod.Post, requestUri, body, timeout, contentType, uriParameters, headers, null);

                // retry authentication
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    // A first 401 is treated as an expired session: the tokens are renewed and the
                    // request is sent once more with the same arguments.
                    await ClearSession();
                    response = await SendRequestAsync<T0>(HttpMethod.Post, requestUri, body, timeout, contentType, uriParameters, headers, null);
                }

                // This also runs when the 401 retry still fails. A 403 skips the session renewal
                // and goes straight to the full security reset.
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized 
                 || response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    // Passing true forces security to be set up again even though it was already
                    // initialized.
                    await EnsureSecurityInitialized(true);
                    // This is the last attempt; whatever status comes back is returned to the
                    // caller without further retries.
                    response = await SendRequestAsync<T0>(HttpMethod.Post, requestUri, body, timeout, contentType, uriParameters, headers, null);
                }
            }
            catch (Exception ex)
            {
                // The returned response is freshly constructed, so callers have to recognise a
                // failure from its default values.
                log.Error("Error while calling http request. See exception for more details.", ex);
                response = new RestClientResponse<T0>();
            }

            return response;
        }

        /// <summary>
        /// Sends a Put Rest request to a a RestService.
        /// </summary>
        /// <typeparam name="T0">The type of the response.</typeparam>
        /// <param name="requestUri">Uri of the rest service.</param>
        /// <param name="body">Content of the request..</param>
        /// <param name="timeout">Time in milliseconds defining the TimeSpan to be used for the deadline when the http call is canceled. 
        ///                       If null, the timeout gets defined by HttpClient defaults (100,000 milliseconds).</param>
        /// <param name="contentType">The content type  of the request. Default is application/json.</param>
        /// <param name="uriParameters">Parameters to be added to the request uri.</param>
        /// <param name="headers">Headers to be added to the request.</param>
        /// <returns>A task representing a <see cref="RestClientResponse{T0}"/>.</returns>
        public async Task<RestClientResponse<T0>> PutAsync<T0>(string requestUri,
                                                               object body,
                                                               TimeSpan? timeout = null,
                                                               string contentType = "application/json",
                                                               Dictionary<string, string> uriParameters = null,
                                                               Dictionary<string, string> headers = null)
        {
            RestClientResponse<T0> response = null;

            try
            {
                // Security is set up lazily on the first request, just as in PostAsync.
                if (tokensInitialized == false)
                {
                    await EnsureSecurityInitialized(false);
                }

                response = await SendRequestAsync<T0>(HttpMethod.Put, requestUri, body, timeout, contentType, uriParameters, headers, null);

                // retry authentication
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    // A 401 leads to the same renew-and-resend sequence as in PostAsync.
                    await ClearSession();
                    response = await SendRequestAsync<T0>(HttpMethod.Put, requestUri, body, timeout, contentType, uriParameters, headers, null);
                }

                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized 
                 || response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    await EnsureSecurityInitialized(true);
                    response = await SendRequestAsync<T0>(HttpMethod.Put, requestUri, body, timeout, contentType, uriParameters, headers, null);
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while calling http request. See exception for more details.", ex);
                response = new RestClientResponse<T0>();
            }

            return response;
        }

        /// <summary>
        /// Initializes the access to the token server.
        /// </summary>
        private async Task ClearSession()
        {
            // Without a refresh token URI nothing is renewed, and the caller resends the request
            // with the old header.
            if (string.IsNullOrEmpty(refreshTokenUri) == false)
            {
                // The lock keeps concurrent callers from replacing the tokens and the header at
                // the same time.
                await initializeAccessTokenLock.WaitAsync();

                bool error = false;

                try
                {
                    log.Info("InitializeAccessToken");

                    var response = await RenewTokens();

                    // Both tokens are replaced together so that the access token and the refresh
                    // token always come from the same response.
                    accessToken = response.Body.Token;
                    refreshToken = response.Body.RefreshToken;

                    SetAuthorizationHeader(accessToken, HttpClient);

                    log.Info("InitializeAccessToken finished.");
                }
                catch (UnauthorizedAccessException ex)
                {
                    log.Warn("UnauthorizedAccessException. See exception for more details. (original reason: refresh and access token are null or empty)", ex);
                    error =  true;
                }
                catch(Exception ex)
                {
                    log.Error("InitializeAccessToken error.", ex);

                    // Any other failure is rethrown after the lock is released in the finally
                    // block.
                    throw;
                }
                finally
                {
                    initializeAccessTokenLock.Release();
                }

                try
                {
                    // When the token renewal was refused, the client falls back to a full security
                    // initialization.
                    if (error)
                    {
                        await EnsureSecurityInitialized(true);
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Initialize token exception.", ex);

                    throw;
                }
            }
        }

        /// <summary>
        /// Replaces the access and refresh token by externally defined tokens.
        /// </summary>
        /// <param name="accessToken">The access token to be used.</param>
        /// <param name="refreshToken">The refresh token to be used.</param>
        public async Task ReplaceTokensAsync(string accessToken, string refreshToken)
        {
            // The tokens are stored before initialization runs, so that initialization can see
            // them and the external-token flag.
            this.accessToken = accessToken;
            this.refreshToken = refreshToken;
            useExternalTokens = true;

            await EnsureInitialized(true);

            // The header is set last, so that the supplied access token takes precedence over any
            // header that initialization set.
            SetAuthorizationHeader(accessToken, HttpClient);
        }
    }
}
