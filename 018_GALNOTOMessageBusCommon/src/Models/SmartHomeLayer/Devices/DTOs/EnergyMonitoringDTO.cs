using Newtonsoft.Json;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using System;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    /// <summary>
    ///     Class <c>EnergyMonitoringDTO</c> is a model for transffer device data to API.
    /// </summary>
    public class EnergyMonitoringDTO : SmartHomeDeviceDTO
    {
        /// <summary>
        /// Property represening type of energy monitoring device
        /// </summary>
        public EDeviceFamily DeviceFamilyType;

        /// <summary>
        /// Property represenitng list of Ids of energy monitoring sensors
        /// </summary>
        public List<Guid> EnergyMonitoringSensors { get; set; } = new List<Guid>();

        /// <summary>
        /// Property represeting energy unit
        /// </summary>
        public EEnergyUnit Unit { get; set; }
        /// <summary>
        /// Parameterless constructor used when the DTO is built without a source device; it starts
        /// Value as an empty EnergyMonitoringValue so Value is never null.
        /// </summary>
        public EnergyMonitoringDTO() : base()
        {
            Value = new EnergyMonitoringValue();
        }

        /// <summary>
        /// Copies the monitor's value, unit, feedback addresses and sensor list. Every feedback
        /// datapoint is optional, so each address stays null when its datapoint is missing.
        /// </summary>
        public EnergyMonitoringDTO(KnxEnergyMonitoring energyMonitoring) : base(energyMonitoring)
        {
            Value = energyMonitoring.Value;
            Unit = energyMonitoring.Unit;
            // The seven feedback checks are independent; a device with only grid and consumption
            // feedback sets just those two addresses and leaves the other five null.
            if (energyMonitoring.PowerGridFeedback != null)
            {
                PowerGridFeedbackAddress = energyMonitoring.PowerGridFeedback.GroupAddress;
            }
            if (energyMonitoring.PowerProductionFeedback != null)
            {
                PowerProductionFeedbackAddress = energyMonitoring.PowerProductionFeedback.GroupAddress;
            }
            if (energyMonitoring.PowerChargingStationFeedback != null)
            {
                PowerChargingStationFeedbackAddress = energyMonitoring.PowerChargingStationFeedback.GroupAddress;
            }
            if (energyMonitoring.StateOfChargeFeedback != null)
            {
                StateOfChargeFeedbackAddress = energyMonitoring.StateOfChargeFeedback.GroupAddress;
            }
            if (energyMonitoring.PowerStorageFeedback != null)
            {
                PowerStorageFeedbackAddress = energyMonitoring.PowerStorageFeedback.GroupAddress;
            }
            if (energyMonitoring.SelfSufficiencyFeedback != null)
            {
                SelfSufficiencyFeedbackAddress = energyMonitoring.SelfSufficiencyFeedback.GroupAddress;
            }
            if (energyMonitoring.ConsumptionFeedback != null)
            {
                ConsumptionFeedbackAddress = energyMonitoring.ConsumptionFeedback.GroupAddress;
            }
            // Assigns the source list itself instead of a copy, so the DTO and the device share
            // one list of sensor ids.
            EnergyMonitoringSensors = energyMonitoring.EnergyMonitoringSensors;
        }

        /// <summary>
        /// Property representing group address of feedback datapoint representing power grid device
        /// </summary>
        public string PowerGridFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint representing power production device
        /// </summary>
        public string PowerProductionFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint representing power charging station device
        /// </summary>
        public string PowerChargingStationFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint representing state of charge device
        /// </summary>
        public string StateOfChargeFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint representing power storage device
        /// </summary>
        public string PowerStorageFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint representing self sufficiency device
        /// </summary>
        public string SelfSufficiencyFeedbackAddress { get; set; }

        /// <summary>
        /// Property representing group address of feedback datapoint representing consumption device
        /// </summary>
        public string ConsumptionFeedbackAddress { get; set; }
    }
}
