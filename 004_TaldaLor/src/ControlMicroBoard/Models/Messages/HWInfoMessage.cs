/*
 * Hardware-info query with an empty payload. The reply is turned into USBBoardHWInfo, built from
 * six body bytes and the driver version given at construction.
 */
using TaldaLor.PanelControl.Models.USBHWInfo;
using System;

namespace TaldaLor.ControlMicroBoard.Models.Messages
{
    class HWInfoMessage : BaseMessage
    {
        private Version _DriverVersion;
        internal HWInfoMessage(Version driverVersion) : base(EMessageTopic.HWInfo)
        {
            _DriverVersion = driverVersion;
        }

        internal override object convertToObject(byte[] body)
        {
            // Body bytes 1 to 6 are copied in order and byte 0 is skipped; a body shorter than 7
            // bytes throws IndexOutOfRangeException.
            byte[] parisedBody = new byte[6];
            parisedBody[2] = body[3];
            parisedBody[1] = body[2];
            parisedBody[0] = body[1];
            parisedBody[3] = body[4];
            parisedBody[4] = body[5];
            parisedBody[5] = body[6];
            return new USBBoardHWInfo(_DriverVersion, parisedBody);
        }

        internal override byte[] toByte()
        {
            return new byte[0];
        }
    }
}
