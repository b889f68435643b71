/*
 * Describes a change to a smart home device: the event, the device action, the updated property,
 * the device itself, and optional source and destination room ids.
 */
using System;
using GALNOTO.Logic.Domain.Model.SmartHome;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;

namespace GALNOTO.Logic.Service.Model.WebSocket.PayloadModels
{
    public class SmartHomeMessagePayload
    {
        public SmartHomeDevice? Device { get; set; }
        public Guid DeviceId { get; set; }
        public EDeviceAction DeviceAction { get; set; }
        public string? UpdatedProperty { get; set; }
        public string Event { get; set; }
        public string? SourceRoomId { get; set; }
        public string? DestinationRoomId { get; set; }

        /// <summary>
        /// A null Device or UpdatedProperty interpolates as empty text rather than throwing.
        /// </summary>
        public override string ToString() => 
            $"[{Event}] [{UpdatedProperty}]" +
            $"\nFULL PAYLOAD:\n {Device}";
    }
}
