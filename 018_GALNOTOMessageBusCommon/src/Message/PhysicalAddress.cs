/*
 * Holds a dotted three-part address and converts it to and from text. Parse and ToString use the
 * same Area.Line.DeviceAddress order, so ToString output parses back to equal values.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message
{
    public class PhysicalAddress
    {
        public int Area { get; set; }

        public int Line { get; set; }

        public int DeviceAddress { get; set; }

        public static PhysicalAddress Parse(string data)
        {
            string[] splitted = null;
            PhysicalAddress physicalAddress = new PhysicalAddress();
            var tempAddress = data;
            splitted = tempAddress.Split('.');
            physicalAddress.Area = Int32.Parse(splitted[0]);
            physicalAddress.Line = Int32.Parse(splitted[1]);
            physicalAddress.DeviceAddress = Int32.Parse(splitted[2]);
            return physicalAddress;
        }

        public override string ToString() => $@"{Area}.{Line}.{DeviceAddress}";
    }
}
