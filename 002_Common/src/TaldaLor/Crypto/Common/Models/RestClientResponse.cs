using System.Net;

namespace TaldaLor.Crypto.Common.Models
{
    public class RestClientResponse<T>
    {
        public HttpStatusCode StatusCode { get; set; }
        public T Body { get; set; }
        /// <summary>
        /// IsSuccess is set independently of StatusCode, so callers should not assume the two
        /// always agree.
        /// </summary>
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }
}
