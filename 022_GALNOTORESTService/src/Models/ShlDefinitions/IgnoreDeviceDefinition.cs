/*
 * Defines a device definition that yields no devices: its type is IGNORE, it has zero channels,
 * and its per-channel parse returns an empty list.
 */
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using System.Collections.Generic;
using GALNOTO.REST.Service.SmartHomeParser;

namespace GALNOTO.REST.Service.Models.ShlDefinitions
{
    public class IgnoreDeviceDefinition : AbstractShlDefinition
    {
        /// <summary>
        /// The constructor sets the type, channel offset and channel count in place of values from
        /// JSON, so the definition always has zero channels.
        /// </summary>
        public IgnoreDeviceDefinition() : base() { DeviceType = DeviceTypeIdentifier.IGNORE; ChannelOffset = 0; NumberOfChannels = 0; }

        /// <summary>
        /// Ignores every argument and returns a new empty list.
        /// </summary>
        internal override List<KnxDevice> ParseOneChannel(DeviceDTO device, IDictionary<EpdGroupAddress, int> groupAddressUseCount, IEnumerable<EpdGroupAddress> allGroupAddresses, int channelNumber, DeviceFactory deviceFactory)
        {
            return new List<KnxDevice>();
        }
    }
}
