/*
 * Models a KNX blind that sends up/down, step and position telegrams and reads position and motion
 * feedback. Its datapoints come either straight from a parser through the first constructor or
 * from a BlindDTO, where each one is tagged with a role. The exposed datapoint properties return
 * the stored field, or else look the datapoint up by that role and keep what they find. The static
 * IsBlind decides from a function's datapoints whether it should become a blind. HandleTelegram
 * updates the shared BlindValue and raises a value change, while Execute turns a command into one
 * group-value write.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model.Templates;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Interface.Util;
using System;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public partial class KnxBlind : KnxDevice, IBlind
    {
        /// <summary>
        /// Used by Execute to warn about commands it rejects without sending anything.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<KnxBlind>();

        // Numbers as the datapoint types give them ("1.008"); "1" stands for a one-bit type without sub type
        public static string[] LongTimeOperationDptIdentifiers = { "1", "1.002", "1.008" }; // UP DOWN
        /// <summary>
        /// "1" and "1.008" appear in this list and in the long-time list, so in IsBlind one
        /// datapoint of such a type can count as both kinds of operation.
        /// </summary>
        public static string[] ShortTimeOperationDptIdentifiers = { "1", "1.001", "1.007", "1.008", "17.001" }; // STEP CONTROL
        /// <summary>
        /// IsBlind matches this list in the query it names scenes.
        /// </summary>
        public static string[] PositionBlindDptIdentifiers = { "5.001" }; // POSITION 

        public static string[] MotionDptIdentifiers = { "1.001" }; // MOVEMENT FEEDBACK

        public static string[] LongTimeOperationNameIdentifiers = { "up down", "hoch runter", "lang", "schließen" };       // UP DOWN
        public static string[] ShortTimeOperationNameIdentifiers = { "step", "stop", "kurz", "slat" };   // STEP CONTROL
        public static string[] MovementFeedbackNameIdentifiers = { "movement", "bewe" };       // MOVEMENT FEEDBACK
        /// <summary>
        /// Compared against the lower-cased ObjectFunction in IsBlind, so these entries must stay
        /// lower case to match.
        /// </summary>
        public static string[] SceneNameIdentifiers = { "scene", "szene" };

        /// <summary>
        /// One instance is mutated in place by HandleTelegram and handed out by Value, so holders
        /// of Value see later feedback.
        /// </summary>
        private readonly BlindValue value;

        // Datapoint update state
        private DeviceDatapoint upDownWriteDatapoint;
        /// <summary>
        /// Each field stays null until the parser constructor sets it or its property first finds
        /// it by role; the DTO constructor leaves them all null.
        /// </summary>
        private DeviceDatapoint stepWriteDatapoint;
        private DeviceDatapoint positionWriteDatapoint;
        private DeviceDatapoint positionFeedbackDatapoint;
        private DeviceDatapoint motionFeedbackDatapoint;


        #region Constructors

        // FOR AUTO MAPPING
        protected KnxBlind() { }

        /// <summary>
        /// Up/down and step are added to Datapoints in every case, while the three other datapoints
        /// are added only when non-null, so Datapoints lists only the optional ones actually
        /// present.
        /// </summary>
        public KnxBlind(string name, EDeviceType deviceType,
                        DeviceDatapoint upDownWriteDatapoint, DeviceDatapoint stepWriteDatapoint, DeviceDatapoint positionWriteDatapoint,
                        DeviceDatapoint positionFeedbackDatapoint, DeviceDatapoint motionFeedbackDatapoint, ITelegramsSender telegramsSender) : base(deviceType, name, telegramsSender)
        {
            this.value = new BlindValue();
            // Kept by their place, as the light dimming does: a parser's datapoints carry roles of their own.
            this.upDownWriteDatapoint = upDownWriteDatapoint;
            this.stepWriteDatapoint = stepWriteDatapoint;
            this.positionWriteDatapoint = positionWriteDatapoint;
            this.positionFeedbackDatapoint = positionFeedbackDatapoint;
            this.motionFeedbackDatapoint = motionFeedbackDatapoint;

            Datapoints.Add(upDownWriteDatapoint);
            Datapoints.Add(stepWriteDatapoint);
            if (positionWriteDatapoint != null)
                Datapoints.Add(positionWriteDatapoint);
            if (positionFeedbackDatapoint != null)
                Datapoints.Add(positionFeedbackDatapoint);
            if (motionFeedbackDatapoint != null)
                Datapoints.Add(motionFeedbackDatapoint);

        }

        /// <summary>
        /// The roles given here are exactly the ones the exposed properties search for, so a role
        /// changed here must also change in the matching property. Optional addresses that are null
        /// or empty create no datapoint, and the matching property then returns null.
        /// </summary>
        public KnxBlind(BlindDTO blindDTO, ITelegramsSender telegramsSender) : base(blindDTO, telegramsSender)
        {
            this.value = new BlindValue();

            Datapoints.Add(new DeviceDatapoint(blindDTO.UpDownWriteAddress, new DPTUpDown(), false, false, EDatapointRole.ACTUATING_FUNCTION));
            Datapoints.Add(new DeviceDatapoint(blindDTO.StepWriteAddress, new DPTStep(), false, false, EDatapointRole.STATUS_DISPLAY));
            if (!string.IsNullOrEmpty(blindDTO.PositionWriteAddress))
                Datapoints.Add(new DeviceDatapoint(blindDTO.PositionWriteAddress, new DPTScaling(), false, false, EDatapointRole.STEP_VALUE));

            if (!string.IsNullOrEmpty(blindDTO.PositionFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(blindDTO.PositionFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.REMINDER));

            if (!string.IsNullOrEmpty(blindDTO.MotionFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(blindDTO.MotionFeedbackAddress, new DPTStart(), true, true, EDatapointRole.COLLECTIVE_WARNING));
        }

        #endregion

        #region Exposed datapoints

        /// <summary>
        /// Single throws when no datapoint or more than one carries the role, so a blind without an
        /// up/down datapoint fails on first use instead of yielding null.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint UpDownWriteDatapoint
                => upDownWriteDatapoint ?? (upDownWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.ACTUATING_FUNCTION));

        [JsonIgnore]
        public DeviceDatapoint StepWriteDatapoint
                => stepWriteDatapoint ?? (stepWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.STATUS_DISPLAY));

        /// <summary>
        /// SingleOrDefault gives null when the role is absent; a null result is not stored, so the
        /// search runs again on every call. It still throws if two datapoints share the role.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint PositionWriteDatapoint
                => positionWriteDatapoint ??
                    (positionWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.STEP_VALUE));

        [JsonIgnore]
        public DeviceDatapoint PositionFeedbackDatapoint
                => positionFeedbackDatapoint ??
                    (positionFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.REMINDER));

        [JsonIgnore]
        public DeviceDatapoint MotionFeedbackDatapoint
                => motionFeedbackDatapoint ??
                    (motionFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.COLLECTIVE_WARNING));

        #endregion

        /// <summary>
        /// Every query below keeps only datapoints with the write flag set, the transmit flag clear
        /// and at least one group address. The queries are lazy, so each Count() enumerates the
        /// function's datapoints again.
        /// </summary>
        public static bool IsBlind(EpdFunction function)
        {
            var longTimeOperationDps = function.Datapoints.Where(dp =>
                            LongTimeOperationDptIdentifiers.Contains(dp.DatapointType.ID) &&
                            dp.WriteFlag == true &&
                            dp.TransmitFlag == false &&
                            dp.GroupAddresses.Count > 0);

            var shortTimeOperationDps = function.Datapoints.Where(dp =>
                            ShortTimeOperationDptIdentifiers.Contains(dp.DatapointType.ID) &&
                            dp.WriteFlag == true &&
                            dp.TransmitFlag == false &&
                            dp.GroupAddresses.Count > 0);

            // Takes the long-time identifiers minus DPTStepValue.IDENTIFIER.
            var motionDps = function.Datapoints.Where(dp =>
                            LongTimeOperationDptIdentifiers.Where(id => id != DPTStepValue.IDENTIFIER).Contains(dp.DatapointType.ID) &&
                            dp.WriteFlag == true &&
                            dp.TransmitFlag == false &&
                            dp.GroupAddresses.Count > 0);

            // Takes the short-time identifiers minus DPTStepValue.IDENTIFIER and
            // DPTScaling.IDENTIFIER.
            var positionBlindDps = function.Datapoints.Where(dp =>
                            ShortTimeOperationDptIdentifiers.Where(id => id != DPTStepValue.IDENTIFIER && id != DPTScaling.IDENTIFIER).Contains(dp.DatapointType.ID) &&
                            dp.WriteFlag == true &&
                            dp.TransmitFlag == false &&
                            dp.GroupAddresses.Count > 0);

            // Datapoints whose lower-cased ObjectFunction contains a scene name identifier are
            // left out of this query.
            var scenes = function.Datapoints.Where(dp =>
                            PositionBlindDptIdentifiers.Contains(dp.DatapointType.ID) &&
                            dp.WriteFlag == true &&
                            dp.TransmitFlag == false &&
                            dp.GroupAddresses.Count > 0 && !SceneNameIdentifiers.Any(identifier => dp.ObjectFunction.ToLower().Contains(identifier)));

            // Rejects only when long-time or short-time operation is missing and there is also no
            // motion match. Example: a single writable "1.008" datapoint counts once in each of
            // the first two queries, so this check passes.
            if ((longTimeOperationDps.Count() < 1 || shortTimeOperationDps.Count() < 1) && motionDps.Count() < 1)
                return false;

            // Exactly one match decides at once; zero or two or more fall through to the position
            // check.
            if (scenes.Count() == 1)
                return true;

            return positionBlindDps.Count() >= 1;
        }

        public BlindValue Value
        {
            get
            {
                return value;
            }
        }

        #region Telegram handling

        /// <summary>
        /// The destination bytes are compared with the parsed group address of each feedback
        /// datapoint. Position is tried first and returns, so one telegram updates at most one
        /// field. A telegram matching neither is ignored and raises no event.
        /// </summary>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (PositionFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(PositionFeedbackDatapoint.GroupAddress)))
            {
                PositionFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The payload must be decoded into the datapoint type first, because the value is
                // read back from that type afterwards.
                value.Position = ((MultiStateDPT)(DPTScaling)PositionFeedbackDatapoint.DatapointType).GetValue();

                OnValueChanged(Constants.ValueChangedReason.DEVICE_STATUS_CHANGED);
                return;
            }

            if (MotionFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(MotionFeedbackDatapoint.GroupAddress)))
            {
                MotionFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Runs after the payload is decoded into the motion datapoint type; the result
                // becomes the shared IsMoving.
                var isMoving = GetIsMoving();
                value.IsMoving = isMoving;

                OnValueChanged(Constants.ValueChangedReason.DEVICE_STATUS_CHANGED);
            }
        }

        #endregion

        #region Actuating

        /// <summary>
        /// Executes a command on the blind and sends the matching telegram.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {

            // Returns true after a telegram is handed to the sender, and false, with nothing sent,
            // for a missing parameter, a missing position datapoint or an unhandled action.
            switch (command.Action)
            {
                case EAction.Up:
                case EAction.Down:
                    // The enum name itself, for example "Up", is passed as the value, together
                    // with the datapoint's type ID.
                    telegramsSender.SendCommand(UpDownWriteDatapoint.GroupAddress, command.Action.ToString(), UpDownWriteDatapoint.DatapointType.ID, KnxCommandType.GROUP_VALUE_WRITE);
                    break;
                case EAction.StepDown:
                case EAction.StepUp:

                    // Only StepDown and StepUp reach here, so any action that is not StepDown maps
                    // to the Up step command.
                    var buttonStatus = command.Action.ToString() == EAction.StepDown.ToString() ? SmartHomeConstants.StepControlCommand.Down : SmartHomeConstants.StepControlCommand.Up;
                    telegramsSender.SendCommand(StepWriteDatapoint.GroupAddress, buttonStatus, StepWriteDatapoint.DatapointType.ID, KnxCommandType.GROUP_VALUE_WRITE);
                    break;
                case EAction.VALUE:
                    // The parameter is passed on as-is; it is neither parsed nor range-checked
                    // here.
                    if (string.IsNullOrEmpty(command.Parameter))
                    {
                        log.Warn("Blind Value has no parameter");
                        return false;
                    }

                    // The property is used rather than the field, so a DTO-built blind gets its
                    // role lookup here.
                    if (PositionWriteDatapoint == null)
                    {
                        log.Warn("Blind has no position write datapoint");
                        return false;
                    }

                    telegramsSender.SendCommand(PositionWriteDatapoint.GroupAddress, command.Parameter, PositionWriteDatapoint.DatapointType.ID, KnxCommandType.GROUP_VALUE_WRITE);
                    break;
                default:
                    // Any action not listed above lands here, including ones added to EAction
                    // later.
                    log.Warn("Action '{Action}' not implemented on a blind", command.Action);
                    return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Combines group addresses through the properties, which may run role lookups and throw if
        /// the up/down or step datapoint is missing. Example: with step hash s and up/down hash u
        /// only, the result is (1*17+s)*17+u = 289+17s+u. Each optional datapoint that is present
        /// adds one more multiply-by-17 step.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 1;
            hashCode = hashCode * 17 + StepWriteDatapoint.GroupAddress.GetHashCode();
            hashCode = hashCode * 17 + UpDownWriteDatapoint.GroupAddress.GetHashCode();
            if (PositionWriteDatapoint != null)
                hashCode = hashCode * 17 + PositionWriteDatapoint.GroupAddress.GetHashCode();
            if (PositionFeedbackDatapoint != null)
                hashCode = hashCode * 17 + PositionFeedbackDatapoint.GroupAddress.GetHashCode();
            if (MotionFeedbackDatapoint != null)
                hashCode = hashCode * 17 + MotionFeedbackDatapoint.GroupAddress.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// Places every blind in the shades device group.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Shades;
    }


}
