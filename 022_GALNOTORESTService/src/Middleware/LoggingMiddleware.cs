/*
 * Logs the request and response of every call whose path contains "tlssvcc", and passes all other
 * calls straight on. For a logged call it logs the request first. It then puts a memory stream in
 * place of the response body so the pipeline's output can be read back and logged. Finally it
 * copies that output to the real stream and puts the real stream back. Healthcheck paths write no
 * log entries but are still buffered.
 */
using Microsoft.AspNetCore.Http;
using TaldaLor.Common.Utils.CommonLogging;
using System.Text;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Extensions;
using GALNOTO.MessageBus.Common.Helpers;

namespace GALNOTO.REST.Service.Middleware
{
    internal class LoggingMiddleware
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<LoggingMiddleware>();

        private readonly RequestDelegate _next;

        const string httpRequestLogMessage = "HTTP RequestId: {RequestId} Method: {RequestMethod} Path: {RequestPath} Body: {RequestBody} QueryParams: {RequestHeaders}";
        const string httpResponseLogMessage = "HTTP RequestId: {RequestId} got response {StatusCode} - {ResponseBody}";

        public LoggingMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public async Task Invoke(HttpContext context)
        {
            if (!context.Request.Path.Value.Contains("tlssvcc"))
            {
                await _next(context);
                return;
            }

            await Log(context);
        }

        #region CUSTOM

        private async Task Log(HttpContext context)
        {
            var originalBodyStream = context.Response.Body;
            MemoryStream responseBody = null;

            try
            {
                //Request
                await LogRequest(context.Request, context.TraceIdentifier);

                //Response
                responseBody = new MemoryStream();

                // The downstream pipeline now writes into this memory stream, which can be rewound
                // and read, unlike the real response stream.
                context.Response.Body = responseBody;

                await _next(context);

                await LogResponse(context.Response, context.TraceIdentifier);

                // Writing left the position at the end, and only text/plain responses are rewound
                // by FormatResponse, so the stream is rewound here before the copy.
                responseBody.Position = 0;

                await responseBody.CopyToAsync(originalBodyStream);
            }
            catch (Exception ex)
            {
                _logger.Warn($"TraceID {context.TraceIdentifier}. {ex}");
                throw;
            }
            finally
            {
                // This runs even after an exception, so later code never writes to the disposed
                // memory stream.
                context.Response.Body = originalBodyStream;
                responseBody?.Dispose();
            }
        }
        #endregion


        private async Task LogRequest(HttpRequest request, string eventId)
        {
            string bodyString = string.Empty;

            #region Filter Sources

            if (request.HttpContext.Request.Path.Value.Contains("healthcheck"))
                return;

            #endregion

            // Only non-multipart bodies with a content type are read, so a call without a
            // ContentType logs an empty body.
            if (request.ContentType != null &&
                !MultipartRequestHelper.IsMultipartContentType(request.ContentType))
            {
                bodyString = await FormatRequest(request);
                bodyString = bodyString.FormatJsonStringToOneLine();
            }

            _logger.Info(httpRequestLogMessage, eventId, request.Method, request.Path, bodyString, request.QueryString.ToString());
        }

        private async Task LogResponse(HttpResponse response, string eventId)
        {
            string responsebody = string.Empty;
            int StatusCode = response.StatusCode;

            // The body is read before the healthcheck filter, so text/plain healthcheck responses
            // are still read but not logged.
            if (response.ContentType != null  && response.ContentType.Contains("text/plain"))
            {
                responsebody = await FormatResponse(response);
                responsebody = responsebody.FormatJsonStringToOneLine();
            }

            #region Filter Sources

            if (response.HttpContext.Request.Path.Value.Contains("healthcheck"))
                return;

            #endregion

            // Error statuses (400 and up) are logged as warnings with the full body. Successful
            // bodies longer than Constants.MaxCharacterLogLength are replaced by a placeholder.
            if (StatusCode < 400)
            {
                if (responsebody.Length > Constants.MaxCharacterLogLength)
                {
                    _logger.Info(httpResponseLogMessage, eventId, StatusCode, "Response body to long to be logged");
                }
                else
                {
                    _logger.Info(httpResponseLogMessage, eventId, StatusCode, responsebody);
                }
            }
            else
            {
                _logger.Warn(httpResponseLogMessage, eventId, StatusCode, responsebody);
            }
        }


        private async Task<string> FormatRequest(HttpRequest request)
        {
            string body;

            // Setting Position needs a seekable request body.
            request.Body.Position = 0;

            // A missing ContentLength converts to 0, giving an empty buffer and an empty string.
            byte[] buffer = new byte[Convert.ToInt64(request.ContentLength)];

            await request.Body.ReadAsync(buffer, 0, buffer.Length);

            body = Encoding.UTF8.GetString(buffer);

            // Rewinding lets the next middleware read the body from the start.
            request.Body.Position = 0;

            return body;
        }

        private async Task<string> FormatResponse(HttpResponse response)
        {
            response.Body.Seek(0, SeekOrigin.Begin);

            // The length of the buffered memory stream sets the buffer size.
            byte[] buffer = new byte[Convert.ToInt64(response.Body.Length)];

            await response.Body.ReadAsync(buffer, 0, buffer.Length);

            var body = Encoding.UTF8.GetString(buffer);

            response.Body.Seek(0, SeekOrigin.Begin);

            return body;
        }
    }
}
