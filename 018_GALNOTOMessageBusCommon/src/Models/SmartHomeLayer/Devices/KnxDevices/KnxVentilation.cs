/*
 * Models a KNX ventilation unit as a smart-home device: it gathers the unit's group-address
 * datapoints, decodes incoming telegrams into one shared ventilation value, and turns commands
 * from the visualisation into KNX write telegrams. The datapoints come either as ready objects or
 * as address strings from a DTO, and both paths put them into the base class's Datapoints list.
 * The role-based properties search that list and cache the first hit in the matching private
 * field, and HandleTelegram and Execute reach the datapoints only through those properties. The
 * preset write and feedback pair must be present before telegrams are handled, commands executed
 * or instances compared.
 */
using TaldaLor.Common.Utils.CommonLogging;
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using System;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{

    /// <summary>
    /// Ventilation device in the HVAC group; its state lives in the VentilationValue exposed by
    /// Value, and identity rests only on the preset write and feedback datapoints.
    /// </summary>
    public class KnxVentilation : KnxDevice, IVentilation
    {
        /// <summary>
        /// Shared by all instances; in this class it is only written to when Execute gets an action
        /// it does not support.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<KnxVentilation>();

        /// <summary>
        /// Created once in every constructor and never replaced, so listeners of Value always see
        /// the same object; HandleTelegram changes its members in place.
        /// </summary>
        private readonly VentilationValue value;

        /// <summary>
        /// Caches for the role properties below. They are either set by the datapoint constructor
        /// or filled on first access by a search of Datapoints; a null field means "not known yet"
        /// and triggers a new search.
        /// </summary>
        private DeviceDatapoint autoModeWriteDatapoint;
        private DeviceDatapoint autoModeFeedbackDatapoint;
        private DeviceDatapoint boostWriteDatapoint;
        private DeviceDatapoint boostFeedbackDatapoint;
        private DeviceDatapoint filterDirtyStatusFeedbackDatapoint;
        private DeviceDatapoint roomHumidityFeedbackDatapoint;
        private DeviceDatapoint temperatureWriteDatapoint;
        private DeviceDatapoint temperatureFeedbackDatapoint;
        private DeviceDatapoint roomTemperatureFeedbackDatapoint;
        private DeviceDatapoint ventilationPresetWriteDatapoint;
        private DeviceDatapoint ventilationPresetFeedbackDatapoint;
        private DeviceDatapoint ventilationStatusFeedbackDatapoint;
        private DeviceDatapoint co2SensorFeedbackDatapoint;

        /// <summary>
        /// Konstruktor mit einzelnen Datenpunkten.
        /// </summary>
        /// <param name="name"> Anzeigename der Lüftung auf der Visualisierung</param>
        /// <param name="autoModeWriteDatapoint"> Datenpunkt um den Automodus zu setzen</param>
        /// <param name="autoModeFeedbackDatapoint"> Datenpunkt um den Status des Automodus zu erhalten</param>
        /// <param name="boostWriteDatapoint"> Datenpunkt um den Boostmodus zu setzen</param>
        /// <param name="boostFeedbackDatapoint"> Datenpunkt um den Status des Boostmodus zu erhalten</param>
        /// <param name="filterDirtyStatusFeedbackDatapoint"> Datenpunkt um den Verschmutzungsgrad des Luftfilters zu erhalten</param>
        /// <param name="roomHumidityFeedbackDatapoint"> Datenpunkt um den Feuchtigkeitsgehalt im Raum zu erhalten</param>
        /// <param name="temperatureWriteDatapoint"> Datenpunkt um die Temperatur der Lüftung zu setzen</param>
        /// <param name="temperatureFeedbackDatapoint"> Datenpunkt um die Temperatur der Lüftung zu erhalten</param>
        /// <param name="roomTemperatureFeedbackDatapoint"> Datenpunkt um die tatsächliche Raumtemperatur zu erhalten</param>
        /// <param name="ventilationPresetWriteDatapoint"> Datenpunkt um das Preset zu setzen</param>
        /// <param name="ventilationPresetFeedbackDatapoint"> Datenpunkt um das Preset zu erhalten</param>
        /// <param name="ventilationStatusFeedbackDatapoint"> Datenpunkt um den Modus (Automatik, manuell) der Lüftung zu erhalten</param>
        /// <param name="co2SensorFeedbackDatapoint"> Datenpunkt um den Co2-Gehalt im Raum zu erhalten</param>
        /// <param name="telegramSender"> Interface zum senden von KNX-Telegrammen</param>
        protected KnxVentilation() { }

        /// <summary>
        /// Adds no datapoints, so the role properties have nothing to find until Datapoints is
        /// filled elsewhere; a preset property read before then throws, because it uses Single.
        /// </summary>
        protected KnxVentilation(string name, ITelegramsSender telegramsSender) : base(EDeviceType.Ventilation, name, telegramsSender)
        {
            this.value = new VentilationValue();
        }

        /// <summary>
        /// Like the constructor above, it leaves Datapoints untouched beyond what the base
        /// constructor does with the DTO, so the role properties depend on that.
        /// </summary>
        protected KnxVentilation(GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.Ventilation.VentilationDTO ventilationDTO, ITelegramsSender telegramsSender) : base(ventilationDTO, telegramsSender)
        {
            this.value = new VentilationValue();
        }

        /// <summary>
        /// Each optional datapoint is stored in its field even when null, but is added to
        /// Datapoints only when it is not null, so a missing datapoint leaves a null field whose
        /// property then searches Datapoints by role and finds nothing.
        /// </summary>
        public KnxVentilation(
            string name,
            DeviceDatapoint autoModeWriteDatapoint,
            DeviceDatapoint autoModeFeedbackDatapoint,
            DeviceDatapoint boostWriteDatapoint,
            DeviceDatapoint boostFeedbackDatapoint,
            DeviceDatapoint filterDirtyStatusFeedbackDatapoint,
            DeviceDatapoint roomHumidityFeedbackDatapoint,
            DeviceDatapoint temperatureWriteDatapoint,
            DeviceDatapoint temperatureFeedbackDatapoint,
            DeviceDatapoint roomTemperatureFeedbackDatapoint,
            DeviceDatapoint ventilationPresetWriteDatapoint,
            DeviceDatapoint ventilationPresetFeedbackDatapoint,
            DeviceDatapoint ventilationStatusFeedbackDatapoint,
            DeviceDatapoint co2SensorFeedbackDatapoint,
            ITelegramsSender telegramSender) : base(EDeviceType.Ventilation, name, telegramSender)
        {
            this.value = new VentilationValue();

            this.autoModeWriteDatapoint = autoModeWriteDatapoint;
            if (autoModeWriteDatapoint != null)
            {
                Datapoints.Add(autoModeWriteDatapoint);
            }

            this.autoModeFeedbackDatapoint = autoModeFeedbackDatapoint;
            if (autoModeFeedbackDatapoint != null)
            {
                Datapoints.Add(autoModeFeedbackDatapoint);
            }
            this.boostWriteDatapoint = boostWriteDatapoint;
            if (boostWriteDatapoint != null)
            {
                Datapoints.Add(boostWriteDatapoint);
            }
            this.boostFeedbackDatapoint = boostFeedbackDatapoint;
            if (boostFeedbackDatapoint != null)
            {
                Datapoints.Add(boostFeedbackDatapoint);
            }
            this.filterDirtyStatusFeedbackDatapoint = filterDirtyStatusFeedbackDatapoint;
            if (filterDirtyStatusFeedbackDatapoint != null)
            {
                Datapoints.Add(filterDirtyStatusFeedbackDatapoint);
            }
            this.roomHumidityFeedbackDatapoint = roomHumidityFeedbackDatapoint;
            if (roomHumidityFeedbackDatapoint != null)
            {
                Datapoints.Add(roomHumidityFeedbackDatapoint);
            }
            this.temperatureWriteDatapoint = temperatureWriteDatapoint;
            if (temperatureWriteDatapoint != null)
            {
                Datapoints.Add(temperatureWriteDatapoint);
            }
            this.temperatureFeedbackDatapoint = temperatureFeedbackDatapoint;
            if (temperatureFeedbackDatapoint != null)
            {
                Datapoints.Add(temperatureFeedbackDatapoint);
            }
            this.roomTemperatureFeedbackDatapoint = roomTemperatureFeedbackDatapoint;
            if (roomTemperatureFeedbackDatapoint != null)
            {
                Datapoints.Add(roomTemperatureFeedbackDatapoint);
            }

            // The status and CO2 datapoints follow the same store-then-add-if-present rule as the
            // ones above.
            this.ventilationStatusFeedbackDatapoint = ventilationStatusFeedbackDatapoint;
            if (ventilationStatusFeedbackDatapoint != null)
            {
                Datapoints.Add(ventilationStatusFeedbackDatapoint);
            }

            this.co2SensorFeedbackDatapoint = co2SensorFeedbackDatapoint;
            if (co2SensorFeedbackDatapoint != null)
            {
                Datapoints.Add(co2SensorFeedbackDatapoint);
            }

            // The preset pair is handled last and without a null check: the class treats both as
            // required, because their properties use Single and Equals and GetHashCode dereference
            // them.
            this.ventilationPresetWriteDatapoint = ventilationPresetWriteDatapoint;

            // Added as given, so a null argument would put a null entry into Datapoints, which the
            // role searches read through dp.DatapointRole.
            Datapoints.Add(ventilationPresetWriteDatapoint);
            this.ventilationPresetFeedbackDatapoint = ventilationPresetFeedbackDatapoint;
            Datapoints.Add(ventilationPresetFeedbackDatapoint);
        }

        /// <summary>
        /// Konstruktor für das Mobiledevice Projekt.
        /// </summary>
        /// <param name="ventilationDTO"> DTO eines KNXVentilation-Objekts</param>
        /// <param name="telegramsSender"> Interface zum senden von KNX-Telegrammen</param>
        public KnxVentilation(VentilationDTO ventilationDTO, ITelegramsSender telegramsSender) : base(ventilationDTO, telegramsSender)
        {
            // Leaves every cached field null; each datapoint is created from a DTO address with a
            // fixed datapoint type and role, and the properties find it later by that role. For
            // every write datapoint both boolean arguments are false, for every feedback datapoint
            // both are true.
            this.value = new VentilationValue();
            // The preset write and feedback addresses are used without the IsNullOrEmpty check the
            // optional addresses get, matching the rule that the preset pair always exists.
            Datapoints.Add(new DeviceDatapoint(ventilationDTO.VentilationPresetWriteAddress,
                                               new TaldaLor.API.Model.DatapointTypes.DPTValue1UCount(),
                                               false,
                                               false,
                                               EDatapointRole.VentilationPresetWrite));
            Datapoints.Add(new DeviceDatapoint(ventilationDTO.VentilationPresetFeedbackAddress,
                                               new TaldaLor.API.Model.DatapointTypes.DPTValue1UCount(),
                                               true,
                                               true,
                                               EDatapointRole.VentilationPresetFeedback));

            // Each optional address is skipped when null or empty; its property then returns null
            // and the matching branch in HandleTelegram is passed over.
            if (!string.IsNullOrEmpty(ventilationDTO.AutoModeWriteAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.AutoModeWriteAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTEnable(),
                                                   false,
                                                   false,
                                                   EDatapointRole.AutoModeWrite));
            }
            if (!string.IsNullOrEmpty(ventilationDTO.AutoModeFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.AutoModeFeedbackAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTEnable(),
                                                   true,
                                                   true,
                                                   EDatapointRole.AutoModeFeedback));
            }
            // The boost write uses a trigger type while the boost feedback below uses a switch
            // type; HandleTelegram reads the feedback as on or off, and Execute sends the command
            // parameter with the write datapoint's type ID.
            if (!string.IsNullOrEmpty(ventilationDTO.BoostWriteAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.BoostWriteAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTTrigger(),
                                                   false,
                                                   false,
                                                   EDatapointRole.BoostWrite));
            }
            if (!string.IsNullOrEmpty(ventilationDTO.BoostFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.BoostFeedbackAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTSwitch(),
                                                   true,
                                                   true,
                                                   EDatapointRole.BoostFeedback));
            }
            if (!string.IsNullOrEmpty(ventilationDTO.FilterDirtyStatusFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.FilterDirtyStatusFeedbackAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTBool(),
                                                   true,
                                                   true,
                                                   EDatapointRole.FilterDirtyStatusFeedback));
            }
            // Stored under the ActualHumidityFeedback role, which is the role
            // RoomHumidityFeedbackDatapoint searches for.
            if (!string.IsNullOrEmpty(ventilationDTO.RoomHumidityFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.RoomHumidityFeedbackAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTValueHumidity(),
                                                   true,
                                                   true,
                                                   EDatapointRole.ActualHumidityFeedback));
            }
            if (!string.IsNullOrEmpty(ventilationDTO.VentilationTemperatureWriteAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.VentilationTemperatureWriteAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTValueTemp(),
                                                   false,
                                                   false,
                                                   EDatapointRole.TemperatureWrite));
            }
            if (!string.IsNullOrEmpty(ventilationDTO.VentilationTemperatureFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.VentilationTemperatureFeedbackAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTValueTemp(),
                                                   true,
                                                   true,
                                                   EDatapointRole.TemperatureFeedback));
            }
            // Stored under the ActualTemperatureFeedback role; the ventilation's own temperature
            // above uses TemperatureFeedback, so the two readings stay apart.
            if (!string.IsNullOrEmpty(ventilationDTO.RoomTemperatureAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.RoomTemperatureAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTValueTemp(),
                                                   true,
                                                   true,
                                                   EDatapointRole.ActualTemperatureFeedback));
            }
            // A scaling type is used here, and HandleTelegram converts its value to an int before
            // storing it as VentilationStatus.
            if (!string.IsNullOrEmpty(ventilationDTO.VentilationStatusFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.VentilationStatusFeedbackAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTScaling(),
                                                   true,
                                                   true,
                                                   EDatapointRole.VentilationStatusFeedback));
            }
            if (!string.IsNullOrEmpty(ventilationDTO.Co2SensorFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(ventilationDTO.Co2SensorFeedbackAddress,
                                                   new TaldaLor.API.Model.DatapointTypes.DPTValueAirQuality(),
                                                   true,
                                                   true,
                                                   EDatapointRole.Co2SensorFeedback));
            }
        }

        /// <summary>
        /// Datenpunkt zum setzen der Automodus
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint AutoModeWriteDatapoint
        {
            get
            {
                // ??= runs the search only while the field is null, so a found datapoint is cached
                // for good, while a missing one is searched again on every access. SingleOrDefault
                // returns null when no datapoint has the role and throws InvalidOperationException
                // when more than one has it.
                autoModeWriteDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.AutoModeWrite);

                return autoModeWriteDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum erhalten der Status des Automodus
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint AutoModeFeedbackDatapoint
        {
            get
            {
                // Same lazy lookup as above; a null result means auto-mode feedback is not
                // configured, and HandleTelegram then skips it.
                autoModeFeedbackDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.AutoModeFeedback);

                return autoModeFeedbackDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum setzen der Boostmodus
        /// </summary>
        public DeviceDatapoint BoostWriteDatapoint
        {
            get
            {
                // Execute reads this for EAction.Boost without a null check, so boost commands
                // need a BoostWrite datapoint to be configured.
                boostWriteDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BoostWrite);

                return boostWriteDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum erhalten der Status des Boostmodus
        /// </summary>
        public DeviceDatapoint BoostFeedbackDatapoint
        {
            get
            {
                boostFeedbackDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BoostFeedback);

                return boostFeedbackDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum erhalten der dreck des Luftfilters
        /// </summary>
        public DeviceDatapoint FilterDirtyStatusFeedbackDatapoint
        {
            get
            {
                filterDirtyStatusFeedbackDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.FilterDirtyStatusFeedback);

                return filterDirtyStatusFeedbackDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum erhalten der Luftfeuchtigkeit im Raum
        /// </summary>
        public DeviceDatapoint RoomHumidityFeedbackDatapoint
        {
            get
            {
                roomHumidityFeedbackDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ActualHumidityFeedback);

                return roomHumidityFeedbackDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum setzen der Temperatur der Lüftung
        /// </summary>
        public DeviceDatapoint TemperatureWriteDatapoint
        {
            get
            {
                // Used by Execute for EAction.SET_VALUE, so setting a value writes the ventilation
                // temperature.
                temperatureWriteDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.TemperatureWrite);

                return temperatureWriteDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum erhalten der Temperatur der Lüftung
        /// </summary>
        public DeviceDatapoint TemperatureFeedbackDatapoint
        {
            get
            {
                temperatureFeedbackDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.TemperatureFeedback);

                return temperatureFeedbackDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum erhalten der aktuellen Raumtemperatur
        /// </summary>
        public DeviceDatapoint RoomTemperatureFeedbackDatapoint
        {
            get
            {
                roomTemperatureFeedbackDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ActualTemperatureFeedback);

                return roomTemperatureFeedbackDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum setzen der Lüftungsstufe
        /// </summary>
        public DeviceDatapoint VentilationPresetWriteDatapoint
        {
            get
            {
                // Single, unlike the optional roles, throws InvalidOperationException when there
                // is no VentilationPresetWrite datapoint or more than one, so this role is a hard
                // requirement.
                ventilationPresetWriteDatapoint ??= Datapoints
                        .Single(dp => dp.DatapointRole == EDatapointRole.VentilationPresetWrite);

                return ventilationPresetWriteDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum erhalten der Lüftungsstufe
        /// </summary>
        public DeviceDatapoint VentilationPresetFeedbackDatapoint
        {
            get
            {
                // Also uses Single; HandleTelegram reads this property first for every telegram,
                // so a device without exactly one preset feedback datapoint cannot handle any
                // telegram.
                ventilationPresetFeedbackDatapoint ??= Datapoints
                        .Single(dp => dp.DatapointRole == EDatapointRole.VentilationPresetFeedback);

                return ventilationPresetFeedbackDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum erhalten des Modus(Automatik, manuell) der Lüftung
        /// </summary>
        public DeviceDatapoint VentilationStatusFeedbackDatapoint
        {
            get
            {
                ventilationStatusFeedbackDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.VentilationStatusFeedback);

                return ventilationStatusFeedbackDatapoint;
            }
        }

        /// <summary>
        /// Datenpunkt zum erhalten des Co2-Gehalt im Raum
        /// </summary>
        public DeviceDatapoint Co2SensorFeedbackDatapoint
        {
            get
            {
                co2SensorFeedbackDatapoint ??= Datapoints
                        .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Co2SensorFeedback);

                return co2SensorFeedbackDatapoint;
            }
        }
        /// <summary>
        /// Returns the one instance held in the value field; being virtual, a subclass may return
        /// something else, while HandleTelegram still writes through the field.
        /// </summary>
        public virtual VentilationValue Value => value;

        public double MinimalTemperature { get; set; }

        public double MaximalTemperature { get; set; }

        /// <summary>
        /// Groups this device with heating and cooling devices rather than with its EDeviceType.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.HVAC;

        /// <summary>
        /// Prüft ob ein EpdFunction vom Type Lüftung sein kann.
        /// </summary>
        /// <param name="function"> EPDFunction die getestet wird </param>
        /// <returns></returns>
        public static bool IsVentilation(EpdFunction function)
        {
            // Recognises a function as ventilation if any of its datapoints has type ID "1.008"
            // with no write flag and at least one group address, or type ID "3.007" with the
            // transmit flag set, no write flag and at least one group address. Either condition
            // alone is enough, and a function with no datapoints yields false.
            return function.Datapoints.Any(dp => dp.DatapointType.ID == "1.008" && !dp.WriteFlag && dp.GroupAddresses.Count > 0)
                   || function.Datapoints.Any(dp => dp.DatapointType.ID == "3.007" && dp.TransmitFlag && !dp.WriteFlag && dp.GroupAddresses.Count > 0);
        }

        /// <summary>
        /// Mit dieser Methode wird ein ankommendes Telegramm von der knx Implementierung behandelt, und zum empfangen aktualisiert.
        /// </summary>
        /// <param name="telegram"> Knxtelegramm das behandelt wird. </param>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // Declared up front and assigned only in the branch that decodes that feedback.
            bool mode;
            bool boost;
            bool filterDirtyStatus;

            // Branches are checked in a fixed order and each returns after its first match, so a
            // telegram updates at most one member; if two datapoints share a group address only
            // the earlier branch sees it, and a telegram matching none is ignored. The destination
            // bytes are compared with the group address string parsed by GroupAddressUtil.
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(VentilationPresetFeedbackDatapoint.GroupAddress)))
            {
                // The payload is decoded into the datapoint type object, which keeps the decoded
                // value; GetValue on the next line reads it back, so the two calls must stay in
                // this order.
                VentilationPresetFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The cast must match the type the constructors assigned to this role; a datapoint
                // of another type here would throw InvalidCastException.
                var preset = Convert.ToInt32(((DPTValue1UCount)VentilationPresetFeedbackDatapoint.DatapointType).GetValue());

                // The change event is raised only on a real change: with a stored preset of 2, a
                // telegram carrying 2 changes nothing, while one carrying 3 stores 3 and raises a
                // single notification for Value.
                if (preset != Value.Ventilation)
                {
                    value.Ventilation = preset;
                    OnValueChanged(nameof(Value));
                }
                return;
            }

            // Optional datapoints are null-checked before their address is read; each property
            // access may search Datapoints again if that role is missing.
            if (VentilationStatusFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(VentilationStatusFeedbackDatapoint.GroupAddress)))
            {
                VentilationStatusFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var ventilationstatus = Convert.ToInt32(((DPTScaling)VentilationStatusFeedbackDatapoint.DatapointType).GetValue());

                if (ventilationstatus != Value.VentilationStatus)
                {
                    value.VentilationStatus = ventilationstatus;
                    OnValueChanged(nameof(Value));
                }
                return;
            }

            if (AutoModeFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(AutoModeFeedbackDatapoint.GroupAddress)))
            {
                AutoModeFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);

                // Auto mode counts as on only for DPTEnableValues.Enable; any other decoded value
                // is taken as off.
                mode = (DPTEnableValues.Enable == ((DPTEnable)AutoModeFeedbackDatapoint.DatapointType).GetValue());

                if (mode != Value.AutoMode)
                {
                    value.AutoMode = mode;
                    OnValueChanged(nameof(Value));
                }
                return;
            }

            // Boost feedback is decoded as a switch, apart from the trigger type used for writing.
            if (BoostFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(BoostFeedbackDatapoint.GroupAddress)))
            {
                BoostFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);

                // Only DPTSwitchValues.On sets boost to true; every other value clears it.
                boost = (DPTSwitchValues.On == ((DPTSwitch)BoostFeedbackDatapoint.DatapointType).GetValue());

                if (boost != Value.Boost)
                {
                    value.Boost = boost;
                    OnValueChanged(nameof(Value));
                }
                return;
            }

            if (FilterDirtyStatusFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FilterDirtyStatusFeedbackDatapoint.GroupAddress)))
            {
                FilterDirtyStatusFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);

                // The filter is marked dirty only for DPTBoolValues.On.
                filterDirtyStatus = (DPTBoolValues.On == ((DPTBool)FilterDirtyStatusFeedbackDatapoint.DatapointType).GetValue());

                if (filterDirtyStatus != Value.FilterDirtyStatus)
                {
                    value.FilterDirtyStatus = filterDirtyStatus;
                    OnValueChanged(nameof(Value));
                }
                return;
            }

            // Room temperature is checked before the ventilation's own temperature; both use the
            // same temperature type but different roles and addresses.
            if (RoomTemperatureFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(RoomTemperatureFeedbackDatapoint.GroupAddress)))
            {
                RoomTemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);

                var temp = ((DPTValueTemp)RoomTemperatureFeedbackDatapoint.DatapointType).GetValue();

                // The doubles are compared exactly, so any change in the decoded value, however
                // small, raises a notification.
                if (temp != Value.ActualTemperature)
                {
                    value.ActualTemperature = temp;
                    OnValueChanged(nameof(Value));
                }
                return;
            }

            if (TemperatureFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(TemperatureFeedbackDatapoint.GroupAddress)))
            {
                TemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);

                var temp = ((DPTValueTemp)TemperatureFeedbackDatapoint.DatapointType).GetValue();

                if (temp != Value.Temperature)
                {
                    value.Temperature = temp;
                    OnValueChanged(nameof(Value));
                }
                return;
            }

            // Humidity follows the same decode, compare and notify pattern as the temperatures.
            if (RoomHumidityFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(RoomHumidityFeedbackDatapoint.GroupAddress)))
            {
                RoomHumidityFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);

                var humidity = ((DPTValueHumidity)RoomHumidityFeedbackDatapoint.DatapointType).GetValue();

                if (humidity != Value.Humidity)
                {
                    value.Humidity = humidity;
                    OnValueChanged(nameof(Value));
                }
                return;
            }

            // The CO2 branch is last; an unmatched telegram falls out of the method with no state
            // change and no notification.
            if (Co2SensorFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(Co2SensorFeedbackDatapoint.GroupAddress)))
            {
                Co2SensorFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);

                // Unlike the other branches this one compares against the field rather than the
                // Value property; the two are the same object unless a subclass overrides Value.
                double valueCO2 = ((DPTValueAirQuality)Co2SensorFeedbackDatapoint.DatapointType).GetValue();

                if (valueCO2 != value.Co2Level)
                {
                    value.Co2Level = valueCO2;
                    OnValueChanged(nameof(Value));
                }
                return;
            }
        }

        /// <summary>
        /// Fürht den erhaltenen KNX-Befehl auf der Ventilation aus.
        /// </summary>
        /// <param name="command">
        /// Die Information welche Command von der Visu kommt.
        /// </param>
        /// <returns>
        /// True wenn der Command ausgeführt werden kann. False andernfalls.
        /// </returns>
        public override bool Execute(SmartHomeCommandModel command)
        {
            // Maps the command's action to one write datapoint and sends command.Parameter
            // unchanged, with that datapoint's group address and type ID. True only means the
            // telegram was passed to the sender; the sender's result is not examined.
            EAction action = command.Action;

            switch (action)
            {
                // Each case reads its write datapoint's members directly, so the matching
                // datapoint must be configured; the preset case is always covered, because its
                // property uses Single.
                case EAction.AutoMode:
                    telegramsSender.SendCommand(AutoModeWriteDatapoint.GroupAddress, command.Parameter, AutoModeWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                    return true;
                case EAction.Boost:
                    telegramsSender.SendCommand(BoostWriteDatapoint.GroupAddress, command.Parameter, BoostWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                    return true;
                // SET_VALUE is routed to the temperature write datapoint, so it is the action for
                // changing the ventilation temperature.
                case EAction.SET_VALUE:
                    telegramsSender.SendCommand(TemperatureWriteDatapoint.GroupAddress, command.Parameter, TemperatureWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                    return true;
                case EAction.VentilationPreset:
                    telegramsSender.SendCommand(VentilationPresetWriteDatapoint.GroupAddress, command.Parameter, VentilationPresetWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                    return true;
                // Any action not listed is logged as a warning and reported as not executed, and
                // nothing is sent.
                default:
                    log.Warn("Command {0} is not supported by Ventilation", command.Action);
                    return false;
            }
        }

        public override bool Equals(object obj)
        {
            // The exact runtime type must match, so a subclass instance never equals a
            // KnxVentilation, even with the same datapoints.
            if (obj == null || obj.GetType() != GetType())
                return false;

            KnxVentilation ventilation = (KnxVentilation)obj;
            // Two ventilations are equal when their preset write and feedback datapoints are equal
            // under DeviceDatapoint.Equals; name and current value are not compared.
            return VentilationPresetWriteDatapoint.Equals(ventilation.VentilationPresetWriteDatapoint)
                        && VentilationPresetFeedbackDatapoint.Equals(ventilation.VentilationPresetFeedbackDatapoint);
        }

        public override int GetHashCode()
        {
            // The hash starts at 17 and the two preset group addresses are folded in by
            // multiplying by 23 and adding. Starting from 17, two addresses with hashes a and b
            // give (17*23 + a)*23 + b. As in Equals, the optional datapoints do not take part.
            int hash = 17;

            // The feedback address is folded in first and the write address second. For example,
            // hashes 5 and 7 give 17*23 = 391, then (391 + 5)*23 = 9108, then 9108 + 7 = 9115. In
            // C#'s default unchecked context, larger values wrap around.
            hash = hash * 23 + VentilationPresetFeedbackDatapoint.GroupAddress.GetHashCode();

            hash = hash * 23 + VentilationPresetWriteDatapoint.GroupAddress.GetHashCode();

            return hash;
        }
    }
}
