/*
 * Carries a KNX connection state and a closing error code. The values come either from the
 * two-argument constructor or from setting the properties after the parameterless one, which
 * exists for deserialization.
 */
namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public class ConnectionStateMessage : BaseMessage
    {
        public const string MessageTopic = "ConnectionState";

        public KNXConnectionState ConnectionState { get; set; }

        public EClosedError Error { get; set; }

        /// <summary>
        /// Leaves ConnectionState and Error at their zero enum value, whichever member that
        /// corresponds to.
        /// </summary>
        public ConnectionStateMessage()
        {

        }

        public ConnectionStateMessage(KNXConnectionState connectionState, EClosedError error)
        {
            this.ConnectionState = connectionState;
            this.Error = error;

        }
        public override string Topic => "ConnectionState";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"ConnectionStateMessage ConnectionState = {ConnectionState} Error = {Error}";
        }
    }
}
