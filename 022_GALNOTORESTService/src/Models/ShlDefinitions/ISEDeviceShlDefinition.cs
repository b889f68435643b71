/*
 * Turns a definition for a remote-access device into at most one device per channel, using twelve
 * datapoint indices that are read from JSON. ParseOneChannel builds four write datapoints of type
 * DPTEnable and eight feedback datapoints: five of type DPTState, one of DPTAlarm and two of
 * DPTString8859. Each of them is built through
 * SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint with its own role and with the shared
 * group address use-count dictionary. Unlike the blind definition, every datapoint is required and
 * none has a fallback. If all twelve exist, the device factory receives them together with a name
 * derived from the write datapoints.
 */
using System;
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
    public class ISEDeviceShlDefinition : AbstractShlDefinition
    {
        private int portalWrite;

        /// <summary>
        /// When the JSON omits this property, Json.NET fills it with -1 because DefaultValue is
        /// combined with Populate handling. All eleven index properties that follow work the same
        /// way, so any index left out of the definition arrives as -1.
        /// </summary>
        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int PortalWrite
        {
            get { return portalWrite; }
            set { portalWrite = value; }
        }

        private int installersWrite;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int InstallersWrite
        {
            get { return installersWrite; }
            set { installersWrite = value; }
        }

        private int quickConnectWrite;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int QuickConnectWrite
        {
            get { return quickConnectWrite; }
            set { quickConnectWrite = value; }
        }

        private int residentalWrite;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int ResidentalWrite
        {
            get { return residentalWrite; }
            set { residentalWrite = value; }
        }

        private int portalFeedback;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int PortalFeedback
        {
            get { return portalFeedback; }
            set { portalFeedback = value; }
        }

        private int installersFeedback;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int InstallersFeedback
        {
            get { return installersFeedback; }
            set { installersFeedback = value; }
        }

        private int quickConnectFeedback;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int QuickConnectFeedback
        {
            get { return quickConnectFeedback; }
            set { quickConnectFeedback = value; }
        }

        private int residentalFeedback;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int ResidentalFeedback
        {
            get { return residentalFeedback; }
            set { residentalFeedback = value; }
        }

        private int remoteAccessFeedback;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int RemoteAccessFeedback
        {
            get { return remoteAccessFeedback; }
            set { remoteAccessFeedback = value; }
        }

        private int errorFeedback;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int ErrorFeedback
        {
            get { return errorFeedback; }
            set { errorFeedback = value; }
        }

        private int errorOneMessageFeedback;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int ErrorOneMessageFeedback
        {
            get { return errorOneMessageFeedback; }
            set { errorOneMessageFeedback = value; }
        }

        private int errorTwoMessageFeedback;

        [System.ComponentModel.DefaultValue(-1)]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
        public int ErrorTwoMessageFeedback
        {
            get { return errorTwoMessageFeedback; }
            set { errorTwoMessageFeedback = value; }
        }

        /// <summary>
        /// Looks up all twelve datapoints first and decides only afterwards whether to build the
        /// device, so a datapoint is looked up even when an earlier one has already come back null.
        /// Each index is first converted into a channel number for this channel by
        /// CalculateAbsoluteChannelNumber, and the lookup uses that number.
        /// </summary>
        internal override List<KnxDevice> ParseOneChannel(DeviceDTO device, IDictionary<EpdGroupAddress, int> groupAddressUseCount, IEnumerable<EpdGroupAddress> allGroupAddresses, int channelNumber, DeviceFactory deviceFactory)
        {
            var devices = new List<KnxDevice>();
            // The four write datapoints all use DPTEnable and differ only in their index and their
            // role. They are passed false as the fifth argument, while the eight feedback
            // datapoints below are passed true.
            var portalWriteDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(PortalWrite, channelNumber), typeof(DPTEnable), EDatapointRole.ISEPortalWrite, false, groupAddressUseCount);
            var installersWriteDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(InstallersWrite, channelNumber), typeof(DPTEnable), EDatapointRole.ISEInstallersWrite, false, groupAddressUseCount);
            var quickConnectWriteDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(QuickConnectWrite, channelNumber), typeof(DPTEnable), EDatapointRole.ISEQuickConnectWrite, false, groupAddressUseCount);
            var residentalWriteDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ResidentalWrite, channelNumber), typeof(DPTEnable), EDatapointRole.ISEResidentalWrite, false, groupAddressUseCount);

            // Five of the feedback datapoints are plain states. Error feedback uses DPTAlarm, and
            // the two error messages use DPTString8859, which is a text type rather than a boolean
            // one.
            var portalFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(PortalFeedback, channelNumber), typeof(DPTState), EDatapointRole.ISEPortalState, true, groupAddressUseCount);
            var installersFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(InstallersFeedback, channelNumber), typeof(DPTState), EDatapointRole.ISEInstallersState, true, groupAddressUseCount);
            var quickConnectFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(QuickConnectFeedback, channelNumber), typeof(DPTState), EDatapointRole.ISEQuickConnectState, true, groupAddressUseCount);
            var residentalFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ResidentalFeedback, channelNumber), typeof(DPTState), EDatapointRole.ISEResidentalState, true, groupAddressUseCount);
            var remoteAccessFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(RemoteAccessFeedback, channelNumber), typeof(DPTState), EDatapointRole.ISERemotAccessState, true, groupAddressUseCount);
            var errorFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ErrorFeedback, channelNumber), typeof(DPTAlarm), EDatapointRole.ISEErrorState, true, groupAddressUseCount);
            var errorOneMessageFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ErrorOneMessageFeedback, channelNumber), typeof(DPTString8859), EDatapointRole.ISEErrorOneMessage, true, groupAddressUseCount);
            var errorTwoMessageFeedbackDp = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ErrorTwoMessageFeedback, channelNumber), typeof(DPTString8859), EDatapointRole.ISEErrorTwoMessage, true, groupAddressUseCount);

            // A single null among the twelve datapoints means no device is built for this channel.
            // There is no partial device and no fallback datapoint, so an incomplete definition or
            // a missing group address yields an empty list.
            if ((portalWriteDp != null) &&
                (installersWriteDp != null) &&
                (quickConnectWriteDp != null) &&
                (residentalWriteDp != null) &&
                (portalFeedbackDp != null) &&
                (installersFeedbackDp != null) &&
                (quickConnectFeedbackDp != null) &&
                (residentalFeedbackDp != null) &&
                (remoteAccessFeedbackDp != null) &&
                (errorFeedbackDp != null) &&
                (errorOneMessageFeedbackDp != null) &&
                (errorTwoMessageFeedbackDp != null))
            {
                // Only the four write datapoints feed the device name, so the eight feedback
                // datapoints have no effect on it.
                var deviceName = ParserShared.GetDeviceName(new DeviceDatapoint[] { portalWriteDp, installersWriteDp, quickConnectWriteDp, residentalWriteDp }, allGroupAddresses);
                // The twelve datapoints are passed by position, so this order must follow the
                // parameter order of CreateKnxISERemoteDevice. Swapping two arguments of the same
                // type would still compile but would bind a datapoint to the wrong slot. The
                // second argument is always String.Empty here.
                devices.Add(
                    deviceFactory.CreateKnxISERemoteDevice(
                        deviceName,
                       String.Empty,
                        portalWriteDp,
                        installersWriteDp,
                        quickConnectWriteDp,
                        residentalWriteDp,
                        portalFeedbackDp,
                        installersFeedbackDp,
                        quickConnectFeedbackDp,
                        residentalFeedbackDp,
                        remoteAccessFeedbackDp,
                        errorFeedbackDp,
                        errorOneMessageFeedbackDp,
                        errorTwoMessageFeedbackDp)
                    );
            }

            // Holds either no device or exactly one device.
            return devices;
        }

    }
}
