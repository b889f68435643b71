/*
 * Wraps an HTTP status code and an optional typed body, and works out success and error text from
 * the status; the constructors that take a status all pass through to the three-argument one.
 */
using System.Net;

namespace TaldaLor.Crypto.Common.Models
{
    public class RestClientResponse<T>
    {
        public RestClientResponse()
        {
        }

        public RestClientResponse(HttpStatusCode statusCode, string errorMessage)
            : this(statusCode, errorMessage, default)
        {
        }

        public RestClientResponse(HttpStatusCode statusCode, string reasonPhrase, T body)
        {
            StatusCode = statusCode;
            Body = body;
            // The 2xx check is inclusive: 204 is a success and 302 is not, so for 302 ErrorMessage
            // keeps the reason phrase.
            IsSuccess = (int)statusCode >= 200 && (int)statusCode <= 299;
            ErrorMessage = IsSuccess ? null : reasonPhrase;
        }

        public RestClientResponse(T body, HttpStatusCode statusCode, string reasonPhrase, int contentLength)
            : this(statusCode, reasonPhrase, body)
        {
        }

        public HttpStatusCode StatusCode { get; set; }
        public T Body { get; set; }
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }
}
