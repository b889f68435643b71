/*
 * Reset request with the DeviceReset topic and an empty payload; parsing a reply body throws
 * NotSupportedException.
 */
namespace TaldaLor.ControlMicroBoard.Models.Messages
{
    class DeviceResetMessage : BaseMessage
    {
        internal DeviceResetMessage() : base(EMessageTopic.DeviceReset)
        {
        }

        internal override byte[] toByte()
        {
            return new byte[0];
        }

        internal override object convertToObject(byte[] body)
        {
            throw new System.NotSupportedException();
        }
    }
}
