/*
 * Sends HTTP requests for the partial RestClientCrypto class with a timeout and folds each outcome
 * into a RestClientResponse. SendAsync and UploadFileAsync build requests and pass them to
 * SendRequest, which races the HTTP send against a delay. RetrieveKeyHandshakeAsync fetches an RSA
 * public key and posts the IV, key and a timestamp from cryptoManager, each encrypted with that
 * key. The session id returned by the handshake is then stored as a default header on the
 * HttpClient the caller passes in.
 */
using TaldaLor.Common;
using TaldaLor.Crypto.Common.Enums;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.Common.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaLor.Crypto.RestClient
{
    public partial class RestClientCrypto : IDisposable
    {
        /// <summary>
        /// The send and a delay share one cancellation token, so whichever of them has not finished
        /// is cancelled once the other completes. If timeout is null, prefferedTimeout is used.
        /// </summary>
        private async Task<RestClientResponse<T>> SendRequest<T>(HttpRequestMessage request, TimeSpan? timeout, bool useExternalTokenHttpClient = false)
        {
            log.Info($"Sending message [{request.Method}] for '{(useExternalTokenHttpClient ? tokenProviderBaseAddress : baseAddress)}{request.RequestUri}'...");

            RestClientResponse<T> response = new RestClientResponse<T>();

            HttpResponseMessage httpResponseMessage = null;

            using (CancellationTokenSource tokenSource = new CancellationTokenSource())
            {
                try
                {
                    Task timeOut = Task.Delay(timeout ?? prefferedTimeout, tokenSource.Token);

                    Task<HttpResponseMessage> sendAsync = useExternalTokenHttpClient ? tokenProviderHttpClient.SendAsync(request, tokenSource.Token) : HttpClient.SendAsync(request, tokenSource.Token);

                    await Task.WhenAny(timeOut, sendAsync);

                    // The delay is checked first, so it counts as a timeout even if the send
                    // finished at the same moment.
                    if (timeOut.IsCompleted)
                    {
                        // A timeout is reported as status 500 with no error message and no body.
                        response.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                        response.IsSuccess = false;
                    }
                    else
                    {
                        // The send has already completed here, so Result does not block. A failed
                        // send rethrows through Result and leaves the method.
                        httpResponseMessage = sendAsync.Result;

                        if (httpResponseMessage.IsSuccessStatusCode)
                        {
                            response.Body = await ReadResponseContent<T>(httpResponseMessage.Content);
                        }
                        else if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.InternalServerError)
                        {
                            // A 500 body is read as a raw string and logged. Other error statuses
                            // go through ReadContentAsync instead.
                            string errorMessage = await httpResponseMessage.Content.ReadAsStringAsync();

                            log.Info(errorMessage);

                            response.ErrorMessage = errorMessage;
                        }
                        else
                        {
                            response.ErrorMessage = await ReadContentAsync(httpResponseMessage.Content);
                        }

                        response.StatusCode = httpResponseMessage.StatusCode;
                        response.IsSuccess = httpResponseMessage.IsSuccessStatusCode;
                    }

                    // In the timeout case this cancels the pending send. Otherwise it cancels the
                    // unused delay.
                    tokenSource.Cancel();
                }
                finally
                {
                    // The response message is disposed even when reading its content throws.
                    httpResponseMessage?.Dispose();
                }
            }

            return response;
        }

        public async Task<RestClientResponse<T>> SendAsync<T>(HttpMethod method, string requestUri, object body = null, TimeSpan? timeout = null, string contentType = ContentTypes.ApplicationJson, Dictionary<string, string> uriParameters = null, Dictionary<string, string> headers = null, string accept = null)
        {
            // Callers' null timeout becomes defaultWaitTime, so prefferedTimeout in SendRequest is
            // not reached from here.
            if (timeout == null) 
              timeout = defaultWaitTime;

            // The query string built from uriParameters is appended directly to requestUri.
            var request = CreateRequestMessage(method, requestUri + GenerateQueryParemeters(uriParameters), body, contentType, headers, accept);

            // This always uses the main HttpClient, never the token provider client.
            using (request)
                return await SendRequest<T>(request, timeout: timeout, useExternalTokenHttpClient: false);
        }

        /// <summary>
        /// Must finish before encrypted calls, because it registers the session. The httpClient
        /// argument only receives the session header, while the two requests go through the client
        /// chosen by useExternalTokenHttpClient.
        /// </summary>
        public async Task RetrieveKeyHandshakeAsync(HttpClient httpClient, bool useExternalTokenHttpClient = false)
        {
            // The public key request has a fixed 12 second limit and no extra headers. A timeout
            // here gives IsSuccess false and throws below.
            var response = await SendRequest<PublicKeyResponse>(new HttpRequestMessage(HttpMethod.Get, publicKeyUri), new TimeSpan(0, 0, 12), useExternalTokenHttpClient);

            if (!response.IsSuccess)
                throw new Exception("Es konnte nicht der öffentliche Schlüssel abgerufen werden um einen sicheren Kommunikationskanal aufzubauen.");

            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();

            // The server sends modulus and exponent as Base64, and they are decoded into raw bytes
            // for import.
            var pm = new RSAParameters()
            {
                Modulus = Convert.FromBase64String(response.Body.Modulus),
                Exponent = Convert.FromBase64String(response.Body.Exponent)
            };

            rsa.ImportParameters(pm);

            var request = new HttpRequestMessage(HttpMethod.Post, handshakeUri);

            // The timestamp is encrypted together with the key material so the server can judge
            // how fresh the handshake is.
            string currentTimeStamp = Utility.GetCurrentTimeTimestampInNano();

            ApplyRequestHeaders(request, ContentTypes.ApplicationJson, null, null);

            // IV, key and timestamp are each RSA-encrypted on their own and sent as separate
            // Base64 fields.
            request.Content = CreateContent(ContentTypes.ApplicationJson, new CryptoHandshakeRequest
            {
                EncryptedIV = Convert.ToBase64String(CryptoHelper.Encrypt(cryptoManager.IV, rsa)),
                EncryptedKey = Convert.ToBase64String(CryptoHelper.Encrypt(cryptoManager.Key, rsa)),
                EncryptedTimestamp = Convert.ToBase64String(CryptoHelper.Encrypt(System.Text.Encoding.UTF8.GetBytes(currentTimeStamp), rsa))
            });

            // The handshake post allows only 1 second before it counts as failed.
            var keyHandshakeResponse = await SendRequest<CryptoHandshakeResponse>(request, new TimeSpan(0, 0, 1), useExternalTokenHttpClient);

            if (!keyHandshakeResponse.IsSuccess)
                throw new Exception("Es konnte kein Schlüssel Austausch mit dem Server aufgebaut werden um einen sicheren Kommunikationskanal aufzubauen.");

            // Any earlier session id is removed first, so after a new handshake the header holds a
            // single value.
            if (httpClient.DefaultRequestHeaders.TryGetValues("ns_server_whisper_id", out _))
            {
                httpClient.DefaultRequestHeaders.Remove("ns_server_whisper_id");
            }

            httpClient.DefaultRequestHeaders.Add("ns_server_whisper_id", keyHandshakeResponse.Body.SessionId);
        }

        public async Task<RestClientResponse<T>> UploadFileAsync<T>(string requestUri, string name, string fileName, string filePath, TimeSpan? timeout = null)
        {
            if (timeout == null) timeout = defaultWaitTime;
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);

                // The file name is encrypted once and reused on the retry.
                string encryptedFileName = System.Convert.ToBase64String(CryptoHelper.Encrypt(fileName, cryptoManager));

                // This allows at most two attempts: the first 401 sets the flag, and the second
                // response is returned whatever its status.
                bool retried = false;
                while (true)
                {
                    // The file is opened again for each attempt, because leaving the using blocks
                    // on continue disposes the previous stream and content.
                    using (var fileStream = File.OpenRead(filePath))
                    {
                        using (var multipartFormDataContent = new MultipartFormDataContent())
                        {
                            using (var streamContent = new StreamContent(fileStream))
                            {
                                streamContent.Headers.ContentType = new MediaTypeHeaderValue(ContentTypes.ApplicationOctetStream);

                                multipartFormDataContent.Add(streamContent, name, encryptedFileName);

                                using (var request = new HttpRequestMessage(HttpMethod.Post, requestUri))
                                {
                                    request.Content = multipartFormDataContent;

                                    var response = await SendRequest<T>(request, timeout, false);

                                    // An Unauthorized response starts one more upload attempt.
                                    // Every other status is returned as it is.
                                    if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized && !retried)
                                    {
                                        retried = true;
                                        continue;
                                    }

                                    return response;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception, such as a missing file or a failed send, becomes a 500 response
                // with IsSuccess false.
                return new RestClientResponse<T>() { IsSuccess = false, StatusCode = System.Net.HttpStatusCode.InternalServerError };
            }
        }
    }
}
