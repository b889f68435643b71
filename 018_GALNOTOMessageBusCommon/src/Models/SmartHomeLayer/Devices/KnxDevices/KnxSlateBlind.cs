/*
 * Adds a slat angle to a blind, using two extra datapoints located by role (AngleWrite and
 * AngleFeedback). Telegrams to the angle feedback address are handled here; every other telegram
 * goes to KnxBlind. Angle commands are sent here and every other action goes to the base. Value
 * merges the base's position and motion into one cached SlateBlindValue on each read, so the angle
 * survives while the blind state stays current.
 */
using System.Linq;
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>A blind with slats: the blind's position and motion plus the slat angle.</summary>
    public class KnxSlateBlind : KnxBlind, ISlateBlind
    {
        /// <summary>
        /// One instance is reused for the object's lifetime. It holds the angle between telegrams,
        /// while position and motion are overwritten on each Value read.
        /// </summary>
        private readonly SlateBlindValue slateValue = new SlateBlindValue();

        /// <summary>
        /// Lower-case name fragments that mark slat datapoints.
        /// </summary>
        public static string[] SlateNameIdentifiers = { "slat", "lamelle" }; // SLAT ANGLE

        public KnxSlateBlind(string name, DeviceDatapoint upDownWriteDatapoint, DeviceDatapoint stepWriteDatapoint, DeviceDatapoint positionWriteDatapoint,
                             DeviceDatapoint positionFeedbackDatapoint, DeviceDatapoint motionFeedbackDatapoint, DeviceDatapoint angleWriteDatapoint,
                             DeviceDatapoint angleFeedbackDatapoint, ITelegramsSender telegramsSender)
            : base(name, EDeviceType.SlateBlind, upDownWriteDatapoint, stepWriteDatapoint, positionWriteDatapoint, positionFeedbackDatapoint, motionFeedbackDatapoint, telegramsSender)
        {
            // Roles are overwritten so that the role-based lookups below find these datapoints,
            // whatever role they arrived with.
            angleWriteDatapoint.DatapointRole = EDatapointRole.AngleWrite;
            angleFeedbackDatapoint.DatapointRole = EDatapointRole.AngleFeedback;
            Datapoints.Add(angleWriteDatapoint);
            Datapoints.Add(angleFeedbackDatapoint);
        }

        public KnxSlateBlind(SlateBlindDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Datapoints.Add(new DeviceDatapoint(dto.AngleWriteAddress, new DPTAngle(), false, false, EDatapointRole.AngleWrite));
            Datapoints.Add(new DeviceDatapoint(dto.AngleFeedbackAddress, new DPTAngle(), true, true, EDatapointRole.AngleFeedback));
        }

        [JsonIgnore]
        public DeviceDatapoint AngleWriteDatapoint => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.AngleWrite);

        [JsonIgnore]
        public DeviceDatapoint AngleFeedbackDatapoint => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.AngleFeedback);

        /// <summary>The blind's position and motion (kept by KnxBlind) with the slat angle.</summary>
        public new SlateBlindValue Value
        {
            get
            {
                // Copied on every read, so callers see the base blind's latest state even when no
                // angle telegram has arrived.
                slateValue.Position = base.Value.Position;
                slateValue.IsMoving = base.Value.IsMoving;
                return slateValue;
            }
        }

        /// <summary>A blind whose function also has a writable slat angle datapoint (DPT 5.003 or a slat name).</summary>
        public static bool IsSlateBlind(EpdFunction function)
        {
            // True for a blind function that has at least one writable datapoint with a group
            // address whose type is DPTAngle or whose ObjectFunction contains "slat" or "lamelle"
            // in any case; a null ObjectFunction counts as empty. Example: a DPTAngle datapoint
            // with the write flag set but no group addresses does not qualify.
            return IsBlind(function)
                   && function.Datapoints.Any(dp => dp.WriteFlag && dp.GroupAddresses.Count > 0
                                                  && (dp.DatapointType.ID == DPTAngle.IDENTIFIER || (dp.ObjectFunction ?? string.Empty).ToLower().Contains("slat")
                                                      || (dp.ObjectFunction ?? string.Empty).ToLower().Contains("lamelle")));
        }

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // Checked first: a telegram for the angle address never reaches KnxBlind, and it
            // notifies even when the angle is unchanged.
            if (AngleFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(AngleFeedbackDatapoint.GroupAddress)))
            {
                AngleFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                slateValue.Angle = ((DPTAngle)AngleFeedbackDatapoint.DatapointType).GetValue();
                OnValueChanged(nameof(Value));
                return;
            }
            base.HandleTelegram(telegram);
        }

        public override bool Execute(SmartHomeCommandModel command)
        {
            if (command.Action == EAction.Angle)
            {
                // An empty parameter or a missing write datapoint returns false without sending
                // anything.
                if (string.IsNullOrEmpty(command.Parameter) || AngleWriteDatapoint == null)
                    return false;
                // The parameter text goes to the sender unchanged, together with the datapoint
                // type ID.
                return telegramsSender.SendCommand(AngleWriteDatapoint.GroupAddress, command.Parameter, AngleWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
            }
            return base.Execute(command);
        }
    }
}
