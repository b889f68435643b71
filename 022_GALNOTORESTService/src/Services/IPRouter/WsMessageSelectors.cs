namespace GALNOTO.REST.Service.Services.IPRouter
{
    /// <summary>
    /// Channel names IpRouterService sends its hub messages on (declared nowhere in the first commit; the name is the
    /// member's name, as the other channels are plain words).
    /// </summary>
    internal static class WsMessageSelectors
    {
        public const string Update = "Update";
    }
}
