/*
 * I2C request that holds a step sequence, a slave address and a byte count. toByte sends a marker
 * byte of 0 followed by each step's command and parameter, and convertToObject reads the reply
 * body back into steps using the same pair layout.
 */
using TaldaLor.ControlMicroBoard.Models.I2C;
using System.Collections.Generic;

namespace TaldaLor.ControlMicroBoard.Models.Messages
{
    class I2CMessage : BaseMessage
    {
        private List<I2CSequence> _Sequence;

        private EI2CSlave _SlaveDeviceAddress;
        public EI2CSlave SlaveDeviceAddress
        {
            get { return _SlaveDeviceAddress; }
            set { _SlaveDeviceAddress = value; }
        }

        /// <summary>
        /// Set only by the constructor; the private setter keeps it read-only outside the class.
        /// </summary>
        private int _ByteCount;
        public int ByteCount
        {
            get { return _ByteCount; }
            private set { _ByteCount = value; }
        }

        internal I2CMessage(List<I2CSequence> readSequence, int byteCount, EI2CSlave slaveDeviceAddress) : base(EMessageTopic.I2C)
        {
            _Sequence = readSequence;
            ByteCount = byteCount;
            SlaveDeviceAddress = slaveDeviceAddress;
        }

        internal override byte[] toByte()
        {
            int bodyIndex = 0;
            // The payload is one marker byte plus two bytes per step, so three steps give 7 bytes,
            // and an empty sequence sends just the 0.
            byte[] rawData = new byte[1 + _Sequence.Count * 2];
            rawData[bodyIndex++] = 0;

            foreach (I2CSequence step in _Sequence)
            {
                rawData[bodyIndex++] = (byte)step.Command;
                rawData[bodyIndex++] = (byte)step.Param;
            }

            return rawData;
        }

        internal override object convertToObject(byte[] body)
        {
            List<I2CSequence> _List = new List<I2CSequence>();
            if ((body != null) && (body.Length > 0))
            {
                var read_body_index = 1;
                // Reading starts at byte 1 and stops at the first zero command byte or the body
                // end. A null or empty body returns an empty list.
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
