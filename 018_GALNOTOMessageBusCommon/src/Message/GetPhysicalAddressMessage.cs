/*
 * A bus message with no payload. Its topic is a fixed constant, SerializeMessage hands the whole
 * instance to ObjectSerializer, and ToString returns only the class name.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message
{
    public class GetPhysicalAddressMessage : BaseMessage
    {
        public const string MessageTopic = "GetPhysicalAddressMessage";

        #region Overrides of BaseMessage

        /// <summary>
        /// Reading the constant lets code compare topics without creating an instance.
        /// </summary>
        public override string Topic => GetPhysicalAddressMessage.MessageTopic;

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
            return $@"{nameof(GetPhysicalAddressMessage)}";
        }

        #endregion
    }
}
