using Newtonsoft.Json;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.Common.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace TaldaLor.Crypto.RestClient
{
    /// <summary>
    /// communication client for end to end security between network devices (raspberry pi, onion omega etc) and an application server (e.g. apache web server)
    /// </summary>
    public partial class RestClientCrypto : IDisposable
    {
        /// <summary>
        /// performs a rest get request, decrypts the return content and saves it to a file
        /// </summary>
        /// <param name="requestUri">the address where the client resides re. its network address</param>
        /// <param name="filePath">the path and filename where to save the data to</param>
        /// <param name="uriParameters">additional uri parameters</param>
        /// <returns></returns>
        public async Task<RestClientResponse<object>> PerformGetRequestAndSaveToFile(string requestUri, string filePath, Dictionary<string, string> uriParameters)
        {
            RestClientResponse<object> result = new RestClientResponse<object>();
            HttpResponseMessage httpResponseMessage = null;

            try
            {
                // Tokens are set up lazily on the first request; passing false here and true later
                // lets initialization run once, while renewal happens only after an auth
                // rejection.
                if (!tokensInitialized)
                {
                    await EnsureSecurityInitialized(false);
                }

                // The parameters are appended once, before any send, so every retry below goes to
                // the same full uri.
                requestUri += CreateUriParametersString(uriParameters);

                HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                ApplyRequestHeaders(requestMessage, null, null, null);

                httpResponseMessage = await HttpClient.SendAsync(requestMessage);
                if (httpResponseMessage.StatusCode == HttpStatusCode.Forbidden)
                {
                    // A 403 first clears the session and retries once. If that retry still gets
                    // 401 or 403, the tokens are renewed and one last attempt is made, so at most
                    // three requests are sent.
                    await ClearSession();
                    // An HttpRequestMessage cannot be sent twice, so each retry builds and signs a
                    // new one.
                    requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                    ApplyRequestHeaders(requestMessage, null, null, null);
                    httpResponseMessage = await HttpClient.SendAsync(requestMessage);
                }

                // This also catches a 403 that survived the session reset, not only a 401 from the
                // first send.
                if (httpResponseMessage.StatusCode == HttpStatusCode.Unauthorized || httpResponseMessage.StatusCode == HttpStatusCode.Forbidden) //if auth error occured renew tokens
                {
                    await EnsureSecurityInitialized(true); //retry to get a server result
                    requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                    ApplyRequestHeaders(requestMessage, null, null, null);
                    httpResponseMessage = await HttpClient.SendAsync(requestMessage);
                }

                // The target file is created only on a success status, so a rejected request
                // leaves any existing file at filePath untouched.
                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    //get Stream
                    Stream stream = await httpResponseMessage.Content.ReadAsStreamAsync();

                    //decrypt
                    using (CryptoStream cryptoStream = new CryptoStream(stream, cryptoManager.CreateDecryptor(), CryptoStreamMode.Read)) //decryption
                    using (FileStream fileStream = File.Create(filePath))
                    {
                        // The body is decrypted while it streams into the file, so the whole
                        // response is never held in memory.
                        await cryptoStream.CopyToAsync(fileStream);
                    }
                }

                // Status and success are reported even for a failed request, so callers can tell
                // an auth failure from a transport error.
                result.StatusCode = httpResponseMessage.StatusCode;
                result.IsSuccess = httpResponseMessage.IsSuccessStatusCode;
            }
            catch (Exception ex)
            {
                log.Error($"exception during {nameof(PerformGetRequestAndSaveToFile)}", ex);
                // On an exception the result goes back to a fresh default object, so no partial
                // status from before the failure is returned.
                result = new RestClientResponse<object>();
            }
            finally
            {
                // The last response is disposed here whether the request succeeded, failed or
                // threw.
                httpResponseMessage?.Dispose();
            }
            return result;
        }

        /// <summary>
        /// performs a rest get request without any additional security precautions and saves the return content to a file
        /// </summary>
        /// <param name="requestUri">the address where the client resides re. its network address</param>
        /// <param name="filePath">the path and filename where to save the data to</param>
        /// <param name="uriParameters">additional uri parameters</param>
        /// <param name="timeout">timespan before timing out. Optional parameter defaulting to five minutes</param>
        /// <returns></returns>
        public async Task<RestClientResponse<object>> PerformUnsecureGetRequestAndSaveToFile(string requestUri, string filePath, Dictionary<string, string> uriParameters, TimeSpan? timeout = null)
        {
            RestClientResponse<object> result = new RestClientResponse<object>();
            HttpResponseMessage httpResponseMessage = null;

            try
            {
                if (!tokensInitialized)
                {
                    // Tokens are still initialized here so that the headers applied below carry
                    // the session, even though the body is not decrypted.
                    await EnsureSecurityInitialized(false);
                }

                requestUri += CreateUriParametersString(uriParameters);

                HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                ApplyRequestHeaders(requestMessage, null, null, null);

                httpResponseMessage = await HttpClient.SendAsync(requestMessage);
                if (httpResponseMessage.StatusCode == HttpStatusCode.Forbidden)
                {
                    await ClearSession();
                    requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                    ApplyRequestHeaders(requestMessage, null, null, null);
                    httpResponseMessage = await HttpClient.SendAsync(requestMessage);
                }

                if (httpResponseMessage.StatusCode == HttpStatusCode.Unauthorized || httpResponseMessage.StatusCode == HttpStatusCode.Forbidden) //if auth error occured renew tokens
                {
                    await EnsureSecurityInitialized(true); //retry to get a server result
                    requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                    ApplyRequestHeaders(requestMessage, null, null, null);
                    httpResponseMessage = await HttpClient.SendAsync(requestMessage);
                }

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    // The content is copied unchanged, without decryption.
                    using (FileStream fileStream = File.Create(filePath))
                    {
                        await httpResponseMessage.Content.CopyToAsync(fileStream);
                    }
                }

                result.StatusCode = httpResponseMessage.StatusCode;
                result.IsSuccess = httpResponseMessage.IsSuccessStatusCode;
            }
            catch (Exception ex)
            {
                log.Error($"exception during {nameof(PerformUnsecureGetRequestAndSaveToFile)}", ex);
                result = new RestClientResponse<object>();
            }
            finally
            {
                httpResponseMessage?.Dispose();
            }
            return result;
        }

        /// <summary>
        /// converts an http content to a string 
        /// </summary>
        /// <param name="content">http content to convert to string</param>
        /// <returns></returns>
        private async Task<string> ConvertContent(HttpContent content)
        {
            var result = "";

            // A missing Content-Length (null, for example with chunked transfer) makes this
            // comparison false, so such content returns an empty string just like an empty body.
            if (content != null && content.Headers.ContentLength > 0) //only read content if we have content available
            {
                // The choice of plain or decrypted reading depends on securityInitialized, not
                // tokensInitialized.
                if (!securityInitialized) //no security
                {
                    // Read as plain text because no key material is available for decryption.
                    result = await content.ReadAsStringAsync();
                }
                else
                {
                    //get encrypted Stream
                    Stream stream = await content.ReadAsStreamAsync();

                    //decrypt data
                    result = await CryptoHelper.Decrypt(stream, cryptoManager);
                    stream = null;
                }
            }
            return result;
        }
    }
}
