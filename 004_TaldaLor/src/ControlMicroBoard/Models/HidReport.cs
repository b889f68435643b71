/*
 * Wraps the raw bytes of one HID report. ToString renders them as dash-separated hexadecimal
 * pairs, so the bytes 0x01 and 0xAB give "01-AB".
 */
using System;
using System.Linq;

namespace TaldaLor.ControlMicroBoard.Models
{
    class HidReport
    {
        private byte[] _Data;
        internal byte[] Data
        {
            get { return _Data; }
            private set { _Data = value; }
        }

        public HidReport(byte[] data)
        {
            Data = data;
        }

        public override string ToString()
        {
            return BitConverter.ToString(Data.ToArray());
        }
    }
}
