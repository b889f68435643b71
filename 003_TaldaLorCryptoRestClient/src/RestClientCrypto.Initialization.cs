/*
 * Sets up the client's secure channel and, when tokens are not supplied externally, logs in to get
 * access and refresh tokens. InitializeLogin runs the chain and turns any exception into an
 * unsuccessful response instead of letting it escape. When the secure connection is enabled, the
 * key handshake always runs before the login step. Each stage guards its work with its own
 * semaphore and flag, so concurrent callers set it up once, and passing forceInitialize redoes the
 * work.
 */
using Newtonsoft.Json;
using TaldaLor.Crypto.Common;
using TaldaLor.Crypto.Common.Models;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace TaldaLor.Crypto.RestClient
{
    public partial class RestClientCrypto : IDisposable
    {
        /// <summary>
        /// An UnauthorizedAccessException gives IsSuccess false with StatusCode Unauthorized, any
        /// other exception gives only IsSuccess false, and success sets IsSuccess true.
        /// </summary>
        public async Task<RestClientResponse<object>> InitializeLogin(bool forceInitialize)
        {
            var response = new RestClientResponse<object>();
            try
            {
                await EnsureSecurityInitialized(forceInitialize);
                response.IsSuccess = true;
            }
            catch (UnauthorizedAccessException unauthorizedException)
            {
                log.Error(string.Format(ResourceStrings.GetResourceString(27357), unauthorizedException));
                response.IsSuccess = false;
                response.StatusCode = HttpStatusCode.Unauthorized;
            }
            catch (Exception exception)
            {
                log.Error(string.Format(ResourceStrings.GetResourceString(27386), exception));
                response.IsSuccess = false;
            }
            return response;
        }

        private async Task EnsureSecurityInitialized(bool forceInitialize)
        {
            // With the secure connection off, neither the handshake nor the login runs, so
            // InitializeLogin reports success at once.
            if (!useSecureYouviConnection)
            {
                return;
            }

            await EnsureInitialized(forceInitialize);

            log.Info(string.Format(ResourceStrings.GetResourceString(27271), useExternalTokens, forceInitialize));
            if (!useExternalTokens)
            {
                await EnsureSessionReady(forceInitialize);
            }
        }

        private async Task EnsureInitialized(bool forceInitialize)
        {
            // Double-checked locking: the outer test skips the semaphore once set up, and the
            // inner test stops a caller that waited from repeating work another caller just
            // finished. With forceInitialize true, each waiting caller redoes the handshake in
            // turn.
            if (!securityInitialized || forceInitialize)
            {
                await initializeSecurityLock.WaitAsync();
                try
                {
                    if (!securityInitialized || forceInitialize)
                    {
                        log.Info(ResourceStrings.GetResourceString(26963));
                        // The flag is cleared before the work, so a handshake that throws partway
                        // leaves it false and the next call retries.
                        securityInitialized = false;
                        cryptoManager = new RijndaelManaged();
                        await RetrieveKeyHandshakeAsync(HttpClient, false);
                        if (useExternalTokenHttpClient)
                        {
                            // The token provider's client gets its own handshake, after the main
                            // client's.
                            await RetrieveKeyHandshakeAsync(tokenProviderHttpClient, true);
                        }
                        securityInitialized = true;
                        log.Info(ResourceStrings.GetResourceString(26994));
                    }
                }
                catch (Exception exception)
                {
                    log.Error(ResourceStrings.GetResourceString(26898), exception);
                    // Rethrowing lets InitializeLogin see the failure and report it.
                    throw;
                }
                finally
                {
                    // Releasing in finally keeps a failed attempt from leaving later callers
                    // blocked on the semaphore.
                    initializeSecurityLock.Release();
                }
            }
        }

        private async Task EnsureSessionReady(bool forceInitialize)
        {
            if (!tokensInitialized || forceInitialize)
            {
                await initializeAccessTokenLock.WaitAsync();
                try
                {
                    if (!tokensInitialized || forceInitialize)
                    {
                        log.Info(ResourceStrings.GetResourceString(27113));
                        RestClientResponse<TokenLoginRequest> tokenResponse = await SendLoginRequest();
                        accessToken = tokenResponse.Body.Token;
                        refreshToken = tokenResponse.Body.RefreshToken;
                        // The bearer header is set only on HttpClient, not on
                        // tokenProviderHttpClient.
                        SetAuthorizationHeader(accessToken, HttpClient);
                        // Set last, so a failed login leaves tokens marked uninitialized for the
                        // next call.
                        tokensInitialized = true;
                        log.Info(ResourceStrings.GetResourceString(27123));
                    }
                }
                catch (Exception exception)
                {
                    log.Error(ResourceStrings.GetResourceString(27037), exception);
                    throw;
                }
                finally
                {
                    initializeAccessTokenLock.Release();
                }
            }
        }
    }
}
