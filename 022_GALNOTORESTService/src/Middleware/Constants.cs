namespace GALNOTO.REST.Service.Middleware
{
    /// <summary>
    /// Limits of the request/response logging (LoggingMiddleware). Elsewhere in the service Constants is the bus
    /// library's (GALNOTO.MessageBus.Common.Constants).
    /// </summary>
    internal static class Constants
    {
        /// <summary>Longer response bodies are not written to the log.</summary>
        public const int MaxCharacterLogLength = 10000;
    }
}
