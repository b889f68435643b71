/*
 * Turns a BaseMessage into the frames to send by putting its MessageType byte in front of its
 * toByte payload and passing that array to USBProtocolCommand.CommandsList, whose result fills
 * CommandData.
 */
using TaldaLor.ControlMicroBoard.Models.Messages;
using System;

namespace TaldaLor.ControlMicroBoard.Models.Commands
{
    internal class ControlMicroCommand : USBProtocolCommand
    {
        internal ControlMicroCommand(BaseMessage message)
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }
            CommandData = USBProtocolCommand.CommandsList(CoonvertToArray(message));
        }

        /// <summary>
        /// private Method für die Message
        /// </summary>
        private byte[] CoonvertToArray(BaseMessage message)
        {
            // One byte longer than the payload, so the type byte sits at index 0 and the payload
            // starts at index 1.
            byte[] commandDataByte = new byte[message.toByte().Length + 1];

            int count = 0;
            commandDataByte[count++] = (byte)message.MessageType;
            Array.Copy(message.toByte(), 0, commandDataByte, count, message.toByte().Length);

            return commandDataByte;
        }

        public override string ToString()
        {
            // List<T> does not override ToString, so this yields the list's type name rather than
            // the frame bytes.
            return CommandData.ToString();
        }
    }
}
