/*
 * Carries one debug step of a KNX connection: a State value, a final flag and a three-valued
 * Result, all set through properties after construction.
 */
namespace GALNOTO.MessageBus.Common.Message.KnxConnection.Debug
{
    public class KnxConnectionDebugMessage : BaseMessage
    {
        public const string MessageTopic = "KnxConnectionDebug";


        public override string Topic => "KnxConnectionDebug";

        public EConnectionDebugState State { get; set; }
        public bool IsFinal { get; set; }
        /// <summary>
        /// Null, true and false are separate cases. In ToString a null Result prints as an empty
        /// value.
        /// </summary>
        public bool? Result { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"KnxConnectionDebugMessage State = {State} IsFinal = {IsFinal} Result = {Result}";
        }
    }
}
