/*
 * Holds the values gathered from the members of an air-conditioning group as one list per
 * property. The constructor starts every list empty, so callers can add to them at once without
 * null checks.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels
{
    public class GroupAirConditionValue : GroupValue
    {
        public GroupAirConditionValue()
        {
            IsOnValues = [];
            SetPointTemperatureValues = [];
            ActualTemperatureValues = [];
            IsHeatingValues = [];
            IsCoolingValues = [];
            HvacContrModeValues = [];
        }

        public List<bool> IsOnValues { get; set; }
        public List<double> SetPointTemperatureValues { get; set; }
        public List<double> ActualTemperatureValues { get; set; }
        public List<bool> IsHeatingValues { get; set; }
        public List<bool> IsCoolingValues { get; set; }
        /// <summary>
        /// Modes are kept as plain strings, so nothing here limits which mode names can appear.
        /// </summary>
        public List<string> HvacContrModeValues { get; set; }
    }

}
