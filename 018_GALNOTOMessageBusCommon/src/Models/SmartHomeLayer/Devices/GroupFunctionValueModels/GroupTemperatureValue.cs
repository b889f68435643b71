/*
 * Holds the values gathered from the temperature devices of a group: set points, actual readings,
 * heating and cooling flags, and HVAC modes. Each is its own list that the constructor creates
 * empty.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels
{
    public class GroupTemperatureValue : GroupValue
    {
        public GroupTemperatureValue()
        {
            SetPointTemperatureValues = [];
            ActualTemperatureValues = [];
            IsHeatingValues = [];
            IsCoolingValues = [];
            HvacModeValues = [];
        }

        public List<double> SetPointTemperatureValues { get; set; }
        public List<double> ActualTemperatureValues { get; set; }
        public List<bool> IsHeatingValues { get; set; }
        public List<bool> IsCoolingValues { get; set; }
        /// <summary>
        /// Unlike the air-condition group's HvacContrModeValues, this list is named HvacModeValues.
        /// </summary>
        public List<string> HvacModeValues { get; set; }
    }
}
