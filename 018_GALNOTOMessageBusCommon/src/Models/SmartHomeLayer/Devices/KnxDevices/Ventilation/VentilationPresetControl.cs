/*
 * Models a KNX ventilation unit that is driven by a numeric preset, keeping its state in one
 * VentilationValue that incoming bus telegrams update in place. Datapoints come either directly
 * from the caller or are built from a DTO's addresses, and each role property finds its datapoint
 * by role on first use. HandleTelegram matches a telegram's destination against the feedback
 * datapoints in a fixed order, decodes the payload through that datapoint's type, stores the
 * result and raises a change notification for Value. Execute turns a command into a write telegram
 * on one of four write datapoints through the inherited telegram sender.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation
{
    public class VentilationPresetControl : KnxVentilation, IVentilation
    {
        /// <summary>
        /// Shared by all instances; in this class it is only used to warn about unsupported actions
        /// in Execute.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<VentilationPresetControl>();

        /// <summary>
        /// The single state object that HandleTelegram mutates field by field and that Value
        /// returns, so readers see the same instance as it changes.
        /// </summary>
        private VentilationValue value;
        /// <summary>
        /// These fields cache the datapoint for each role. The first constructor fills them
        /// directly; after the DTO constructor they start null and the role properties fill them on
        /// first access.
        /// </summary>
        private DeviceDatapoint ventilationPresetWriteDatapoint;
        private DeviceDatapoint ventilationPresetFeedbackDatapoint;
        private DeviceDatapoint autoModeWriteDatapoint;
        private DeviceDatapoint autoModeFeedbackDatapoint;
        private DeviceDatapoint boostWriteDatapoint;
        private DeviceDatapoint boostFeedbackDatapoint;
        private DeviceDatapoint filterDirtyStatusFeedbackDatapoint;
        private DeviceDatapoint roomHumidityFeedbackDatapoint;
        private DeviceDatapoint temperatureWriteDatapoint;
        private DeviceDatapoint temperatureFeedbackDatapoint;
        private DeviceDatapoint roomTemperatureFeedbackDatapoint;
        private DeviceDatapoint ventilationStatusFeedbackDatapoint;
        private DeviceDatapoint co2SensorFeedbackDatapoint;

        /// <summary>
        /// Leaves value null and adds no datapoints, so Value returns null until something assigns
        /// the field.
        /// </summary>
        private VentilationPresetControl() { }

        /// <summary>
        /// The preset write and feedback datapoints are required; every other datapoint may be
        /// null, which marks that feature as absent.
        /// </summary>
        public VentilationPresetControl(string name,
            DeviceDatapoint ventilationPresetWriteDatapoint,
            DeviceDatapoint ventilationPresetFeedbackDatapoint,
            DeviceDatapoint autoModeWriteDatapoint,
            DeviceDatapoint autoModeFeedbackDatapoint,
            DeviceDatapoint boostWriteDatapoint,
            DeviceDatapoint boostFeedbackDatapoint,
            DeviceDatapoint filterDirtyStatusFeedbackDatapoint,
            DeviceDatapoint roomHumidityFeedbackDatapoint,
            DeviceDatapoint temperatureWriteDatapoint,
            DeviceDatapoint temperatureFeedbackDatapoint, 
            DeviceDatapoint roomTemperatureFeedbackDatapoint, 
            DeviceDatapoint ventilationStatusFeedbackDatapoint, 
            DeviceDatapoint co2SensorFeedbackDatapoint,
            ITelegramsSender telegramSender) : base(name, telegramSender)
        {
            value = new VentilationValue();

            this.ventilationPresetWriteDatapoint = ventilationPresetWriteDatapoint;
            this.ventilationPresetFeedbackDatapoint = ventilationPresetFeedbackDatapoint;
            this.autoModeWriteDatapoint = autoModeWriteDatapoint;
            this.autoModeFeedbackDatapoint = autoModeFeedbackDatapoint;
            this.boostWriteDatapoint = boostWriteDatapoint;
            this.boostFeedbackDatapoint = boostFeedbackDatapoint;
            this.filterDirtyStatusFeedbackDatapoint = filterDirtyStatusFeedbackDatapoint;
            this.roomHumidityFeedbackDatapoint = roomHumidityFeedbackDatapoint;
            this.temperatureWriteDatapoint = temperatureWriteDatapoint;
            this.temperatureFeedbackDatapoint = temperatureFeedbackDatapoint;
            this.roomTemperatureFeedbackDatapoint = roomTemperatureFeedbackDatapoint;
            this.ventilationStatusFeedbackDatapoint = ventilationStatusFeedbackDatapoint;
            this.co2SensorFeedbackDatapoint = co2SensorFeedbackDatapoint;

            // The two preset datapoints are added unconditionally, while the optional ones below
            // join Datapoints only when non-null, so Datapoints lists just the configured roles.
            Datapoints.Add(ventilationPresetWriteDatapoint);
            Datapoints.Add(ventilationPresetFeedbackDatapoint);

            if (autoModeWriteDatapoint != null)
                Datapoints.Add(autoModeWriteDatapoint);

            if (autoModeFeedbackDatapoint != null)
                Datapoints.Add(autoModeFeedbackDatapoint);

            if (boostWriteDatapoint != null)
                Datapoints.Add(boostWriteDatapoint);

            if (boostFeedbackDatapoint != null)
                Datapoints.Add(boostFeedbackDatapoint);

            if (filterDirtyStatusFeedbackDatapoint != null)
                Datapoints.Add(filterDirtyStatusFeedbackDatapoint);

            if (roomHumidityFeedbackDatapoint != null)
                Datapoints.Add(roomHumidityFeedbackDatapoint);

            if (temperatureWriteDatapoint != null)
                Datapoints.Add(temperatureWriteDatapoint);

            if (temperatureFeedbackDatapoint != null)
                Datapoints.Add(temperatureFeedbackDatapoint);

            if (roomTemperatureFeedbackDatapoint != null)
                Datapoints.Add(roomTemperatureFeedbackDatapoint);

            if (ventilationStatusFeedbackDatapoint != null)
                Datapoints.Add(ventilationStatusFeedbackDatapoint);

            if (co2SensorFeedbackDatapoint != null)
                Datapoints.Add(co2SensorFeedbackDatapoint);
        }

        /// <summary>
        /// Builds each datapoint from a DTO address, a fixed datapoint type and a role; the role is
        /// what the lazy properties later search for.
        /// </summary>
        public VentilationPresetControl(VentilationPresetControlDTO ventilationPresetControlDTO, ITelegramsSender telegramsSender) : base(ventilationPresetControlDTO, telegramsSender)
        {
            value = new VentilationValue();

            // Preset write and feedback use an unsigned one-byte count type and are always
            // created, whatever the DTO address holds.
            Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.VentilationPresetWriteAddress, new DPTValue1UCount(), false, false, EDatapointRole.VentilationPresetWrite));
            Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.VentilationPresetFeedbackAddress, new DPTValue1UCount(), true, true, EDatapointRole.VentilationPresetFeedback));

            // A null or empty address skips that role entirely, so its property resolves to null
            // and the matching branches in HandleTelegram and Execute cannot use it.
            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.AutoModeWriteAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.AutoModeWriteAddress, new DPTEnable(), false, false, EDatapointRole.AutoModeWrite));

            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.AutoModeFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.AutoModeFeedbackAddress, new DPTEnable(), true, true, EDatapointRole.AutoModeFeedback));

            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.BoostWriteAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.BoostWriteAddress, new DPTTrigger(), false, false, EDatapointRole.BoostWrite));

            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.BoostFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.BoostFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.BoostFeedback));

            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.FilterDirtyStatusFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.FilterDirtyStatusFeedbackAddress, new DPTBool(), true, true, EDatapointRole.FilterDirtyStatusFeedback));

            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.RoomHumidityFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.RoomHumidityFeedbackAddress, new DPTValueHumidity(), true, true, EDatapointRole.RoomHumidityFeedback));

            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.VentilationTemperatureWriteAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.VentilationTemperatureWriteAddress, new DPTValueTemp(), false, false, EDatapointRole.TemperatureWrite));

            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.VentilationTemperatureFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.VentilationTemperatureFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.TemperatureFeedback));

            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.RoomTemperatureAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.RoomTemperatureAddress, new DPTValueTemp(), true, true, EDatapointRole.RoomTemperatureFeedback));

            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.VentilationStatusFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.VentilationStatusFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.VentilationStatusFeedback));

            if (!String.IsNullOrEmpty(ventilationPresetControlDTO.Co2SensorFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(ventilationPresetControlDTO.Co2SensorFeedbackAddress, new DPTValueAirQuality(), true, true, EDatapointRole.Co2SensorFeedback));

            // The temperature limits are set only by this constructor; the datapoint-based
            // constructor leaves them at whatever the base class holds.
            MinimalTemperature = ventilationPresetControlDTO.MinimalTemperature;
            MaximalTemperature = ventilationPresetControlDTO.MaximalTemperature;
        }

        /// <summary>
        /// Single throws when no datapoint, or more than one, has this role, so a missing or
        /// duplicated preset datapoint fails on first access rather than returning null.
        /// </summary>
        public DeviceDatapoint VentilationPresetWriteDatapoint => ventilationPresetWriteDatapoint ?? (ventilationPresetWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.VentilationPresetWrite));
        public DeviceDatapoint VentilationPresetFeedbackDatapoint => ventilationPresetFeedbackDatapoint ?? (ventilationPresetFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.VentilationPresetFeedback));
        /// <summary>
        /// Json.NET skips both auto-mode properties when serializing; the other datapoint
        /// properties are serialized.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint AutoModeWriteDatapoint => autoModeWriteDatapoint ?? (autoModeWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.AutoModeWrite));
        [JsonIgnore]
        public DeviceDatapoint AutoModeFeedbackDatapoint => autoModeFeedbackDatapoint ?? (autoModeFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.AutoModeFeedback));
        /// <summary>
        /// SingleOrDefault yields null when the role is absent. Because a null result is never
        /// cached, an absent role is searched for again on every access.
        /// </summary>
        public DeviceDatapoint BoostWriteDatapoint => boostWriteDatapoint ?? (boostWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BoostWrite));
        public DeviceDatapoint BoostFeedbackDatapoint => boostFeedbackDatapoint ?? (boostFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BoostFeedback));
        public DeviceDatapoint FilterDirtyStatusFeedbackDatapoint => filterDirtyStatusFeedbackDatapoint ?? (filterDirtyStatusFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.FilterDirtyStatusFeedback));
        public DeviceDatapoint RoomHumidityFeedbackDatapoint => roomHumidityFeedbackDatapoint ?? (roomHumidityFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.RoomHumidityFeedback));
        public DeviceDatapoint TemperatureWriteDatapoint => temperatureWriteDatapoint ?? (temperatureWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.TemperatureWrite));
        public DeviceDatapoint TemperatureFeedbackDatapoint => temperatureFeedbackDatapoint ?? (temperatureFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.TemperatureFeedback));
        public DeviceDatapoint RoomTemperatureFeedbackDatapoint => roomTemperatureFeedbackDatapoint ?? (roomTemperatureFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.RoomTemperatureFeedback));
        public DeviceDatapoint VentilationStatusFeedbackDatapoint => ventilationStatusFeedbackDatapoint ?? (ventilationStatusFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.VentilationStatusFeedback));
        public DeviceDatapoint Co2SensorFeedbackDatapoint => co2SensorFeedbackDatapoint ?? (co2SensorFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Co2SensorFeedback));

        /// <summary>
        /// Returns the mutable state object itself, not a snapshot.
        /// </summary>
        public override VentilationValue Value => value;

        /// <summary>
        /// Dispatches on the destination group address: the first branch whose datapoint matches
        /// wins, so if two roles shared an address only the earlier one would see the telegram.
        /// Telegrams matching no feedback datapoint are ignored. Each branch first lets the
        /// datapoint type decode the payload and then reads the decoded value back from that type.
        /// </summary>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // The preset feedback branch has no null check because that datapoint is required;
            // every later branch first checks that its optional datapoint exists.
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(VentilationPresetFeedbackDatapoint.GroupAddress)))
            {
                VentilationPresetFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The decoded count is converted to int and stored, and a change is raised every
                // time, even when the preset number did not change.
                var v = Convert.ToInt32(((DPTValue1UCount)VentilationPresetFeedbackDatapoint.DatapointType).GetValue());
                value.Ventilation = v;
                OnValueChanged(nameof(Value));
            }
            else if (VentilationStatusFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(VentilationStatusFeedbackDatapoint.GroupAddress)))
            {
                VentilationStatusFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var v = Convert.ToInt32(((DPTScaling)VentilationStatusFeedbackDatapoint.DatapointType).GetValue());

                // Raises a change only when the status differs from the stored one: receiving 40
                // while 40 is stored does nothing, while receiving 55 stores 55 and notifies.
                if (Math.Abs(v - Value.VentilationStatus) > 0)
                {
                    value.VentilationStatus = v;
                    OnValueChanged(nameof(Value));
                }
            }
            else if (AutoModeFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(AutoModeFeedbackDatapoint.GroupAddress)))
            {
                AutoModeFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Only ENABLE maps to true; any other decoded value turns auto mode off in the
                // state.
                bool v = ((DPTEnable)AutoModeFeedbackDatapoint.DatapointType).GetValue() == DPTEnableValues.ENABLE;

                value.AutoMode = v;
                OnValueChanged(nameof(Value));
            }
            else if (BoostFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(BoostFeedbackDatapoint.GroupAddress)))
            {
                BoostFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Boost feedback is read as a switch, so only ON counts as active; it is written
                // through a separate trigger datapoint in Execute.
                bool v = ((DPTSwitch)BoostFeedbackDatapoint.DatapointType).GetValue() == DPTSwitchValues.ON;

                value.Boost = v;
                OnValueChanged(nameof(Value));
            }
            else if (FilterDirtyStatusFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FilterDirtyStatusFeedbackDatapoint.GroupAddress)))
            {
                FilterDirtyStatusFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Like the auto-mode and boost branches, this always notifies, unlike the numeric
                // branches that compare first.
                bool v = ((DPTBool)FilterDirtyStatusFeedbackDatapoint.DatapointType).GetValue() == DPTBoolValues.TRUE;

                value.FilterDirtyStatus = v;
                OnValueChanged(nameof(Value));
            }
            else if (RoomTemperatureFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(RoomTemperatureFeedbackDatapoint.GroupAddress)))
            {
                // The room temperature lands in ActualTemperature, while the unit's own
                // temperature feedback below lands in Temperature.
                RoomTemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var v = ((DPTValueTemp)RoomTemperatureFeedbackDatapoint.DatapointType).GetValue();

                // Any non-zero difference counts as a change: 21.5 after 21.5 is ignored, 21.6
                // after 21.5 stores and notifies.
                if (Math.Abs(v - Value.ActualTemperature) > 0)
                {
                    value.ActualTemperature = v;
                    OnValueChanged(nameof(Value));
                }
            }
            else if (TemperatureFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(TemperatureFeedbackDatapoint.GroupAddress)))
            {
                TemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var v = ((DPTValueTemp)TemperatureFeedbackDatapoint.DatapointType).GetValue();

                if (Math.Abs(v - Value.Temperature) > 0)
                {
                    value.Temperature = v;
                    OnValueChanged(nameof(Value));
                }
            }
            else if (RoomHumidityFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(RoomHumidityFeedbackDatapoint.GroupAddress)))
            {
                // Humidity follows the same compare-then-notify rule as the temperatures.
                RoomHumidityFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var v = ((DPTValueHumidity)RoomHumidityFeedbackDatapoint.DatapointType).GetValue();

                if (Math.Abs(v - Value.Humidity) > 0)
                {
                    value.Humidity = v;
                    OnValueChanged(nameof(Value));
                }
            }
            else if (Co2SensorFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(Co2SensorFeedbackDatapoint.GroupAddress)))
            {
                // The CO2 reading uses the air-quality type and, like the other measurements,
                // notifies only when the value differs.
                Co2SensorFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var v = ((DPTValueAirQuality)Co2SensorFeedbackDatapoint.DatapointType).GetValue();

                if (Math.Abs(v - value.Co2Level) > 0)
                {
                    value.Co2Level = v;
                    OnValueChanged(nameof(Value));
                }
            }
        }

        /// <summary>
        /// Returns true once the write has been sent and false for unsupported actions. It does not
        /// touch Value; the state changes only when the matching feedback telegram later arrives
        /// through HandleTelegram.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                case EAction.VentilationPreset:
                    // command.Parameter is passed through as given, together with the write
                    // datapoint's type ID, so the sender encodes it for that type.
                    telegramsSender.SendCommand(VentilationPresetWriteDatapoint.GroupAddress, command.Parameter, VentilationPresetWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                    break;
                // The auto-mode, boost and temperature writes expect their write datapoint to be
                // configured, because the property is dereferenced without a null check.
                case EAction.AutoMode:
                    telegramsSender.SendCommand(AutoModeWriteDatapoint.GroupAddress, command.Parameter, AutoModeWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                    break;
                case EAction.Boost:
                    telegramsSender.SendCommand(BoostWriteDatapoint.GroupAddress, command.Parameter, BoostWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                    break;
                case EAction.VentilationTemperatureWrite:
                    telegramsSender.SendCommand(TemperatureWriteDatapoint.GroupAddress, command.Parameter, TemperatureWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                    break;
                // Any other action is logged with its name and reported as not handled.
                default:
                    log.Warn("Action not supported {0}", command.Action);
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a subclass never equals an
        /// instance of this class.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is null || obj.GetType() != GetType())
                return false;

            var other = (VentilationPresetControl) obj;

            // Only the two preset datapoints decide equality; the optional datapoints, the name
            // and the current state are not compared.
            return VentilationPresetWriteDatapoint.Equals(other.VentilationPresetWriteDatapoint)
                   && VentilationPresetFeedbackDatapoint.Equals(other.VentilationPresetFeedbackDatapoint);
        }

        /// <summary>
        /// Equal instances must produce equal hashes, so any change to what Equals compares has to
        /// be mirrored here.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash starts from the seed 99 * 257 = 25443. Each of the two preset datapoints
            // then folds in as hash * 31 + addressHash; as in Equals, the optional datapoints do
            // not take part. For example, with one address hash of 5, the result is
            // 25443 * 31 + 5 = 788738. The arithmetic wraps on overflow unless the code runs in a
            // checked context.
            var hashValue = 99 * 257;

            hashValue = hashValue * 31 + VentilationPresetWriteDatapoint.GroupAddress.GetHashCode();
            hashValue = hashValue * 31 + VentilationPresetFeedbackDatapoint.GroupAddress.GetHashCode();

            return hashValue;
        }

        /// <summary>
        /// Groups this device with uncategorised devices rather than a dedicated ventilation group.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Others;
    }

}
