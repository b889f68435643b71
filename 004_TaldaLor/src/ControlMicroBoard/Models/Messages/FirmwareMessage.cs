/*
 * Firmware query sent with an empty payload, whose reply body is turned into a dotted version
 * string.
 */
namespace TaldaLor.ControlMicroBoard.Models.Messages
{
    class FirmwareMessage : BaseMessage
    {
        internal FirmwareMessage() : base(EMessageTopic.Firmware)
        {
        }

        internal override object convertToObject(byte[] body)
        {
            // Body bytes 1, 2 and 3 become the three parts in that order, so a body of {x, 1, 4,
            // 2} gives "1.4.2"; byte 0 is skipped.
            byte[] instructions = new byte[3];
            instructions[1] = body[2];
            instructions[0] = body[1];
            instructions[2] = body[3];
            string ver = $"{instructions[0]}.{instructions[1]}.{instructions[2]}";
            return ver;
        }

        internal override byte[] toByte()
        {
            return new byte[0];
        }
    }
}
