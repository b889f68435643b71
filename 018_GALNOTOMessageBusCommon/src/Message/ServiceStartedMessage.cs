/*
 * A bus message that reports a service start with a Started flag and a ServiceName. Its topic is a
 * constant, and the whole instance is serialized through ObjectSerializer.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message
{
    public class ServiceStartedMessage : BaseMessage
    {
        public const string MessageTopic = "ServiceStartedMessage";

        #region Overrides of BaseMessage

        public override string Topic => ServiceStartedMessage.MessageTopic;

        public bool Started { get; set; }

        public string ServiceName { get; set; }

        #region Overrides of BaseMessage

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        #endregion

        #endregion

        #region Overrides of Object

        public override string ToString()
        {
            // nameof yields the literal text "Started", not the flag's value, so every instance
            // prints the same string.
            return $@"ServiceStartedMessage received: {nameof(Started)}";
        }

        #endregion
    }
}
