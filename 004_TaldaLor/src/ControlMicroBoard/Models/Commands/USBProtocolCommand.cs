/*
 * Splits a byte array into fixed-size frames of Constants.MaxMessageSize bytes. Each frame starts
 * with the cmWriteTL command byte and a status byte, followed by up to MaxMessageSize minus 6
 * payload bytes, with any unused tail left zero. The header frame carries the first chunk, and
 * content frames carry the rest in order. Subclasses store the resulting list in CommandData.
 */
using System;
using System.Collections.Generic;

namespace TaldaLor.ControlMicroBoard.Models.Commands
{
    internal abstract class USBProtocolCommand
    {
        /// <summary>
        /// Number of payload bytes per frame, called C below.
        /// </summary>
        private static readonly int MaxConentSizeOfMessage = Constants.MaxMessageSize - 2 - 4;

        /// <summary>
        /// Liste aller Commands, die gesendet werden müssen. Zerlegt z.B. große Messages in kleinere Einheiten
        /// </summary>
        private List<byte[]> commandData;

        public abstract override string ToString();

        /// <summary>
        /// Subclasses such as ControlMicroCommand fill this in their constructor, and it stays null
        /// until then.
        /// </summary>
        public List<byte[]> CommandData
        {
            get { return commandData; }
            set { commandData = value; }
        }

        /// <summary>
        /// The header is always first. An empty array still yields one header frame with status
        /// ReportOkay and no payload. The lazy content iterator is drained here, so the returned
        /// list is complete.
        /// </summary>
        public static List<byte[]> CommandsList(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            List<byte[]> commandList = new List<byte[]>()
            {
                USBProtocolCommand.ProcessHeaderFrame(data)
            };

            foreach (byte[] contentFrame in USBProtocolCommand.ProcessContentFrame(data))
            {
                commandList.Add(contentFrame);
            }
            return commandList;
        }

        private static byte[] ProcessHeaderFrame(byte[] data)
        {
            // 1 Byte wird für Used Command verwendet
            byte length = (byte)Math.Min(data.Length, USBProtocolCommand.MaxConentSizeOfMessage);
            // True only when the data needs more frames after this one. In that case the header
            // status becomes 0 instead of ReportOkay.
            bool longMessageRest = data.Length > USBProtocolCommand.MaxConentSizeOfMessage ? true : false;
            byte[] commandData = new byte[Constants.MaxMessageSize];
            int offset = 0;

            commandData[offset++] = (int)EUsbCommand.cmWriteTL;
            commandData[offset++] = (byte)(longMessageRest ? 0 : (int)EControlStatus.ReportOkay);

            Array.Copy(data, 0, commandData, offset, length);
            offset += length;

            return commandData;
        }

        private static IEnumerable<byte[]> ProcessContentFrame(byte[] data)
        {
            // Intermediate content frames are numbered from 2 upward, since the header counts as
            // frame 1.
            int frameCounter = 2;
            // 1 Byte wird für Used Command verwendet
            for (int contentOffset = USBProtocolCommand.MaxConentSizeOfMessage; contentOffset < data.Length; contentOffset += USBProtocolCommand.MaxConentSizeOfMessage)
            {
                // Only the last chunk can be shorter than C. With 2C+1 bytes, the header takes C,
                // a frame with status 2 takes C, and a final ReportOkay frame takes 1.
                int length = Math.Min(USBProtocolCommand.MaxConentSizeOfMessage, data.Length - contentOffset);
                byte[] commandData = new byte[Constants.MaxMessageSize];
                int offset = 0;

                commandData[offset++] = (int)EUsbCommand.cmWriteTL;
                // SetContentFrameStatus decides only last versus not last. A non-last frame sends
                // its frame number rather than LongMessageFollowing.
                commandData[offset++] = USBProtocolCommand.SetContentFrameStatus(contentOffset, data.Length) == (int)EControlStatus.ReportOkay ? (byte)EControlStatus.ReportOkay : (byte)frameCounter;

                Array.Copy(data, contentOffset, commandData, offset, length);
                frameCounter++;

                yield return commandData;
            }
        }

        /// <summary>
        /// The chunk at contentOffset is the last one when it reaches the end of the message.
        /// </summary>
        private static byte SetContentFrameStatus(int contentOffset, int messageLength)
        {
            // Less-or-equal: a final chunk that exactly fills its frame also gets
            // ReportOkay, not LongMessageFollowing.
            if (messageLength <= (contentOffset + USBProtocolCommand.MaxConentSizeOfMessage))
            {
                return (int)EControlStatus.ReportOkay;
            }
            return (int)EControlStatus.LongMessageFollowing;
        }
    }
}
