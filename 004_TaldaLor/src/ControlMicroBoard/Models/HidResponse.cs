/*
 * Rebuilds one device message from the 64-byte HID reports it arrived in. The topic comes from
 * byte 2 of the first report. The body is then gathered from that first report and from each later
 * report, in list order, into one array whose size depends only on the report count.
 */
using TaldaLor.ControlMicroBoard.Models.Messages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaldaLor.ControlMicroBoard.Models
{
    class HidResponse
    {
        private const int HID_REPORT_LENGTH = 64;

        private EMessageTopic _Topic;
        public EMessageTopic Topic
        {
            get { return _Topic; }
            set { _Topic = value; }
        }

        private int _BodyLength;
        public int BodyLength
        {
            get { return _BodyLength; }
            set { _BodyLength = value; }
        }

        private byte[] _Body;
        public byte[] Body
        {
            get { return _Body; }
            set { _Body = value; }
        }

        internal HidResponse(List<byte[]> hidReports)
        {
            {
                // parse data
                byte[] rawMessageData = hidReports.First();
                // Each report counts for 62 bytes, minus 3 overall: one report gives 1*62-3 = 59,
                // two give 2*62-3 = 121. First() throws InvalidOperationException on an empty
                // list.
                BodyLength = hidReports.Count() * (HID_REPORT_LENGTH - 2) - 3;

                // The first report contributes at most 60 body bytes: 59 when it is alone, 60 when
                // others follow.
                int bodyCount = Math.Min(BodyLength, (HID_REPORT_LENGTH - 4));
                int rawMessageData_index = 2;
                Body = new byte[BodyLength];
                int bytesCopied = bodyCount;
                {
                    // The index is post-incremented, so the body copy starts at byte 3.
                    Topic = (EMessageTopic)rawMessageData[rawMessageData_index++];
                    System.Array.Copy(rawMessageData, rawMessageData_index, Body, 0, bodyCount);
                }

                foreach (byte[] singleHidReportData in hidReports.Skip(1))
                {
                    // Each later report gives its own copy length in byte 2, and copying starts at
                    // that same index; bytesCopied carries the write position across reports.
                    Array.Copy(singleHidReportData, 2, Body, bytesCopied, singleHidReportData[2]);
                    bytesCopied += singleHidReportData[2];
                }
            }
        }
    }
}
