/*
 * ASP.NET Core middleware that sits in front of a REST service and wraps it in a session-based AES
 * layer. GET on the public-key path and POST on the handshake path are answered here. The
 * handshake result is cached under a new session id with a sliding one-hour lifetime. WebSocket
 * requests and unprotected paths go straight on. Every other request must name a cached session;
 * its body is decrypted before the next component runs, and its buffered response is encrypted
 * afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Caching.Memory;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.Common.Enums;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.Common.Utilities;
using GALNOTO.Crypto.Middleware.Models;
using GALNOTO.Crypto.Middleware.Services;

namespace GALNOTO.Crypto.Middleware.Middleware
{
    /// <summary>
    /// Server side of RestClientCrypto: serves the public key and the handshake, then lets through only requests that
    /// carry a known session id (header ns_server_whisper_id), decrypting their bodies and encrypting the answers
    /// (AES with the session key, Base64).
    /// </summary>
    public class CryptoMiddleware
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<CryptoMiddleware>();
        /// <summary>
        /// Sliding: each lookup of a session in Validate extends it, so a session lives until it
        /// has been idle for an hour.
        /// </summary>
        private static readonly TimeSpan SessionLifetime = TimeSpan.FromHours(1);

        private readonly RequestDelegate next;
        private readonly CryptoMiddlewareOptions options;
        /// <summary>
        /// Sessions exist only in this cache. A cache passed in options can be shared; otherwise
        /// the sessions live and die with this instance.
        /// </summary>
        private readonly IMemoryCache cache;
        private readonly ICryptoService cryptoService;

        public CryptoMiddleware(RequestDelegate next, CryptoMiddlewareOptions options)
        {
            this.next = next;
            this.options = options;
            cache = options.Cache ?? new MemoryCache(new MemoryCacheOptions());
            if (OperatingSystem.IsWindows())
            {
                cryptoService = new CryptoServiceWindows();
            }
            else
            {
                // On Linux the service uses the PFX at CertificatePath when one is configured, and
                // its own default otherwise.
                cryptoService = options.CertificatePath == null
                    ? new CryptoServiceLinux()
                    : new CryptoServiceLinux(options.CertificatePath, options.CertificatePassword);
            }
        }

        public async Task InvokeAsync(HttpContext context)
        {
            // Paths are compared without leading and trailing slashes and ignoring case, so
            // "/Api/Key/" matches a configured "api/key".
            string path = Normalize(context.Request.Path.Value);

            if (IsPath(path, options.PublicKeyPath) && HttpMethods.IsGet(context.Request.Method))
            {
                await WriteJson(context, HttpStatusCode.OK, cryptoService.GetPublicKey());
                return;
            }
            if (IsPath(path, options.HandshakePath) && HttpMethods.IsPost(context.Request.Method))
            {
                await Handshake(context);
                return;
            }
            // These requests reach the next component untouched: no session check, no body
            // decryption and no response encryption.
            if (context.WebSockets.IsWebSocketRequest || options.UnprotectedPaths.Any(p => IsUnder(path, p)))
            {
                await next(context);
                return;
            }

            // Checked before the body is touched, so a refused request is answered 403 with the
            // reason as plain text.
            CryptoValidationResult validation = Validate(context);
            if (!validation.Success)
            {
                log.Warn("[{0}] {1} {2} refused: {3}", options.ServiceShortName, context.Request.Method, context.Request.Path, validation.Message);
                context.Response.StatusCode = (int)validation.StatusCode;
                await context.Response.WriteAsync(validation.Message);
                return;
            }

            // Must run before next so the handlers read the plaintext body.
            await DecryptRequestBody(context, validation);

            Stream responseBody = context.Response.Body;
            using var buffer = new MemoryStream();
            // The response is captured in memory so it can be encrypted as a whole once the
            // handlers are done.
            context.Response.Body = buffer;
            try
            {
                await next(context);
            }
            finally
            {
                // Restored even when the handlers throw; the exception then propagates and nothing
                // from the buffer is written.
                context.Response.Body = responseBody;
            }

            // An empty response goes out with its status and no body.
            if (buffer.Length > 0)
            {
                // Files (zip, images …) go as the encrypted bytes that 003's file download decrypts while it streams;
                // everything else as the Base64 text its JSON reads decrypt.
                string contentType = context.Response.ContentType ?? string.Empty;
                // Example: "application/json; charset=utf-8" and "text/plain" give Base64 text,
                // "application/zip" gives raw encrypted bytes, and a missing content type also
                // gives Base64 text.
                bool isFile = contentType.Length > 0 && !contentType.Contains("json") && !contentType.StartsWith("text/");
                byte[] encrypted = isFile ? EncryptBytes(buffer.ToArray(), validation) : Encoding.UTF8.GetBytes(Encrypt(buffer.ToArray(), validation));
                // Set to the encrypted size, which differs from the length of the plaintext the
                // handlers wrote.
                context.Response.ContentLength = encrypted.Length;
                await responseBody.WriteAsync(encrypted, 0, encrypted.Length);
            }
        }

        private async Task Handshake(HttpContext context)
        {
            try
            {
                string json;
                using (var reader = new StreamReader(context.Request.Body, Encoding.UTF8))
                {
                    json = await reader.ReadToEndAsync();
                }
                CryptoHandshakeRequest request = JsonConvert.DeserializeObject<CryptoHandshakeRequest>(json);
                // A body that does not deserialise, an empty body (null request) or a handshake
                // the crypto service rejects all end in the catch with 400.
                CryptoManagerContainer container = cryptoService.Handshake(request.EncryptedKey, request.EncryptedIV, request.EncryptedTimestamp);
                // "N" formats the GUID as 32 hex digits without hyphens; this is the value
                // expected back in the session header.
                string sessionId = Guid.NewGuid().ToString("N");
                // The cache key is the constant prefix plus the session id, the same key that
                // Validate builds.
                cache.Set(CryptoMiddlewareConstants.CryptoManagerContainerKey + sessionId, container,
                    new MemoryCacheEntryOptions { SlidingExpiration = SessionLifetime });
                log.Info("[{0}] session {1} opened", options.ServiceShortName, sessionId);
                await WriteJson(context, HttpStatusCode.OK, new CryptoHandshakeResponse { SessionId = sessionId });
            }
            catch (Exception ex)
            {
                log.Warn("[{0}] handshake refused", options.ServiceShortName, ex);
                context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                await context.Response.WriteAsync("handshake failed");
            }
        }

        private CryptoValidationResult Validate(HttpContext context)
        {
            // The header name is the Description of the ClientHeaders entry.
            string sessionId = context.Request.Headers[ClientHeaders.SessionId.Description()].FirstOrDefault();
            if (string.IsNullOrEmpty(sessionId))
            {
                return Refused("no session");
            }
            // The Get also refreshes the sliding expiration; an expired or never-issued id is
            // refused.
            if (!(cache.Get(CryptoMiddlewareConstants.CryptoManagerContainerKey + sessionId) is CryptoManagerContainer container))
            {
                return Refused("unknown session");
            }

            string timestamp = context.Request.Headers[ClientHeaders.TimeStamp.Description()].FirstOrDefault();
            // The timestamp header is optional; when present, it must decrypt with the session's
            // key or the request is refused.
            if (!string.IsNullOrEmpty(timestamp))
            {
                try
                {
                    DateTime messageTime = Utility.ExtractTimestampInNano(Decrypt(timestamp, container));
                    // LastMessageTime only moves forward; an equal or older timestamp leaves it as
                    // it is.
                    if (messageTime > container.LastMessageTime)
                    {
                        container.LastMessageTime = messageTime;
                    }
                }
                catch (Exception)
                {
                    return Refused("timestamp not encrypted with the session key");
                }
            }

            // The CryptoManager returned here is used both to decrypt the request and to encrypt
            // the response.
            return new CryptoValidationResult { Success = true, StatusCode = HttpStatusCode.OK, CryptoManager = container.CryptoManager };
        }

        private static CryptoValidationResult Refused(string message)
        {
            return new CryptoValidationResult { Success = false, StatusCode = HttpStatusCode.Forbidden, Message = message };
        }

        private static async Task DecryptRequestBody(HttpContext context, CryptoValidationResult validation)
        {
            // A body exists when its length is positive, or when the length is unknown and a
            // Transfer-Encoding header is present; a GET without a body skips decryption.
            bool hasBody = context.Request.ContentLength > 0
                || (context.Request.ContentLength == null && context.Request.Headers.ContainsKey("Transfer-Encoding"));
            // Uploads (multipart) carry the file as it is; UploadFileAsync encrypts only the file name.
            bool isUpload = context.Request.ContentType?.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) ?? false;
            if (!hasBody || isUpload)
            {
                return;
            }
            string encrypted;
            using (var reader = new StreamReader(context.Request.Body, Encoding.UTF8))
            {
                // The whole body is read as UTF-8 Base64 text; text that is not Base64 makes
                // Decrypt throw, and this middleware does not catch it.
                encrypted = await reader.ReadToEndAsync();
            }
            byte[] plain = Encoding.UTF8.GetBytes(Decrypt(encrypted, validation.CryptoManager));
            // The plaintext replaces the request stream and its length, so the handlers see an
            // ordinary unencrypted body.
            context.Request.Body = new MemoryStream(plain);
            context.Request.ContentLength = plain.Length;
        }

        private static string Decrypt(string base64, CryptoManagerContainer container) => Decrypt(base64, container.CryptoManager);

        private static string Decrypt(string base64, System.Security.Cryptography.SymmetricAlgorithm cryptoManager)
        {
            // Blank input decrypts to an empty string rather than throwing.
            if (string.IsNullOrWhiteSpace(base64))
            {
                return string.Empty;
            }
            // Surrounding whitespace, such as a trailing newline, is trimmed before Base64
            // decoding.
            byte[] encrypted = Convert.FromBase64String(base64.Trim());
            // Each call makes a new transform from the algorithm's current Key and IV, so every
            // message of a session uses the same pair.
            using var decryptor = cryptoManager.CreateDecryptor();
            return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(encrypted, 0, encrypted.Length));
        }

        private static string Encrypt(byte[] plain, CryptoValidationResult validation)
        {
            // The text form of EncryptBytes, used for JSON, text and untyped responses.
            return Convert.ToBase64String(EncryptBytes(plain, validation));
        }

        private static byte[] EncryptBytes(byte[] plain, CryptoValidationResult validation)
        {
            using var encryptor = validation.CryptoManager.CreateEncryptor();
            return encryptor.TransformFinalBlock(plain, 0, plain.Length);
        }

        private static async Task WriteJson(HttpContext context, HttpStatusCode status, object value)
        {
            // Status and content type are set before writing, because headers cannot change once
            // the body has started.
            context.Response.StatusCode = (int)status;
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(JsonConvert.SerializeObject(value));
        }

        /// <summary>
        /// Null becomes an empty string.
        /// </summary>
        private static string Normalize(string path) => (path ?? string.Empty).Trim('/');

        /// <summary>
        /// An unconfigured (null) path never matches.
        /// </summary>
        private static bool IsPath(string path, string configured) =>
            configured != null && string.Equals(path, Normalize(configured), StringComparison.OrdinalIgnoreCase);

        private static bool IsUnder(string path, string configured)
        {
            string prefix = Normalize(configured);
            // Example: the prefix "api/files" covers "api/files" and "api/files/a.zip" but not
            // "api/filesx"; an empty prefix covers nothing.
            return prefix.Length > 0 && (string.Equals(path, prefix, StringComparison.OrdinalIgnoreCase)
                || path.StartsWith(prefix + "/", StringComparison.OrdinalIgnoreCase));
        }
    }
}
