/*
 * Base for KNX switch devices that keep one Write-role and one Feedback-role datapoint in the
 * inherited Datapoints list. The constructors add these two datapoints and create the SwitchValue.
 * HandleTelegram sets Value.IsOn from telegrams sent to the feedback address and raises a change
 * for Value. Execute turns On and Off commands into group-value writes on the write address.
 * IsSwitch tests a parsed function for a writable on/off datapoint, and equality and hashing both
 * rest on the two datapoints, which are looked up on first use and then cached.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Interface.Util;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public abstract class AbstractSwitch : KnxDevice, ISwitch
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<AbstractSwitch>();

        /// <summary>
        /// Datapoint type IDs that mark a function's datapoint as a switch write target; IsSwitch
        /// compares against them by exact string match.
        /// </summary>
        private static readonly string[] SwitchWriteIdentifiers = ["1.xxx_ON_OFF_ACTION"];

        /// <summary>
        /// Caches for the two role lookups below; they stay null until first read.
        /// </summary>
        private DeviceDatapoint? feedbackDatapoint;
        private DeviceDatapoint? writeDatapoint;

        /// <summary>
        /// Resolved on first read with Single, which throws InvalidOperationException if Datapoints
        /// holds no Write-role entry or more than one. After that the cached datapoint is returned
        /// even if Datapoints changes.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint WriteDatapoint => writeDatapoint ??= Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.Write);
        /// <summary>
        /// Same lookup and caching as WriteDatapoint, for the Feedback role.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint FeedbackDatapoint => feedbackDatapoint ??= Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.Feedback);

        /// <summary>
        /// Assigned only by constructors; the parameterless one leaves it unassigned.
        /// </summary>
        public SwitchValue Value { get; private set; }

        protected AbstractSwitch() : base()
        {

        }

        /// <summary>
        /// Adds no datapoints, so the caller must add one Write and one Feedback datapoint before
        /// either property is read.
        /// </summary>
        protected AbstractSwitch(ITelegramsSender telegramsSender) : base(telegramsSender)
        {
            Value = new SwitchValue();
        }

        protected AbstractSwitch(EDeviceType deviceType, string name, DeviceDatapoint writeDatapoint, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender) : base(deviceType, name, telegramsSender)
        {
            Value = new SwitchValue();
            Datapoints.Add(writeDatapoint);
            Datapoints.Add(feedbackDatapoint);
        }

        /// <summary>
        /// Both datapoints use DPTSwitch. The write one has its read and feedback flags false,
        /// while the feedback one has both true.
        /// </summary>
        protected AbstractSwitch(SwitchDTO switchDTO, ITelegramsSender telegramsSender) : base(switchDTO, telegramsSender)
        {
            Value = new SwitchValue();
            Datapoints.Add(new DeviceDatapoint(switchDTO.WriteAddress, new DPTSwitch(), false, false, EDatapointRole.Write));
            Datapoints.Add(new DeviceDatapoint(switchDTO.FeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.Feedback));
        }

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // Only telegrams whose destination bytes equal the feedback address, as converted by
            // GroupAddressUtil, are handled. Any others, including writes to the write address,
            // are ignored.
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
            {
                // The payload is decoded into the datapoint type first, so that GetValue reads
                // this telegram's value.
                FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // A raw value of 1 means on, and any other value, such as 0, gives false. The cast
                // throws InvalidCastException if the feedback type is not DPTSwitch.
                bool value = (int)((DPTSwitch)FeedbackDatapoint.DatapointType).GetValue() == 1;
                Value.IsOn = value;
                // Raised on every matching telegram, even when IsOn did not change.
                OnValueChanged(nameof(Value));
            }
        }

        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                // Returns true once the command is handed to the sender, without waiting for any
                // feedback.
                case EAction.On:
                case EAction.Off:
                    // By name, not Action.ToString(): On and Off have aliases (SWITCH_ON …) that ToString may give.
                    telegramsSender.SendCommand(WriteDatapoint.GroupAddress, command.Action == EAction.On ? nameof(EAction.On) : nameof(EAction.Off), WriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    return true;
                // Any other action sends nothing.
                default:
                    log.Warn("{Action} is no valid switch action.", command.Action);
                    return false;
            }
        }

        public static bool IsSwitch(EpdFunction function)
        {
            // For example, a datapoint of type 1.xxx_ON_OFF_ACTION with its write flag set and one
            // group address makes the function a switch. The same datapoint with an empty address
            // list does not.
            return function.Datapoints.Any(dp => SwitchWriteIdentifiers.Contains(dp.DatapointType.ID)
                                                && dp.WriteFlag
                                                && dp.GroupAddresses.Count > 0);
        }

        public override bool Equals(object? obj)
        {
            // The runtime types must match exactly, so two different switch subclasses with the
            // same addresses are unequal.
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            // Reading the datapoints here can throw as described for the lazy lookups.
            // DeviceDatapoint compares only group addresses, so two switches are equal when both
            // addresses match.
            if (!WriteDatapoint.Equals((obj as AbstractSwitch)!.WriteDatapoint))
            {
                return false;
            }
            return FeedbackDatapoint.Equals((obj as AbstractSwitch)!.FeedbackDatapoint);
        }

        public override int GetHashCode()
        {
            // The hash mixes the two datapoint hashes, each derived from a group address, which
            // keeps it consistent with Equals. Example: 11 * 5233 = 57563, then the write hash is
            // added and the sum is multiplied by 5233 again. In the default unchecked context any
            // overflow wraps.
            var hashCode = 11;
            hashCode = hashCode * 5233 + WriteDatapoint.GetHashCode();
            hashCode = hashCode * 5233 + FeedbackDatapoint.GetHashCode();
            return hashCode;
        }
    }
}
