/*
 * Action filter that, after a GET action with a 2xx status, hashes the response body into an ETag
 * and turns the response into 304 Not Modified when the client's If-None-Match value equals it.
 * OnActionExecuted first returns early when there is no response body, then asks IsEtagSupported
 * whether the response qualifies, and only then calls GetToken on the body stream.
 */
using System.Net.Http.Headers;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Net.Http.Headers;

namespace GALNOTO.ServiceManager.Service.Filters
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class EnableETag : ActionFilterAttribute
    {
        /// <summary>
        /// Computes MD5 over the stream from its current position; the 16-byte digest always
        /// Base64-encodes to 24 characters, ending in two '=' padding signs.
        /// </summary>
        private static string GetToken(Stream stream)
        {
            byte[] buffer = new byte[] { };

            using (MD5 md5 = MD5.Create())
            {
                buffer = md5.ComputeHash(stream);
            }

            return Convert.ToBase64String(buffer, 0, buffer.Length);
        }

        public override void OnActionExecuted(ActionExecutedContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            var request = context.HttpContext.Request;
            var response = context.HttpContext.Response;

            if (response == null || response.Body == null)
            {
                return;
            }

            if (!IsEtagSupported(request, response))
            {
                return;
            }

            // No token is computed or set unless the request carries If-None-Match; the match test
            // is plain string equality against that header value.
            if (request.Headers.TryGetValue(HeaderNames.IfNoneMatch, out var incomingEtag))
            {
                var etag = GetToken(response.Body);
                response.Headers[HeaderNames.ETag] = etag;

                if (etag == incomingEtag)
                {
                    response.StatusCode = StatusCodes.Status304NotModified;
                }
            }
        }

        private static bool IsEtagSupported(HttpRequest request, HttpResponse response)
        {
            if (!(HttpMethod.Get.Equals(request.Method)))
            {
                return false;
            }

            if (!(response.StatusCode >= 200 && response.StatusCode <= 299))
            {
                return false;
            }

            // The limit is inclusive: a body of 32768 bytes passes, 32769 does not.
            if (response.Body.Length > (32 * 1024))
            {
                return false;
            }

            if (response.Headers.ContainsKey(HeaderNames.ETag))
            {
                return false;
            }

            return true;
        }
    }
}
