/*
 * Holds the outcome of a crypto check: a success flag, an HTTP status, a message and the symmetric
 * cipher to use.
 */
using System.Net;
using System.Security.Cryptography;

namespace GALNOTO.Crypto.Middleware.Models
{
    class CryptoValidationResult
    {
        public bool  Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public RijndaelManaged CryptoManager { get; set; }
    }
}
