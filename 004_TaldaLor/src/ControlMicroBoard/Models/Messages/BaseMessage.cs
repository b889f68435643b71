/*
 * Base for board messages. Each subclass fixes its topic through this constructor, serialises its
 * outgoing payload with toByte and turns a received body into a result with convertToObject.
 */
using TaldaLor.ControlMicroBoard.Models.Led;
using TaldaLor.PanelControl.Models.USBHWInfo;

namespace TaldaLor.ControlMicroBoard.Models.Messages
{
    abstract class BaseMessage
    {
        private EMessageTopic _MessageType;
        internal EMessageTopic MessageType
        {
            get { return _MessageType; }
            set { _MessageType = value; }
        }


        internal BaseMessage(EMessageTopic messageTye)
        {
            MessageType = messageTye;
        }

        internal abstract byte[] toByte();
        internal abstract object convertToObject(byte[] body);

    }
}
