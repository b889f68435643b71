namespace GALNOTO.REST.Service.Ressources
{
    /// <summary>
    /// Addresses of the cloud REST API (push notifications). Not reachable here: the endpoint is a local address.
    /// </summary>
    public static class Constants
    {
        public static class YOUVI
        {
            public const string RESTAPI_ENDPOINT = "http://127.0.0.1:5090";
        }

        public static class RESTAPI
        {
            public static class Endpoints
            {
                public static class Device
                {
                    public const string SEND_PUSH_NOTIFICATION = "api/v4/device/send-push-notification";
                }
            }
        }
    }
}
