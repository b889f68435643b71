/*
 * Copies a KnxNumericSensor's unit text, numeric type and current value into a transfer object.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SimpleDevices
{
    public class NumericSensorSimpleDTO : SmartHomeDeviceDTO
    {
        public NumericSensorSimpleDTO(KnxNumericSensor numericSensor) : base(numericSensor)
        {
            Unit = numericSensor.Unit;
            NumericType = numericSensor.NumericType;
            Value = numericSensor.Value;
        }
        /// <summary>
        /// Starts with an empty NumericSensorValue, so a default-built object has a Value ready to
        /// fill; Unit stays null.
        /// </summary>
        public NumericSensorSimpleDTO() { Value = new NumericSensorValue(); }
        public string Unit { get; set; }

        public ENumericSensorType NumericType { get; set; }
    }
}
