/*
 * Holds the values gathered from the lights of a group as one list per property, with colours kept
 * as RGBColor values. Every list is created empty in the constructor.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels
{
    public class GroupLightsValue : GroupValue
    {
        public GroupLightsValue()
        {
            IsOnValues = [];
            BrightnessValues = [];
            RGBValues = [];
            ColourTemperatureValues = [];
            WhiteBrightnessValues = [];
        }
        /// <summary>
        /// No code here keeps these lists the same length or in the same member order.
        /// </summary>
        public List<bool> IsOnValues { get; set; }
        public List<double> BrightnessValues { get; set; }
        public List<RGBColor> RGBValues { get; set; }
        public List<int> ColourTemperatureValues { get; set; }
        public List<double> WhiteBrightnessValues { get; set; }
    }
}
