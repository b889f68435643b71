/*
 * Message with the topic AlexaConfigInformation that has no fields of its own. SerializeMessage
 * uses ObjectSerializer, and ToString just passes on the base class output.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    public class ConfigInformationMessage : BaseMessage
    {
        public const string MessageTopic = "AlexaConfigInformation";

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString() { return base.ToString(); }
    }
}
