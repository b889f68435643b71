/*
 * Announces a USB interface that has been removed. It has no constructor, so UsbInterface is null
 * until assigned, and SerializeMessage delegates to ObjectSerializer.
 */
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public class UsbRemovedMessage : BaseMessage
    {
        public const string MessageTopic = "UsbRemoved";

        public UsbInterfaceDevice UsbInterface { get; set; }

        public override string Topic => "UsbRemoved";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        /// <summary>
        /// UsbInterface must be non-null here, or the ToString call throws NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return "UsbRemovedMessage " + this.UsbInterface.ToString();
        }
    }
}
