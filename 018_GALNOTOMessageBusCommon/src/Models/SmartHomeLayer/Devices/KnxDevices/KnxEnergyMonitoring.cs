/*
 * Keeps a read-only view of energy figures for grid, production, charging station, battery charge,
 * storage, self-sufficiency and consumption, each fed by its own KNX group address. The
 * constructors fill the inherited Datapoints list with one DeviceDatapoint per configured address
 * and tag each with an EDatapointRole. The role getters find those datapoints again by role.
 * HandleTelegram decodes incoming payloads through each matching datapoint's type, scales the
 * number by Unit and writes it into the shared EnergyMonitoringValue, raising OnValueChanged only
 * when a figure differs from the cached one. Commands are refused, and equality depends only on
 * the seven role datapoints.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>
    /// Sensor-type device: it only listens to telegrams and never sends, so its whole state is the
    /// cached value object plus the datapoints held in the base class.
    /// </summary>
    public class KnxEnergyMonitoring : KnxDevice, IEnergyMonitoring
    {
        /// <summary>
        /// Cache that HandleTelegram writes and change checks compare against; the public Value
        /// getter hands out this same instance, not a copy.
        /// </summary>
        private readonly EnergyMonitoringValue value;
        /// <summary>
        /// Starts as an empty list, but both full constructors overwrite it with the caller's list,
        /// which may be null.
        /// </summary>
        public List<Guid> EnergyMonitoringSensors { get; set; } = new List<Guid>();

        private static readonly LogManagerFactory log = LogManager.GetLogger<KnxEnergyMonitoring>();

        /// <summary>
        /// Assigns nothing, so value stays null and Datapoints holds whatever the base class gives
        /// it.
        /// </summary>
        private KnxEnergyMonitoring()
        {
        }

        /// <summary>
        /// Creates an empty value cache but adds no datapoints, so every role getter returns null
        /// and HandleTelegram ignores all telegrams until datapoints arrive some other way.
        /// </summary>
        public KnxEnergyMonitoring(ITelegramsSender telegramsSender) : base(telegramsSender)
        {
            this.value = new EnergyMonitoringValue();
        }

        /// <summary>
        /// Datapoints are added as given and in parameter order, skipping nulls; their roles are
        /// not checked here, so each one must already carry the matching EDatapointRole or its
        /// getter will not find it.
        /// </summary>
        public KnxEnergyMonitoring(
            String name,
            EEnergyUnit energyUnit,
            List<Guid> energyMonitoringSensors,
            DeviceDatapoint powerGridFeedback,
            DeviceDatapoint powerProductionFeedback,
            DeviceDatapoint powerChargingStationFeedback,
            DeviceDatapoint stateOfChargeFeedback,
            DeviceDatapoint powerStorageFeedback,
            DeviceDatapoint selfSufficiencyFeedback,
            DeviceDatapoint consumptionFeedback,
            ITelegramsSender telegramsSender)
            : base(EDeviceType.EnergyMonitoring, name, telegramsSender)
        {
            this.value = new EnergyMonitoringValue();
            // Unit picks the scaling in HandleTelegram, so it must match the datapoint types
            // passed in, e.g. W needs DPTPower objects.
            this.Unit = energyUnit;
            if (powerGridFeedback != null)
            {
                this.Datapoints.Add(powerGridFeedback);
            }
            if (powerProductionFeedback != null)
            {
                this.Datapoints.Add(powerProductionFeedback);
            }
            if (powerChargingStationFeedback != null)
            {
                this.Datapoints.Add(powerChargingStationFeedback);
            }
            if (stateOfChargeFeedback != null)
            {
                this.Datapoints.Add(stateOfChargeFeedback);
            }
            if (powerStorageFeedback != null)
            {
                this.Datapoints.Add(powerStorageFeedback);
            }
            if (selfSufficiencyFeedback != null)
            {
                this.Datapoints.Add(selfSufficiencyFeedback);
            }
            if (consumptionFeedback != null)
            {
                this.Datapoints.Add(consumptionFeedback);
            }

            this.EnergyMonitoringSensors = energyMonitoringSensors;
        }

        /// <summary>
        /// Builds datapoints from address strings; a null or empty address means that figure is not
        /// monitored and its getter will return null.
        /// </summary>
        public KnxEnergyMonitoring(EnergyMonitoringDTO energyMonitoringDTO, ITelegramsSender telegramsSender) : base(energyMonitoringDTO, telegramsSender)
        {
            // One datapoint-type instance is chosen by Unit and shared by the grid, production,
            // charging station, storage and consumption datapoints, so those five decode into the
            // same object. For a unit outside W, KW and KWh it stays null.
            DatapointType energyDatapointType = null;
            this.Unit = energyMonitoringDTO.Unit;
            switch (Unit)
            {
                case EEnergyUnit.W:
                    {
                        energyDatapointType = new DPTPower();
                        break;
                    }
                case EEnergyUnit.KW:
                    {
                        energyDatapointType = new DPTValuePower();
                        break;
                    }
                case EEnergyUnit.KWh:
                    {
                        energyDatapointType = new DPTActiveEnergykWh();
                        break;
                    }
            }

            // The two true flags and the role are passed the same way for every datapoint; only
            // the role differs among the power figures.
            if (!string.IsNullOrEmpty(energyMonitoringDTO.PowerGridFeedbackAddress))
            {
                this.Datapoints.Add(new DeviceDatapoint(energyMonitoringDTO.PowerGridFeedbackAddress, energyDatapointType, true, true, EDatapointRole.PowerGridFeedback));
            }

            if (!string.IsNullOrEmpty(energyMonitoringDTO.PowerProductionFeedbackAddress))
            {
                this.Datapoints.Add(new DeviceDatapoint(energyMonitoringDTO.PowerProductionFeedbackAddress, energyDatapointType, true, true, EDatapointRole.PowerProductionFeedback));
            }

            if (!string.IsNullOrEmpty(energyMonitoringDTO.PowerChargingStationFeedbackAddress))
            {
                this.Datapoints.Add(new DeviceDatapoint(energyMonitoringDTO.PowerChargingStationFeedbackAddress, energyDatapointType, true, true, EDatapointRole.PowerChargingStationFeedback));
            }

            if (!string.IsNullOrEmpty(energyMonitoringDTO.StateOfChargeFeedbackAddress))
            {
                // State of charge is a percentage, so it always gets its own DPTScaling whatever
                // the unit is.
                this.Datapoints.Add(new DeviceDatapoint(energyMonitoringDTO.StateOfChargeFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.StateOfChargeFeedback));
            }

            if (!string.IsNullOrEmpty(energyMonitoringDTO.PowerStorageFeedbackAddress))
            {
                this.Datapoints.Add(new DeviceDatapoint(energyMonitoringDTO.PowerStorageFeedbackAddress, energyDatapointType, true, true, EDatapointRole.PowerStorageFeedback));
            }

            if (!string.IsNullOrEmpty(energyMonitoringDTO.SelfSufficiencyFeedbackAddress))
            {
                // Self-sufficiency is also a percentage with its own DPTScaling instance,
                // independent of Unit.
                this.Datapoints.Add(new DeviceDatapoint(energyMonitoringDTO.SelfSufficiencyFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.SelfSufficiencyFeedback));
            }

            if (!string.IsNullOrEmpty(energyMonitoringDTO.ConsumptionFeedbackAddress))
            {
                this.Datapoints.Add(new DeviceDatapoint(energyMonitoringDTO.ConsumptionFeedbackAddress, energyDatapointType, true, true, EDatapointRole.ConsumptionFeedback));
            }

            this.value = new EnergyMonitoringValue();

            this.EnergyMonitoringSensors = energyMonitoringDTO.EnergyMonitoringSensors;
        }

        [JsonIgnore]
        public DeviceDatapoint PowerGridFeedback
        {
            get
            {
                // SingleOrDefault returns null when no datapoint has this role and throws if two
                // share it, so each role may appear at most once in Datapoints. The same holds for
                // every role getter below, and each getter call scans the list again.
                return this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.PowerGridFeedback);
            }
        }

        [JsonIgnore]
        public DeviceDatapoint PowerProductionFeedback
        {
            get
            {
                return this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.PowerProductionFeedback);
            }
        }

        [JsonIgnore]
        public DeviceDatapoint PowerChargingStationFeedback
        {
            get
            {
                return this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.PowerChargingStationFeedback);
            }
        }

        [JsonIgnore]
        public DeviceDatapoint StateOfChargeFeedback
        {
            get
            {
                return this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.StateOfChargeFeedback);
            }
        }

        [JsonIgnore]
        public DeviceDatapoint PowerStorageFeedback
        {
            get
            {
                return this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.PowerStorageFeedback);
            }
        }

        [JsonIgnore]
        public DeviceDatapoint SelfSufficiencyFeedback
        {
            get
            {
                return this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SelfSufficiencyFeedback);
            }
        }

        [JsonIgnore]
        public DeviceDatapoint ConsumptionFeedback
        {
            get
            {
                return this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ConsumptionFeedback);
            }
        }

        public EEnergyUnit Unit { get; set; }

        /// <summary>
        /// Read-only property returning the live cache; callers see later updates from
        /// HandleTelegram without fetching it again.
        /// </summary>
        public EnergyMonitoringValue Value
        {
            get
            {
                return this.value;
            }
        }

        /// <summary>
        /// No datapoint here accepts writes, so every command is logged as unsupported and false is
        /// returned without touching the bus.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            log.Warn($"{Constants.OperationName.COMMAND_NOT_SUPPORTED}: execute {command.Action} on {this.Name}");
            return false;
        }

        /// <summary>
        /// Each configured role is checked on its own, so a telegram whose destination matches
        /// several roles updates all of them. The comparison is byte-wise between the telegram's
        /// destination and the parsed group address.
        /// </summary>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (this.PowerGridFeedback != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(this.PowerGridFeedback.GroupAddress)))
                {
                    // Stays 0.0 if Unit is none of the three handled values, so the cached figure
                    // would be set to zero.
                    var powerGridKwh = 0.0;
                    // Decoding stores the payload in the datapoint-type object; the value is read
                    // back right after, before any other datapoint can decode into a shared
                    // instance.
                    this.PowerGridFeedback.DatapointType.HandleTelegram(telegram.Payload);
                    // The cast must match the type the constructor chose for this Unit; if it does
                    // not, the null-conditional yields null and .Value throws.
                    if (this.Unit == EEnergyUnit.W)
                    {
                        // With Unit W the decoded number is multiplied by 1000, e.g. a decoded 2.5
                        // is cached as 2500; KW and KWh take the number unchanged.
                        powerGridKwh = ((this.PowerGridFeedback.DatapointType as DPTPower)?.GetValue()).Value * 1000;
                    }
                    else if (this.Unit == EEnergyUnit.KW)
                    {
                        powerGridKwh = ((this.PowerGridFeedback.DatapointType as DPTValuePower)?.GetValue()).Value;
                    }
                    else if (this.Unit == EEnergyUnit.KWh)
                    {
                        powerGridKwh = ((this.PowerGridFeedback.DatapointType as DPTActiveEnergykWh)?.GetValue()).Value;
                    }
                    // Exact double comparison: only a different number updates the cache and
                    // raises the event, so repeated identical telegrams stay silent.
                    if (powerGridKwh != this.Value.PowerGrid)
                    {
                        this.value.PowerGrid = powerGridKwh;
                        // The string passed is the EnergyMonitoringValue property name, so
                        // listeners can tell which figure changed.
                        this.OnValueChanged("PowerGrid");
                    }
                }
            }

            // Same match, decode, scale and compare steps as the grid branch, written to
            // PowerProduction.
            if (this.PowerProductionFeedback != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(this.PowerProductionFeedback.GroupAddress)))
                {
                    var powerProductionKwh = 0.0;
                    this.PowerProductionFeedback.DatapointType.HandleTelegram(telegram.Payload);
                    if (this.Unit == EEnergyUnit.W)
                    {
                        powerProductionKwh = ((this.PowerProductionFeedback.DatapointType as DPTPower)?.GetValue()).Value * 1000;
                    }
                    else if (this.Unit == EEnergyUnit.KW)
                    {
                        powerProductionKwh = ((this.PowerProductionFeedback.DatapointType as DPTValuePower)?.GetValue()).Value;
                    }
                    else if (this.Unit == EEnergyUnit.KWh)
                    {
                        powerProductionKwh = ((this.PowerProductionFeedback.DatapointType as DPTActiveEnergykWh)?.GetValue()).Value;
                    }
                    if (powerProductionKwh != this.Value.PowerProduction)
                    {
                        this.value.PowerProduction = powerProductionKwh;
                        this.OnValueChanged("PowerProduction");
                    }
                }
            }

            // Same steps for the charging station, with the same 1000 factor when Unit is W.
            if (this.PowerChargingStationFeedback != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(this.PowerChargingStationFeedback.GroupAddress)))
                {
                    var powerChargingStationKw = 0.0;
                    this.PowerChargingStationFeedback.DatapointType.HandleTelegram(telegram.Payload);
                    if (this.Unit == EEnergyUnit.W)
                    {
                        powerChargingStationKw = ((this.PowerChargingStationFeedback.DatapointType as DPTPower)?.GetValue()).Value * 1000;
                    }
                    else if (this.Unit == EEnergyUnit.KW)
                    {
                        powerChargingStationKw = ((this.PowerChargingStationFeedback.DatapointType as DPTValuePower)?.GetValue()).Value;
                    }
                    else if (this.Unit == EEnergyUnit.KWh)
                    {
                        powerChargingStationKw = ((this.PowerChargingStationFeedback.DatapointType as DPTActiveEnergykWh)?.GetValue()).Value;
                    }
                    if (powerChargingStationKw != this.Value.PowerChargingStation)
                    {
                        this.value.PowerChargingStation = powerChargingStationKw;
                        this.OnValueChanged("PowerChargingStation");
                    }
                }
            }

            // No unit scaling here: the DPTScaling value is cached as read, so Unit has no effect
            // on this figure.
            if (this.StateOfChargeFeedback != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(this.StateOfChargeFeedback.GroupAddress)))
                {
                    this.StateOfChargeFeedback.DatapointType.HandleTelegram(telegram.Payload);
                    var stateOfChargeInPercent = ((this.StateOfChargeFeedback.DatapointType as DPTScaling)?.GetValue()).Value;
                    // As with the power figures, the event fires only when the percentage differs
                    // from the cached one.
                    if (stateOfChargeInPercent != this.Value.StateOfCharge)
                    {
                        this.value.StateOfCharge = stateOfChargeInPercent;
                        this.OnValueChanged("StateOfCharge");
                    }
                }
            }

            // Storage branch follows the grid branch step for step, writing PowerStorage.
            if (this.PowerStorageFeedback != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(this.PowerStorageFeedback.GroupAddress)))
                {
                    var powerStorageKwh = 0.0;
                    this.PowerStorageFeedback.DatapointType.HandleTelegram(telegram.Payload);
                    if (this.Unit == EEnergyUnit.W)
                    {
                        powerStorageKwh = ((this.PowerStorageFeedback.DatapointType as DPTPower)?.GetValue()).Value * 1000;
                    }
                    else if (this.Unit == EEnergyUnit.KW)
                    {
                        powerStorageKwh = ((this.PowerStorageFeedback.DatapointType as DPTValuePower)?.GetValue()).Value;
                    }
                    else if (this.Unit == EEnergyUnit.KWh)
                    {
                        powerStorageKwh = ((this.PowerStorageFeedback.DatapointType as DPTActiveEnergykWh)?.GetValue()).Value;
                    }
                    if (powerStorageKwh != this.Value.PowerStorage)
                    {
                        this.value.PowerStorage = powerStorageKwh;
                        this.OnValueChanged("PowerStorage");
                    }
                }
            }

            // Handled like state of charge: a raw DPTScaling percentage with no unit factor.
            if (this.SelfSufficiencyFeedback != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(this.SelfSufficiencyFeedback.GroupAddress)))
                {
                    this.SelfSufficiencyFeedback.DatapointType.HandleTelegram(telegram.Payload);
                    var selfSufficiencyInPercent = ((this.SelfSufficiencyFeedback.DatapointType as DPTScaling)?.GetValue()).Value;
                    if (selfSufficiencyInPercent != this.Value.SelfSufficiency)
                    {
                        this.value.SelfSufficiency = selfSufficiencyInPercent;
                        this.OnValueChanged("SelfSufficiency");
                    }
                }
            }

            // Consumption branch, last of the seven; it uses the shared power type and the same
            // Unit-based scaling as the grid branch.
            if (this.ConsumptionFeedback != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(this.ConsumptionFeedback.GroupAddress)))
                {
                    var consumptionKwh = 0.0;
                    this.ConsumptionFeedback.DatapointType.HandleTelegram(telegram.Payload);
                    if (this.Unit == EEnergyUnit.W)
                    {
                        consumptionKwh = ((this.ConsumptionFeedback.DatapointType as DPTPower)?.GetValue()).Value * 1000;
                    }
                    else if (this.Unit == EEnergyUnit.KW)
                    {
                        consumptionKwh = ((this.ConsumptionFeedback.DatapointType as DPTValuePower)?.GetValue()).Value;
                    }
                    else if (this.Unit == EEnergyUnit.KWh)
                    {
                        consumptionKwh = ((this.ConsumptionFeedback.DatapointType as DPTActiveEnergykWh)?.GetValue()).Value;
                    }
                    if (consumptionKwh != this.Value.Consumption)
                    {
                        this.value.Consumption = consumptionKwh;
                        this.OnValueChanged("Consumption");
                    }
                }
            }
        }

        /// <summary>
        /// Two devices are equal when all seven role datapoints are pairwise equal under
        /// DeviceDatapoint's default equality, with null matching null. Name, Unit, sensors and
        /// cached values are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is KnxEnergyMonitoring other)
            {
                // A role missing on both sides counts as equal, so two devices with no datapoints
                // at all compare equal.
                if (EqualityComparer<DeviceDatapoint>.Default.Equals(this.PowerGridFeedback, other.PowerGridFeedback)
                    && EqualityComparer<DeviceDatapoint>.Default.Equals(this.PowerProductionFeedback, other.PowerProductionFeedback)
                    && EqualityComparer<DeviceDatapoint>.Default.Equals(this.PowerChargingStationFeedback, other.PowerChargingStationFeedback)
                    && EqualityComparer<DeviceDatapoint>.Default.Equals(this.StateOfChargeFeedback, other.StateOfChargeFeedback)
                    && EqualityComparer<DeviceDatapoint>.Default.Equals(this.PowerStorageFeedback, other.PowerStorageFeedback)
                    && EqualityComparer<DeviceDatapoint>.Default.Equals(this.SelfSufficiencyFeedback, other.SelfSufficiencyFeedback)
                    && EqualityComparer<DeviceDatapoint>.Default.Equals(this.ConsumptionFeedback, other.ConsumptionFeedback))
                {
                    return true;
                }
            }
            // Reached when obj is not a KnxEnergyMonitoring, including null, or when any role
            // datapoint differs.
            return false;
        }

        /// <summary>
        /// Mixes the hashes of the same seven datapoints that Equals compares, in the same order,
        /// so equal devices hash alike. The default comparer gives 0 for a missing role.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 868683757;
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(PowerGridFeedback);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(PowerProductionFeedback);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(PowerChargingStationFeedback);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(StateOfChargeFeedback);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(PowerStorageFeedback);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(SelfSufficiencyFeedback);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(ConsumptionFeedback);
            return hashCode;
        }
        /// <summary>
        /// Fixed grouping, the same for every instance and independent of which datapoints are
        /// configured.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType { get { return EDeviceGroupType.Sensors; } }
    }
}
