namespace GALNOTO.MessageBus.Common.Models
{
    /// <summary>
    /// A message for one client device (panel or app), as the REST service's clients/send-message route takes it.
    /// </summary>
    public class SendMessageModel
    {
        public string ClientId { get; set; }

        public string Message { get; set; }

        public EDeviceMessageType Type { get; set; }

        public SendMessageModel()
        {
        }

        public SendMessageModel(string clientId, string message, EDeviceMessageType type)
        {
            ClientId = clientId;
            Message = message;
            Type = type;
        }
    }
}
