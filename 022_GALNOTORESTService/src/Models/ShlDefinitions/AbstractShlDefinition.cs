/*
 * Turns one device into a list of KNX devices, one channel at a time. TryParse runs the abstract
 * ParseOneChannel for each channel from 0 up to NumberOfChannels and joins the results in channel
 * order. CalculateAbsoluteChannelNumber maps a relative channel number and the loop index to an
 * absolute number, using ChannelOrganization and ChannelOffset. All of these properties need to be
 * set before TryParse is called.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.REST.Service.Models.ShlDefinitions
{
    public abstract class AbstractShlDefinition
    {
        /// <summary>
        /// Used only to warn about an unknown ChannelOrganization value.
        /// </summary>
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<AbstractShlDefinition>();
        public string ProductRefId { get; set; }
        public string DeviceType { get; set; }
        public int NumberOfChannels { get; set; }
        public EChannelOrganization ChannelOrganization { get; set; }
        /// <summary>
        /// Determines that, if ChannelOrganization is GroupedByChannel,
        /// channel N has an offset of [value] to channel 0. 
        /// </summary>
        public int ChannelOffset { get; set; }

        /// <summary>
        /// If NumberOfChannels is zero or negative, the loop does not run and the result is an
        /// empty list.
        /// </summary>
        public List<KnxDevice> TryParse(DeviceDTO device, IDictionary<EpdGroupAddress, int> groupAddressUseCount, IEnumerable<EpdGroupAddress> allGroupAddresses, DeviceFactory deviceFactory)
        {
            var res = new List<KnxDevice>();
            for (int channelNumber = 0; channelNumber < NumberOfChannels; channelNumber++)
            {
                res.AddRange(ParseOneChannel(device, groupAddressUseCount, allGroupAddresses, channelNumber, deviceFactory));
            }
            return res;
        }

        internal abstract List<KnxDevice> ParseOneChannel(DeviceDTO device, IDictionary<EpdGroupAddress, int> groupAddressUseCount, IEnumerable<EpdGroupAddress> allGroupAddresses, int channelNumber, DeviceFactory deviceFactory);

        /// <summary>
        /// Example: relative 2 with iterator 3 gives 2 for None, 2 + 3 * 10 = 32 for
        /// GroupedByChannel with ChannelOffset 10, and 2 + 3 = 5 for GroupedByDatapointType.
        /// </summary>
        internal int CalculateAbsoluteChannelNumber(int relativeChannelNumber, int channelIterator)
        {
            // -1 is passed back unchanged whatever the organization, so it is never shifted by the
            // iterator.
            if (relativeChannelNumber == -1)
            {
                return -1;
            }

            switch (ChannelOrganization)
            {
                case EChannelOrganization.None:
                    return relativeChannelNumber;
                case EChannelOrganization.GroupedByChannel:
                    return relativeChannelNumber + channelIterator * ChannelOffset;
                case EChannelOrganization.GroupedByDatapointType:
                    return relativeChannelNumber + channelIterator;
                default:
                    Logger.Warn("ChannelOrganization {0} not known, using none ...", ChannelOrganization);
                    return 0;
            }
        }
    }
}
