/*
 * Performs authenticated GET requests and the login and token-refresh POSTs behind them, as part
 * of a partial class whose other parts hold the token fields, credentials and HTTP helpers. Get
 * sets up security if needed and then sends the request. It retries once after clearing the
 * session on a 401, and once more after calling EnsureSecurityInitialized(true) on a 401 or 403.
 * Stream results go through Get2, which leaves the response open for reading; other types go
 * through SendRequestAsync. LoginAsync and RefreshTokenAsync post credentials or the current token
 * pair and turn failed replies into logged, rethrown exceptions.
 */
namespace TaldaLor.Crypto.RestClient
{
    using System;
    using TaldaLor.Crypto.Common.Models;
    using TaldaLor.Crypto.RestClient.Models;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;

    public partial class RestClientCrypto : IDisposable
    {

        /// <summary>
        /// Exceptions never leave this method: they are logged and replaced by a fresh response, so
        /// callers must check the status code. As an example, a 401 followed by a 403 means three
        /// sends: the original, one after ClearSession, and one after re-initializing security. A
        /// first reply of 403 skips the session clear and gives two sends.
        /// </summary>
        public async Task<RestClientResponse<T>> Get<T>(string requestUri,
                    TimeSpan? timeout = null,
                    Dictionary<string, string> uriParameters = null,
                    Dictionary<string, string> headers = null, 
                    string accept = ACCEPT_DEFAULT)
        {
            var response = new RestClientResponse<T>();

            try
            {
                // Security is set up lazily on the first call, passing false here; the retry
                // further down passes true.
                if (tokensInitialized == false)
                {
                    await EnsureSecurityInitialized(false);
                }

                // Stream requests take a separate path that passes only the URI and headers, so
                // timeout, uriParameters and accept are not used there.
                if (typeof(T).Equals(typeof(Stream)))
                {
                    response = await Get2<T>(requestUri, headers);
                    if (response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        // Clear the session, then retry call.
                        await ClearSession();
                        response = await Get2<T>(requestUri, headers);
                    }
                    if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        // Initialize security again, then retry call.
                        await EnsureSecurityInitialized(true);
                        response = await Get2<T>(requestUri, headers);
                    }
                    return response;
                }
                response = await SendRequestAsync<T>(HttpMethod.Get, requestUri, null, timeout, null, uriParameters, headers, accept);
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // Clear the session, then retry call.
                    await ClearSession();
                    response = await SendRequestAsync<T>(HttpMethod.Get, requestUri, null, timeout, null, uriParameters, headers, accept);
                }
                if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // Initialize security again, then retry call.
                    await EnsureSecurityInitialized(true);
                    response = await SendRequestAsync<T>(HttpMethod.Get, requestUri, null, timeout, null, uriParameters, headers, accept);
                }
            }
            catch (Exception ex)
            {
                // Failures from any attempt end up here, including the status errors that Get2
                // throws through EnsureSuccessStatusCode.
                log.Error("SendRequestAsync", ex);
                response = new RestClientResponse<T>();
            }

            return response;
        }

        /// <summary>
        /// Posts the stored username and password and returns the token reply. A 401 or 403
        /// surfaces as UnauthorizedAccessException, which keeps rejected credentials apart from
        /// other failures, and every error is logged before being rethrown.
        /// </summary>
        private async Task<RestClientResponse<TokenLoginRequest>> LoginAsync()
        {
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, loginURI);

                ApplyRequestHeaders(request, CONTENT, null, null);
                // Specify login token request.
                request.Content = CreateContent(CONTENT, new LoginRequest
                {
                    Username = username,
                    Password = password
                });

                // Token calls use a fixed 10-second timeout and pass the
                // useExternalTokenHttpClient flag on to SendRequest.
                var response = await SendRequest<TokenLoginRequest>(request, new TimeSpan(0, 0, 10), useExternalTokenHttpClient);
                // The auth status check runs before the success check, so a 401 or 403 never
                // reaches the generic exception below.
                if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
                {
                    throw new UnauthorizedAccessException();
                }

                if (response.IsSuccess == false)
                {
                    throw new Exception();
                }

                return response;
            }
            catch (Exception ex)
            {
                log.Error("LoginAsync", ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the current access and refresh tokens in exchange for a new token reply. Error
        /// handling matches LoginAsync, except that a non-auth failure carries the response's
        /// ErrorMessage.
        /// </summary>
        private async Task<RestClientResponse<TokenLoginRequest>> RefreshTokenAsync()
        {
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, refreshTokenUri);

                ApplyRequestHeaders(request, CONTENT, null, null);
                // Specify REFRESH token request.
                request.Content = CreateContent(CONTENT, new TokenRequest{
                    Token = accessToken,
                    RefreshToken = refreshToken
                });

                var response = await SendRequest<TokenLoginRequest>(request, new TimeSpan(0, 0, 10), useExternalTokenHttpClient);
                if (response.IsSuccess == false)
                {
                    if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
                    {
                        throw new UnauthorizedAccessException();
                    }

                    throw new Exception(response.ErrorMessage);
                }

                return response;
            }
            catch (Exception ex)
            {
                log.Error("RefreshTokenAsync", ex);
                throw;
            }
        }

        /// <summary>
        /// Adds the caller's headers unvalidated and uses ResponseHeadersRead, so the send
        /// completes once headers arrive and the body can still be consumed as a stream.
        /// </summary>
        private async Task<RestClientResponse<T>> Get2<T>(string requestUri,
            Dictionary<string, string> headers)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, requestUri))
            {
                if (headers != null) {
                    foreach(var headerKVP in headers) {
                        request.Headers.TryAddWithoutValidation(headerKVP.Key, headerKVP.Value);
                    }
                }

                var response = await HttpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);

                // A 401 or 403 comes back as a bodiless response so that Get can retry instead of
                // meeting the exception below. The unread response is disposed here.
                if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
                {
                    var statusCode = response.StatusCode;
                    response.Dispose();
                    return new RestClientResponse<T>
                    {
                        StatusCode = statusCode
                    };
                }

                // Any other non-success status throws at this point, and Get catches it.
                response.EnsureSuccessStatusCode();

                // For Stream the response is left undisposed because the returned stream reads
                // from it; otherwise the whole body is buffered as bytes.
                object content = typeof(T).Equals(typeof(Stream))
                    ? (object)await response.Content.ReadAsStreamAsync()
                    : await response.Content.ReadAsByteArrayAsync();

                return new RestClientResponse<T>
                {
                    Body = (T)content,
                    StatusCode = response.StatusCode
                };
            }
        }
    }
}
