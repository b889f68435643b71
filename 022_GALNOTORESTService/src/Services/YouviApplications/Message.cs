namespace GALNOTO.REST.Service.Services.YouviApplications
{
    /// <summary>
    /// Hub message names of the client registration.
    /// </summary>
    public static class Message
    {
        public static class Registration
        {
            /// <summary>
            /// Answer to a client that sent its information: the event name the server sets on the echoed message.
            /// </summary>
            public static class SetClientInformationResponse
            {
                public const string EventName = nameof(SetClientInformationResponse);
            }
        }
    }
}
