/*
 * Turns a blind definition, whose datapoint indices are read from JSON, into at most one blind
 * device for a given channel. ParseOneChannel builds five datapoints through
 * SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint, each with its own datapoint type and
 * role, and passes the same group address use-count dictionary to every call. The blind is created
 * only when the long-time, short-time and position-write datapoints all come back non-null. A
 * missing position feedback is replaced by one built from the position-write index, while motion
 * feedback is handed to the factory even when null.
 */
using System.Collections.Generic;
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.REST.Service.SmartHomeParser;

namespace GALNOTO.REST.Service.Models.ShlDefinitions
{
    public class BlindShlDefinition : AbstractShlDefinition
    {
        private int longTimeOperation;

        /// <summary>
        /// If the JSON leaves this property out, Json.NET sets it to -1, because DefaultValue is
        /// combined with Populate handling, and an explicit value in the JSON is kept as given; the
        /// four index properties below behave the same way.
        /// </summary>
        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int LongTimeOperation
        {
            get { return longTimeOperation; }
            set { longTimeOperation = value; }
        }

        private int shortTimeOperation;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int ShortTimeOperation
        {
            get { return shortTimeOperation; }
            set { shortTimeOperation = value; }
        }

        private int positionWrite;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int PositionWrite
        {
            get { return positionWrite; }
            set { positionWrite = value; }
        }

        private int positionFeedback;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int PositionFeedback
        {
            get { return positionFeedback; }
            set { positionFeedback = value; }
        }

        private int motionFeedback;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int MotionFeedback
        {
            get { return motionFeedback; }
            set { motionFeedback = value; }
        }

        /// <summary>
        /// Returns a list holding either one blind or nothing, so callers can merge the results of
        /// several channels. Each index property is turned into a channel number for this channel
        /// by CalculateAbsoluteChannelNumber before the datapoint is looked up.
        /// </summary>
        internal override List<KnxDevice> ParseOneChannel(DeviceDTO device, IDictionary<EpdGroupAddress, int> groupAddressUseCount, IEnumerable<EpdGroupAddress> allGroupAddresses, int channelNumber, DeviceFactory deviceFactory)
        {
            var devices = new List<KnxDevice>();

            var longTimeOperationDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                device,
                CalculateAbsoluteChannelNumber(LongTimeOperation, channelNumber),
                typeof(DPTUpDown),
                EDatapointRole.BlindLongTimeOp,
                false,
                groupAddressUseCount);

            var shortTimeOperationDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                device,
                CalculateAbsoluteChannelNumber(this.ShortTimeOperation, channelNumber),
                typeof(DPTStep),
                EDatapointRole.BlindShortTimeOp,
                false,
                groupAddressUseCount);

            var PositionWriteDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                device,
                CalculateAbsoluteChannelNumber(PositionWrite, channelNumber),
                typeof(DPTScaling),
                EDatapointRole.BlindPositionWrite,
                true,
                groupAddressUseCount);

            var positionFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                device,
                CalculateAbsoluteChannelNumber(PositionFeedback, channelNumber),
                typeof(DPTScaling),
                EDatapointRole.BlindPositionState,
                true,
                groupAddressUseCount);

            var motionFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                device,
                CalculateAbsoluteChannelNumber(MotionFeedback, channelNumber),
                typeof(DPTStart),
                EDatapointRole.BlindMotionState,
                true,
                groupAddressUseCount);


            // These three datapoints are required; if any of them is null, the method returns the
            // empty list and the two feedback datapoints are not used.
            if ((longTimeOperationDp != null) &&
                (shortTimeOperationDp != null) &&
                (PositionWriteDp != null))
            {
                // Without its own feedback index, the position state is built from the
                // PositionWrite index, using DPTScaling and the BlindPositionState role, so the
                // blind still gets a position-state datapoint.
                if (positionFeedbackDp == null)
                {
                    positionFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                        device,
                        CalculateAbsoluteChannelNumber(PositionWrite, channelNumber),
                        typeof(DPTScaling),
                        EDatapointRole.BlindPositionState,
                        true,
                        groupAddressUseCount);
                }

                // The name comes from the three required datapoints only, so neither the feedback
                // datapoints nor a null motion datapoint affect it.
                var deviceName = ParserShared.GetDeviceName(new DeviceDatapoint[] { longTimeOperationDp, shortTimeOperationDp, PositionWriteDp }, allGroupAddresses);
                devices.Add(deviceFactory.CreateBlind(deviceName, longTimeOperationDp, shortTimeOperationDp, PositionWriteDp, positionFeedbackDp, motionFeedbackDp));
            }

            // The list is empty when a required datapoint was missing, and it never holds more
            // than one device.
            return devices;
        }
    }
}
