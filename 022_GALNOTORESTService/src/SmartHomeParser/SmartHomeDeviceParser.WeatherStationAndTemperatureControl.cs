using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.REST.Service.Models.ShlDefinitions;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
#if OTHER_VERSION // brightness weather station of another build (CreateWeatherStation with a manufacturer and brightness datapoints by role text); this build's station (temperature, wind, humidity, direction) is built in SmartHomeDeviceParser.Join.cs
        /// <summary>
        /// Builds a weather station from the datapoints of one function. A BRIGHTNESS_VALUE
        /// datapoint with at least one group address is required, or First throws
        /// InvalidOperationException.
        /// </summary>
        private static KnxWeatherStation GetWeatherStation(EpdFunction epdFunction, DeviceFactory deviceFactory)
        {
            DeviceDatapoint? brightnessSensorDatapoint = null, brightnessHigher = null, brightnessLower = null;

            // Only the first group address of each datapoint is used, and the same holds for every
            // optional role below.
            var brightnessValue = new DeviceDatapoint(epdFunction.Datapoints.First(
                d => d.DatapointRole == "BRIGHTNESS_VALUE").GroupAddresses.First().Address,
                epdFunction.Datapoints.First(d => d.DatapointRole == "BRIGHTNESS_VALUE").DatapointType,
                epdFunction.Datapoints.First(d => d.DatapointRole == "BRIGHTNESS_VALUE").ReadFlag, true,
                EDatapointRole.BrightnessValue);

            var brightnessSensor = epdFunction.Datapoints.FirstOrDefault(d => d.DatapointRole == "BRIGHTNESS");
            if (brightnessSensor != null)
            {
                brightnessSensorDatapoint = new DeviceDatapoint(brightnessSensor.GroupAddresses.First().Address,
                    brightnessSensor.DatapointType, brightnessSensor.ReadFlag, true, EDatapointRole.BrightnessSensor);
            }

            // BRIGHTNESS and BRIGHTNESS_HIGHER fill separate slots.
            var brightnessHigher2 = epdFunction.Datapoints.FirstOrDefault(d => d.DatapointRole == "BRIGHTNESS_HIGHER");
            if (brightnessHigher2 != null)
            {
                brightnessHigher = new DeviceDatapoint(brightnessHigher2.GroupAddresses.First().Address,
                    brightnessHigher2.DatapointType, brightnessHigher2.ReadFlag, true, EDatapointRole.BrightnessHigher);
            }

            var brightnessLower2 = epdFunction.Datapoints.FirstOrDefault(d => d.DatapointRole == "BRIGHTNESS_LOWER");
            if (brightnessLower2 != null)
            {
                brightnessLower = new DeviceDatapoint(brightnessLower2.GroupAddresses.First().Address,
                    brightnessLower2.DatapointType, brightnessLower2.ReadFlag, true, EDatapointRole.BrightnessLower);
            }

            // A BRIGHTNESS_THRESHOLD datapoint replaces BRIGHTNESS_LOWER, but keeps the
            // BrightnessLower role.
            var brightnessThreshold = epdFunction.Datapoints.FirstOrDefault(d => d.DatapointRole == "BRIGHTNESS_THRESHOLD");
            if (brightnessThreshold != null)
            {
                brightnessLower = new DeviceDatapoint(brightnessThreshold.GroupAddresses.First().Address,
                    brightnessThreshold.DatapointType, brightnessThreshold.ReadFlag, true, EDatapointRole.BrightnessLower);
            }

            // The name is derived from the value datapoint alone, checked against every group
            // address of the function. Optional slots left unset are passed as null.
            return deviceFactory.CreateWeatherStation(
                ParserShared.GetDeviceName([brightnessValue], epdFunction.Datapoints.SelectMany(d => d.GroupAddresses)),
                manufacturer: "", EWindSpeedUnit.MeterPerSecond,
                brightnessValue, brightnessSensor: brightnessSensorDatapoint,
                brightnessHigher: brightnessHigher, brightnessLower: brightnessLower);
        }
#endif

        /// <summary>
        /// Builds a room temperature control. The datapoints must include a TemperatureActual role,
        /// or First throws InvalidOperationException.
        /// </summary>
        private static KnxTemperatureControl GetTemperatureControl(EpdFunction epdFunction, DeviceFactory deviceFactory)
        {
            var temperatureControlDatapoints = GetTemperatureControlDatapoints(epdFunction);

            var deviceName = ParserShared.GetDeviceName(
                [temperatureControlDatapoints.First(d => d.DatapointRole == EDatapointRole.TemperatureActual)],
                epdFunction.Datapoints.SelectMany(d => d.GroupAddresses));

            // When a setpoint exists, the name is recomputed from both the actual and setpoint
            // datapoints and replaces the name based on the actual value alone. Only the first
            // setpoint is used.
            if (temperatureControlDatapoints.Count(d => d.DatapointRole == EDatapointRole.TemperatureSetpoint) > 0)
            {
                deviceName = ParserShared.GetDeviceName(
                    [
                        temperatureControlDatapoints.First(d => d.DatapointRole == EDatapointRole.TemperatureActual),
                        temperatureControlDatapoints.FirstOrDefault(d => d.DatapointRole == EDatapointRole.TemperatureSetpoint)
                    ],
                    epdFunction.Datapoints.SelectMany(d => d.GroupAddresses));
            }

            return deviceFactory.CreateTemperatureControl(
                deviceName,
                dataPoints: temperatureControlDatapoints);
        }
    }
}
