/*
 * Adds an MD5-based ETag to GET responses whose request carries If-None-Match, and answers 304
 * when the two match. The response body is redirected to a memory buffer while the result runs,
 * then hashed via GetToken if IsEtagSupported allows; the buffer reaches the real stream only when
 * no 304 is sent.
 */
using System.Security.Cryptography;

using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Net.Http.Headers;
using Microsoft.Extensions.Primitives;

namespace GALNOTO.REST.Service.Filters;

[AttributeUsage(AttributeTargets.Method)]
public sealed class EnableETag : ActionFilterAttribute
{
    /// <summary>
    /// Hashes from the stream's current position to its end, so callers rewind first; the token is
    /// the Base64 of the 16-byte digest.
    /// </summary>
    private static string GetToken(Stream s)
    {
        byte[] checksum = new byte[0];
        
        using (var md5 = MD5.Create())
            checksum = md5.ComputeHash(s);

        return Convert.ToBase64String(checksum, 0, checksum.Length);
    }

    public override async Task OnResultExecutionAsync(ResultExecutingContext context, ResultExecutionDelegate next)
    {
        string token = default!;
        StringValues marked;
        if (context is null)
        {
            throw new ArgumentNullException(nameof(context));
        }

        var request = context.HttpContext.Request;
        var response = context.HttpContext.Response;

        if (response is null || response.Body is null
            || !HttpMethods.Get.Equals(request.Method)
            || !request.Headers.TryGetValue(HeaderNames.IfNoneMatch, out marked))
        {
            await next();
            return;
        }

        var original = response.Body;
        using var buffer = new MemoryStream();
        response.Body = buffer;
        try
        {
            await next();

            if (IsEtagSupported(request, response))
            {
                buffer.Position = 0;
                token = GetToken(buffer);
                response.Headers[HeaderNames.ETag] = token;

                // Exact comparison with the whole If-None-Match value; returning here leaves the
                // buffer uncopied, so the 304 carries no body.
                if (token == marked)
                {
                    response.StatusCode = StatusCodes.Status304NotModified;
                    return;
                }
            }

            // Rewind again because hashing read the buffer to its end.
            buffer.Position = 0;
            await buffer.CopyToAsync(original);
        }
        finally
        {
            // Restored even when an exception occurs, so later middleware writes to the real
            // stream.
            response.Body = original;
        }
    }

    private static bool IsEtagSupported(HttpRequest request, HttpResponse response)
    {
        if (!HttpMethods.Get.Equals(request.Method))
        {
            return false;
        }

        if (response.StatusCode < StatusCodes.Status200OK || response.StatusCode >= StatusCodes.Status300MultipleChoices)
        {
            return false;
        }

        if (response.Body.Length > int.MaxValue)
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
