/*
 * Flattens a KNX binary sensor into a transfer object, copying its base device data, current
 * value, and the label, color and icon settings for its one and zero states.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SimpleDevices
{
    public class BinarySensorSimpleDTO : SmartHomeDeviceDTO
    {
        /// <summary>
        /// The base constructor runs first, then each one/zero setting is copied from the sensor.
        /// </summary>
        public BinarySensorSimpleDTO(KnxBinarySensor binarySensor) : base(binarySensor)
        {
            OneDescriptor = binarySensor.OneDescriptor;
            ZeroDescriptor = binarySensor.ZeroDescriptor;
            OneColor = binarySensor.OneColor;
            ZeroColor = binarySensor.ZeroColor;
            Value = binarySensor.Value;
            OneShlIconId = binarySensor.OneShlIconId;
            ZeroShlIconId = binarySensor.ZeroShlIconId;
        }

        /// <summary>
        /// Test Constructor
        /// </summary>
        public BinarySensorSimpleDTO()
        {
            // Gives tests a non-null value without a source sensor; other properties keep their
            // defaults.
            Value = new BinarySensorValue();
        }

        public string OneDescriptor { get; set; }

        public object ZeroDescriptor { get; set; }

        public string OneColor { get; set; }

        public string ZeroColor { get; set; }

        public int? OneShlIconId { get; set; }

        public int? ZeroShlIconId { get; set; }
    }
}
