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
    /// <summary>
    /// Definition of a blind channel. Each int property is a relative data point number within one
    /// channel, turned into an absolute number per channel before lookup.
    /// </summary>
    public class BlindShlDefinition : AbstractShlDefinition
    {
        private int longTimeOperation;

        /// <summary>
        /// DefaultValue together with Populate makes a property left out of the JSON come out as -1
        /// rather than 0, so an unset data point can be told apart from number 0.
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
        /// Builds at most one blind for the given channel. Returns an empty list when any of the
        /// three required control data points is not found in the project.
        /// </summary>
        internal override List<KnxDevice> ParseOneChannel(DeviceDTO d, IDictionary<EpdGroupAddress, int> projectTranslationList, IEnumerable<EpdGroupAddress> currentProjectEpdAddresses, int actualChannelNo, DeviceFactory df)
        {
            var devices = new List<KnxDevice>();

            var longTimeOperationDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                d,
                CalculateAbsoluteChannelNumber(LongTimeOperation, actualChannelNo),
                typeof(DPTUpDown),
                EDatapointRole.BlindLongTimeOp,
                false,
                projectTranslationList);

            var shortTimeOperationDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                d,
                CalculateAbsoluteChannelNumber(this.ShortTimeOperation, actualChannelNo),
                typeof(DPTStep),
                EDatapointRole.BlindShortTimeOp,
                false,
                projectTranslationList);

            var PositionWriteDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                d,
                CalculateAbsoluteChannelNumber(PositionWrite, actualChannelNo),
                typeof(DPTScaling),
                EDatapointRole.BlindPositionWrite,
                true,
                projectTranslationList);

            var positionFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                d,
                CalculateAbsoluteChannelNumber(PositionFeedback, actualChannelNo),
                typeof(DPTScaling),
                EDatapointRole.BlindPositionState,
                true,
                projectTranslationList);

            var motionFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                d,
                CalculateAbsoluteChannelNumber(MotionFeedback, actualChannelNo),
                typeof(DPTStart),
                EDatapointRole.BlindMotionState,
                true,
                projectTranslationList);


            // Long time, short time and position write are required. Position feedback and motion
            // feedback are optional and may reach the factory as null.
            if ((longTimeOperationDp != null) &&
                (shortTimeOperationDp != null) &&
                (PositionWriteDp != null))
            {
                // With no separate position feedback, the position write data point is looked up
                // again in the state role, so the blind still gets a position state from the same
                // number.
                if (positionFeedbackDp == null)
                {
                    positionFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(
                        d,
                        CalculateAbsoluteChannelNumber(PositionWrite, actualChannelNo),
                        typeof(DPTScaling),
                        EDatapointRole.BlindPositionState,
                        true,
                        projectTranslationList);
                }

                // The name is taken only from the three required data points, because the optional
                // ones may be null.
                var deviceName = ParserShared.GetDeviceName(new DeviceDatapoint[] { longTimeOperationDp, shortTimeOperationDp, PositionWriteDp }, currentProjectEpdAddresses);
                devices.Add(df.CreateBlind(deviceName, longTimeOperationDp, shortTimeOperationDp, PositionWriteDp, positionFeedbackDp, motionFeedbackDp));
            }

            return devices;
        }
    }
}
