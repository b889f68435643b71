/*
 * Models a KNX ventilation unit whose fan speed, and optionally its temperatures, are reached
 * through group-address datapoints. Either constructor fills the inherited Datapoints list, from
 * datapoint objects or from a DTO's address strings, and the role properties then find and cache
 * each datapoint by its role. Incoming telegrams are matched by destination address against the
 * feedback datapoints and decoded into the shared VentilationValue, raising OnValueChanged.
 * Execute turns commands into GroupValueWrite telegrams on the write datapoints, and equality
 * rests only on the two fan speed datapoints.
 */
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Interfaces;
using TaldaLor.API.Model.Templates;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Interface.Util;
using Newtonsoft.Json;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation
{
    public class VentilationFanSpeedControl : KnxVentilation, IVentilation
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<VentilationFanSpeedControl>();
        /// <summary>
        /// Holds the decoded state that HandleTelegram updates and Value exposes; the parameterless
        /// constructor leaves it unset.
        /// </summary>
        private VentilationValue value;

        /// <summary>
        /// These fields act as caches for the role properties below; when null, the matching
        /// property searches Datapoints by role on first access and stores the result.
        /// </summary>
        private DeviceDatapoint fanSpeedWriteDatapoint;
        private DeviceDatapoint fanSpeedFeedbackDatapoint;
        private DeviceDatapoint temperatureWriteDatapoint;
        private DeviceDatapoint temperatureFeedbackDatapoint;
        private DeviceDatapoint roomTemperatureFeedbackDatapoint;

        /// <summary>
        /// Defaults to 1, 2 and 3 in the datapoint constructor and is copied from the DTO in the
        /// other.
        /// </summary>
        public int FanSpeedLevel1Value { get; set; }
        public int FanSpeedLevel2Value { get; set; }
        public int FanSpeedLevel3Value { get; set; }


        public VentilationFanSpeedControl()
        {

        }
        /// <summary>
        /// Only the three temperature datapoints may be null here; each non-null one is added to
        /// Datapoints, while both fan speed datapoints are always added.
        /// </summary>
        public VentilationFanSpeedControl(string name, DeviceDatapoint fanSpeedWriteDatapoint,
           DeviceDatapoint fanSpeedFeedbackDatapoint, DeviceDatapoint temperatureWriteDatapoint,
           DeviceDatapoint temperatureFeedbackDatapoint, DeviceDatapoint roomTemperatureFeedbackDatapoint, ITelegramsSender telegramSender) : base(name, telegramSender)
        {
            value = new VentilationValue();
            this.temperatureWriteDatapoint = temperatureWriteDatapoint;
            FanSpeedLevel1Value = 1;
            FanSpeedLevel2Value = 2;
            FanSpeedLevel3Value = 3;
            this.temperatureFeedbackDatapoint = temperatureFeedbackDatapoint;

            this.fanSpeedFeedbackDatapoint = fanSpeedFeedbackDatapoint;

            this.roomTemperatureFeedbackDatapoint = roomTemperatureFeedbackDatapoint;
            this.fanSpeedWriteDatapoint = fanSpeedWriteDatapoint;
            if (temperatureWriteDatapoint != null)
            {
                Datapoints.Add(temperatureWriteDatapoint);
            }

            if (temperatureFeedbackDatapoint != null)
            {
                Datapoints.Add(temperatureFeedbackDatapoint);
            }

            if (roomTemperatureFeedbackDatapoint != null)
            {
                Datapoints.Add(roomTemperatureFeedbackDatapoint);
            }

            Datapoints.Add(fanSpeedWriteDatapoint);
            Datapoints.Add(fanSpeedFeedbackDatapoint);

            value = new VentilationValue();
        }

        /// <summary>
        /// Builds every datapoint from the DTO's address strings. Both fan speed addresses are
        /// always added with a scaling type, and each temperature address is added only when it is
        /// non-empty, so absent temperatures leave no entry for the role lookups to find.
        /// </summary>
        public VentilationFanSpeedControl(VentilationFanSpeedControlDTO ventilationFanSpeedControlDTO,
            ITelegramsSender telegramsSender) : base(ventilationFanSpeedControlDTO,
            telegramsSender)
        {
            value = new VentilationValue();

            FanSpeedLevel1Value = ventilationFanSpeedControlDTO.FanSpeedLevel1Value;
            FanSpeedLevel2Value = ventilationFanSpeedControlDTO.FanSpeedLevel2Value;
            FanSpeedLevel3Value = ventilationFanSpeedControlDTO.FanSpeedLevel3Value;
            MinimalTemperature = ventilationFanSpeedControlDTO.MinimalTemperature;
            MaximalTemperature = ventilationFanSpeedControlDTO.MaximalTemperature;

            // The role set here is what FanSpeedWriteDatapoint later uses to find this entry,
            // since the fields stay null in this constructor.
            Datapoints.Add(new DeviceDatapoint(ventilationFanSpeedControlDTO.FanSpeedWriteAddress,
                new DPTScaling(), false, false, EDatapointRole.FanSpeedWrite));

            Datapoints.Add(new DeviceDatapoint(ventilationFanSpeedControlDTO.FanSpeedFeedbackAddress,
                new DPTScaling(), true, true, EDatapointRole.FanSpeedFeedback));

            // Null and "" both skip the datapoint, so TemperatureWriteDatapoint then resolves to
            // null.
            if (!string.IsNullOrEmpty(ventilationFanSpeedControlDTO.VentilationTemperatureWriteAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationFanSpeedControlDTO.VentilationTemperatureWriteAddress,
                    new DPTValueTemp(), false, false, EDatapointRole.WriteTemperature));
            }


            if (!string.IsNullOrEmpty(ventilationFanSpeedControlDTO.VentilationTemperatureFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationFanSpeedControlDTO.VentilationTemperatureFeedbackAddress,
                    new DPTValueTemp(), true, true, EDatapointRole.TemperatureFeedback));
            }

            if (!string.IsNullOrEmpty(ventilationFanSpeedControlDTO.RoomTemperatureAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationFanSpeedControlDTO.RoomTemperatureAddress,
                    new DPTValueTemp(), true, true, EDatapointRole.RoomTemperature));
            }
        }

        /// <summary>
        /// Single throws when no entry or more than one entry carries the role, so exactly one fan
        /// speed write datapoint must be in Datapoints.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint FanSpeedWriteDatapoint =>
            fanSpeedWriteDatapoint ?? (fanSpeedWriteDatapoint =
                Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.FanSpeedWrite));

        [JsonIgnore]
        public DeviceDatapoint FanSpeedFeedbackDatapoint =>
            fanSpeedFeedbackDatapoint ?? (fanSpeedFeedbackDatapoint =
                Datapoints.Single(
                    dp => dp.DatapointRole == EDatapointRole.FanSpeedFeedback));

        /// <summary>
        /// SingleOrDefault yields null when the role is missing, so this and the other temperature
        /// lookups can return null. A null result is not cached, and the list is searched again on
        /// the next access.
        /// </summary>
        public DeviceDatapoint TemperatureWriteDatapoint => temperatureWriteDatapoint ?? (temperatureWriteDatapoint =
                                                                Datapoints.SingleOrDefault(
                                                                    dp => dp.DatapointRole ==
                                                                          EDatapointRole.WriteTemperature));

        public DeviceDatapoint TemperatureFeedbackDatapoint => temperatureFeedbackDatapoint ??
                                                              (temperatureFeedbackDatapoint =
                                                                  Datapoints.SingleOrDefault(
                                                                      dp => dp.DatapointRole ==
                                                                            EDatapointRole.TemperatureFeedback));

        public DeviceDatapoint RoomTemperatureFeedbackDatapoint => roomTemperatureFeedbackDatapoint ??
                                                                  (roomTemperatureFeedbackDatapoint =
                                                                      Datapoints.SingleOrDefault(
                                                                          dp => dp.DatapointRole ==
                                                                                EDatapointRole.RoomTemperature));

        public override VentilationValue Value => value;


        /// <summary>
        /// Routes a telegram to at most one datapoint by comparing its destination bytes with each
        /// feedback group address. Fan speed is tested first and returns at once; room temperature
        /// is tested before ventilation temperature, so if both used the same address, only
        /// ActualTemperature would be updated.
        /// </summary>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (FanSpeedFeedbackDatapoint != null &&
                telegram.DestinationAddress.SequenceEqual(
                    GroupAddressUtil.GetGroupAddress(FanSpeedFeedbackDatapoint.GroupAddress)))
            {
                // The datapoint type decodes the payload and keeps it, and GetValue on the next
                // line reads that stored value back.
                FanSpeedFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                value.FanSpeed = (int)((MultiStateDPT) FanSpeedFeedbackDatapoint.DatapointType).GetValue();
                // Fan speed notifies on every matching telegram, even when the speed is unchanged,
                // unlike the temperature branches below.
                OnValueChanged("FanSpeed");
                return;
            }

            if (RoomTemperatureFeedbackDatapoint != null &&
                telegram.DestinationAddress.SequenceEqual(
                    GroupAddressUtil.GetGroupAddress(RoomTemperatureFeedbackDatapoint.GroupAddress)))
            {
                RoomTemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                double tempRoomTemperature = ((DPTValueTemp) RoomTemperatureFeedbackDatapoint.DatapointType).GetValue();
                // Exact double comparison: a repeated reading with the same value raises no event,
                // while any difference raises one, e.g. 21.0 followed by 21.02.
                if (tempRoomTemperature != Value.ActualTemperature)
                {
                    value.ActualTemperature = tempRoomTemperature;
                    OnValueChanged("ActualTemperature");
                }
            }
            else if (TemperatureFeedbackDatapoint != null &&
                     telegram.DestinationAddress.SequenceEqual(
                         GroupAddressUtil.GetGroupAddress(TemperatureFeedbackDatapoint.GroupAddress)))
            {
                TemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                double tempTemperature = ((DPTValueTemp) TemperatureFeedbackDatapoint.DatapointType).GetValue();

                if (tempTemperature != Value.Temperature)
                {
                    value.Temperature = tempTemperature;
                    OnValueChanged("Temperature");
                }
            }
        }


        /// <summary>
        /// Returns true once a telegram has been handed to the sender and false for any other
        /// action. command.Parameter goes out unchanged, with the write datapoint's type ID used to
        /// encode it.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                case EAction.FanSpeed:
                    telegramsSender.SendCommand(FanSpeedWriteDatapoint.GroupAddress,
                        command.Parameter, FanSpeedWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    return true;
                // Needs a temperature write datapoint in Datapoints; without one,
                // TemperatureWriteDatapoint is null and reading its GroupAddress throws.
                case EAction.Temperature:
                    telegramsSender.SendCommand(TemperatureWriteDatapoint.GroupAddress,
                        command.Parameter, TemperatureWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    return true;
                default:
                    // Unsupported actions are logged and reported through the false return;
                    // nothing is sent.
                    log.Warn("Unsupported Action: {0}", command.Action);
                    return false;
            }
        }

        /// <summary>
        /// Two instances are equal only when they have the same runtime type and both fan speed
        /// datapoints are equal; the temperature datapoints and the level values are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType())
                return false;

            VentilationFanSpeedControl tmpVentilationFanSpeedControl = (VentilationFanSpeedControl) obj;
            if (FanSpeedWriteDatapoint.Equals(tmpVentilationFanSpeedControl.FanSpeedWriteDatapoint))
            {
                return FanSpeedFeedbackDatapoint.Equals(tmpVentilationFanSpeedControl.FanSpeedFeedbackDatapoint);
            }

            return false;
        }

        /// <summary>
        /// Combines the two fan speed group addresses with the 7/23 multiply-add pattern, e.g. two
        /// addresses with hashes a and b give (7*23 + a)*23 + b. As in Equals, the optional
        /// temperature addresses do not take part.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = 7;
            hash = hash * 23 + FanSpeedWriteDatapoint.GroupAddress.GetHashCode();
            hash = hash * 23 + FanSpeedFeedbackDatapoint.GroupAddress.GetHashCode();

            return hash;
        }

        /// <summary>
        /// The group type is fixed for every instance and does not depend on which datapoints were
        /// configured.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;
    }
}
