/*
 * Bundles a client id, a message text and an EDeviceMessageType for one outgoing device message.
 * The constructor stores them unchanged, so null strings pass through, and all three stay settable
 * afterwards.
 */
namespace GALNOTO.Logic.Domain.Model
{
    public class SendMessageModel
    {
        private string clientId;

        public string ClientId
        {
            get { return clientId; }
            set { clientId = value; }
        }

        private string message;

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        private EDeviceMessageType type;

        public EDeviceMessageType Type
        {
            get { return type; }
            set { type = value; }
        }

        public SendMessageModel(string clientId, string message, EDeviceMessageType type)
        {
            ClientId = clientId;
            Message = message;
            Type = type;
        }
    }
}
