/*
 * ASP.NET Core middleware that logs HTTP requests and responses whose path contains "/api/", and
 * passes every other request straight to the next delegate. For API requests, Log writes the
 * request line first, then swaps the response body for a memory stream so that the pipeline's
 * output can be read back. It logs the status code and any JSON body, then copies the buffered
 * bytes to the real stream. The original response stream is restored in a finally block whether or
 * not the pipeline throws.
 */
using System.Text;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Extensions;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.ServiceManager.Service.Configurations;

namespace GALNOTO.ServiceManager.Service.Middleware;

internal class LoggingMiddleware
{
    private readonly RequestDelegate _next;

    // We need to log Request Method used, Path and Query.
    private const string RequestTemplate =
        "HTTP RequestId: {RequestId} Method: {RequestMethod} Path: {RequestPath} Body: {RequestBody} QueryParams: {RequestHeaders}";

    private const string ResponseTemplate = "HTTP RequestId: {RequestId} got response {StatusCode} - {ResponseBody}";

    private static readonly LogManagerFactory log = LogManager.GetLogger<LoggingMiddleware>();

    public LoggingMiddleware(RequestDelegate next)
    {
        _next = next;
    }

    public async Task Invoke(HttpContext httpContext)
    {
        // This is a substring match anywhere in the path, so "/v1/api/items" also matches. The
        // null-forgiving operator assumes the path value is set.
        if (httpContext.Request.Path.Value!.Contains("/api/"))
        {
            await Log(httpContext);
        }
        else
            await _next(httpContext);
    }

    private async Task Log(HttpContext httpContext)
    {
        var originalResponseBody = httpContext.Response.Body;
        MemoryStream? responseMemoryStream = null;
        try
        {
            await LogRequest(httpContext.Request, httpContext.TraceIdentifier);
            responseMemoryStream = new MemoryStream();
            // Downstream handlers now write into this buffer instead of the client stream, which
            // is what lets LogResponse read the body afterwards.
            httpContext.Response.Body = responseMemoryStream;

            await _next(httpContext);

            await LogResponse(httpContext.Response, httpContext.TraceIdentifier);

            // The buffer sits at its end after the handlers write to it, so without rewinding
            // CopyToAsync would send the client an empty body.
            responseMemoryStream.Position = 0;
            await responseMemoryStream.CopyToAsync(originalResponseBody);
        }
        catch (Exception ex)
        {
            // Failures from logging or from the downstream pipeline are logged with the trace id,
            // then rethrown unchanged.
            log.Warn($"TraceId: {httpContext.TraceIdentifier}, Error while logging: {ex}");
            throw;
        }
        finally
        {
            // Restoring the stream matters even on error, so that outer middleware writes to the
            // real connection rather than the disposed buffer.
            httpContext.Response.Body = originalResponseBody;
            responseMemoryStream?.Dispose();
        }
    }

    private async Task LogRequest(HttpRequest request, string requestId)
    {
        if (request.Path.Value!.Contains("/api/"))
        {
            // Requests with no content type, and multipart uploads, are logged with an empty body
            // instead of being read.
            if (request.ContentType is not null &&
                !MultipartRequestHelper.IsMultipartContentType(request.ContentType))
            {
                string requestBody = await FormatRequest(request);
                log.Info(RequestTemplate,
                    requestId,
                    request.Method,
                    request.Path,
                    requestBody.FormatJsonStringToOneLine(),
                    request.QueryString.ToString()
                );
            }
            else
            {
                log.Info(RequestTemplate,
                    requestId,
                    request.Method,
                    request.Path,
                    string.Empty,
                    request.QueryString.ToString()
                );
            }
        }
    }

    private async Task LogResponse(HttpResponse response, string requestId)
    {
        var responseBody = string.Empty;
        var statusCode = response.StatusCode;
        if (response.ContentType != null)
        {
            // Only JSON bodies are read. Any other content type is logged with an empty body
            // string.
            if (response.ContentType.Contains("application/json"))
            {
                responseBody = await FormatResponse(response);
                responseBody = responseBody.FormatJsonStringToOneLine();
            }
        }

        if (response.HttpContext.Request.Path.Value!.Contains("api"))
        {
            // Codes below 400 log at Info, so a 302 is Info and a 404 or 500 is Warn.
            if (statusCode < StatusCodes.Status400BadRequest)
                log.Info(ResponseTemplate, requestId, statusCode, responseBody);
            else
                log.Warn(ResponseTemplate, requestId, statusCode, responseBody);
        }
    }

    private async Task<string> FormatRequest(HttpRequest request)
    {
        // The request body must be seekable here, or setting Position throws. The second rewind
        // below leaves it at the start for the handlers that read it next.
        request.Body.Position = 0;
        string requestBody;
        using (var reader = new StreamReader(request.Body, Encoding.UTF8,
                   detectEncodingFromByteOrderMarks: false, bufferSize: 1024, leaveOpen: true))
        {
            requestBody = await reader.ReadToEndAsync();
        }
        request.Body.Position = 0;
        return requestBody;
    }

    private async Task<string> FormatResponse(HttpResponse response)
    {
        response.Body.Seek(0, SeekOrigin.Begin);
        // The buffer is sized to the memory stream that Log installed, so Length is the full byte
        // count written by the handlers.
        var buffer = new byte[Convert.ToInt64(response.Body.Length)];
        await response.Body.ReadAsync(buffer, offset: 0, count: buffer.Length);
        var responseBody = Encoding.UTF8.GetString(buffer);
        response.Body.Seek(0, SeekOrigin.Begin);

        return responseBody;
    }
}
