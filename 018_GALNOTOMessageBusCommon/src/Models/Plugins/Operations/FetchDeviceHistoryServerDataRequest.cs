/*
 * Asks for a device's history data between DateBegin and DateEnd, sampled at the given integer
 * Interval.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class FetchDeviceHistoryServerDataRequest
    {
        public Guid DeviceId { get; set; }
        public int Interval { get; set; }
        public DateTime DateBegin { get; set; }
        public DateTime DateEnd { get; set; }

    }
}
