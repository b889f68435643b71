namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>
    /// Gibt den aktuellen Verbindungsstatus zurück. Kann kostenintensiv sein und sollte deswegen nicht zu oft aufgerufen werden.
    /// </summary>
    public class GetConnectionStateMessage : BaseMessage
    {
        /// <summary>
        /// No payload. The summary warns that answering it can be costly, so send it sparingly.
        /// </summary>
        public const string MessageTopic = "GetConnectionState";

        public override string Topic => "GetConnectionState";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return "GetConnectionStateMessage";
        }
    }
}
