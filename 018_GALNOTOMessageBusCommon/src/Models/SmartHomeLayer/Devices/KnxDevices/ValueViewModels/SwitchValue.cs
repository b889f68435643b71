/*
 * Holds a switch's on state and can be built from a SwitchValueDTO by copying its IsOn.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class SwitchValue
    {
        public SwitchValue()
        {}

        /// <summary>
        /// A null DTO throws a NullReferenceException when IsOn is read.
        /// </summary>
        public SwitchValue(SwitchValueDTO switchValueDTO)
        {
            IsOn = switchValueDTO.IsOn;
        }

        public bool IsOn { get; set; }
    }
}
