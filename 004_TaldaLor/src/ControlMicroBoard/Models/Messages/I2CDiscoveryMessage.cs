/*
 * I2C discovery request. The payload is a marker byte of 1 followed by one command and parameter
 * pair per step, and the reply body is read back into steps using that same pair layout.
 */
using TaldaLor.ControlMicroBoard.Models.I2C;
using System.Collections.Generic;

namespace TaldaLor.ControlMicroBoard.Models.Messages
{
    class I2CDiscoveryMessage : BaseMessage
    {
        private List<I2CSequence> _I2CSequence;

        internal I2CDiscoveryMessage(List<I2CSequence> i2CSequences) : base(EMessageTopic.I2C)
        {
            _I2CSequence = i2CSequences;
        }

        internal override byte[] toByte()
        {
            int rawDataIndex = 0;
            byte[] rawData = new byte[1 + _I2CSequence.Count * 2];
            // The leading 1 sets this apart from I2CMessage, which sends 0 under the same I2C
            // topic; two steps give 1 + 2*2 = 5 bytes.
            rawData[rawDataIndex++] = 1;

            foreach(I2CSequence sequence in _I2CSequence)
            {
                rawData[rawDataIndex++] = (byte)sequence.Command;
                rawData[rawDataIndex++] = sequence.Param;
            }
            return rawData;
        }

        internal override object convertToObject(byte[] body)
        {
            List<I2CSequence> _List = new List<I2CSequence>();
            if((body != null) && (body.Length > 0))
            {
                var read_body_index = 1;
                // Byte 0 is skipped, and pairs are read until a zero command byte or the body end.
                // A single nonzero byte left at the end makes the parameter read throw
                // IndexOutOfRangeException.
                while ((read_body_index < body.Length) && (body[read_body_index] != 0))
                {
                    var _seq = new I2CSequence((EI2CSequenceCommand)body[read_body_index++], body[read_body_index++]);
                    _List.Add(_seq);
                }
            }

            return _List;
        }
    }
}
