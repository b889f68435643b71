/*
 * Builds the panel-backed devices the host asks for, one factory method per device type, each
 * tagged with a Creates attribute. Every method first checks that the configuration carries a
 * panel IP address, then builds the device and hands it the same WebSocket and REST client
 * containers this class received. Any failure is written to the plugin log and rethrown to the
 * caller.
 */
using BradeTra.YOUVI.Plugin.Services.RestClientContainer;
using BradeTra.YOUVI.Plugin.Services.WebSocketClientContainer;
using System;
using GALNOTO.SDK.DevicePlugins.Attributes;
using GALNOTO.SDK.DevicePlugins.Devices;
using GALNOTO.SDK.DevicePlugins.Devices.RGB;
using GALNOTO.SDK.DevicePlugins.Devices.Sensors.Binary;
using GALNOTO.SDK.DevicePlugins.Devices.Sensors.Brightness;
using GALNOTO.SDK.DevicePlugins.Devices.Sensors.CO2;

namespace BradeTra.YOUVI.Plugin
{
    public class BradeTraEntryPoint
    {
        /// <summary>
        /// Passed unchanged into every device this class creates, so all devices share one
        /// WebSocket client container.
        /// </summary>
        private readonly IWebSocketClientContainerService _webSocketClientContainer;
        /// <summary>
        /// Shared the same way as the WebSocket container: each created device gets this one
        /// instance.
        /// </summary>
        private readonly IRestClientContainer _restClientContainer;

        /// <summary>
        /// Both containers are supplied from outside, and the class only keeps them for handing on
        /// to the devices.
        /// </summary>
        public BradeTraEntryPoint(IWebSocketClientContainerService webSocketClientContainer, IRestClientContainer restClientContainer)
        {
            _webSocketClientContainer = webSocketClientContainer;
            _restClientContainer = restClientContainer;
        }

        /// <summary>
        /// The attribute links this method to the RGBLight device type; the returned PanelLedDevice
        /// is typed as RGBLight.
        /// </summary>
        [Creates(EDeviceType.RGBLight)]
        public RGBLight CreateLedLight(PanelLedDeviceConfiguration configuration)
        {
            try
            {
                // IsNullOrEmpty rejects only null and "", so a whitespace-only address such as " "
                // passes and reaches the device constructor.
                if (string.IsNullOrEmpty(configuration.PanelIpAddress))
                {
                    // Since the address is null or empty here, the logged text shows only a colon
                    // followed by the configured port.
                    BradeTraPlugin.log.Error($"Tried to create the LED Light device but {nameof(configuration.PanelIpAddress)} was empty {configuration.PanelIpAddress}:{configuration.PanelPort}");
                    // This exception is thrown inside the try, so the catch below logs it again
                    // before it propagates; one bad configuration gives two log entries.
                    throw new ArgumentException($"Required parameter {nameof(configuration.PanelIpAddress)} in {nameof(configuration)} was null or empty!");
                }

                return new PanelLedDevice(configuration, _webSocketClientContainer, _restClientContainer);
            }
            catch (Exception ex)
            {
                BradeTraPlugin.log.Error(ex.ToString());
                // A bare throw rethrows the original exception with its stack trace intact, so the
                // caller still sees the failure.
                throw;
            }
        }

        /// <summary>
        /// This sensor is created as a BinarySensor under the WallMountedPresenceSensor type.
        /// </summary>
        [Creates(EDeviceType.WallMountedPresenceSensor)]
        public BinarySensor CreateDistanceSensor(PanelDistanceSensorConfiguration configuration)
        {
            try
            {
                if (string.IsNullOrEmpty(configuration.PanelIpAddress))
                {
                    BradeTraPlugin.log.Error($"Tried to create the Distance Sensor but {nameof(configuration.PanelIpAddress)} was empty {configuration.PanelIpAddress}:{configuration.PanelPort}");
                    throw new ArgumentException($"Required parameter {nameof(configuration.PanelIpAddress)} in {nameof(configuration)} was null or empty!");
                }

                // The device gets the same shared containers as every other device this class
                // builds.
                return new PanelDistanceSensor(configuration, _webSocketClientContainer, _restClientContainer);
            }
            catch (Exception ex)
            {
                BradeTraPlugin.log.Error(ex.ToString());
                throw;
            }
        }

        [Creates(EDeviceType.BrightnessSensor)]
        public BrightnessSensor CreateBrightnessSensor(PanelBrightnessSensorConfiguration configuration)
        {
            try
            {
                if (string.IsNullOrEmpty(configuration.PanelIpAddress))
                {
                    BradeTraPlugin.log.Error($"Tried to create the Brightness Sensor but {nameof(configuration.PanelIpAddress)} was empty {configuration.PanelIpAddress}:{configuration.PanelPort}");
                    throw new ArgumentException($"Required parameter {nameof(configuration.PanelIpAddress)} in {nameof(configuration)} was null or empty!");
                }

                return new PanelBrightnessSensor(configuration, _webSocketClientContainer, _restClientContainer);
            }
            catch (Exception ex)
            {
                BradeTraPlugin.log.Error(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// The AirQualitySensor type is served by a PanelAirSensor, returned as CO2Sensor.
        /// </summary>
        [Creates(EDeviceType.AirQualitySensor)]
        public CO2Sensor CreateCO2Sensor(PanelAirSensorConfiguration configuration)
        {
            try
            {
                if (string.IsNullOrEmpty(configuration.PanelIpAddress))
                {
                    BradeTraPlugin.log.Error($"Tried to create the Distance Sensor but {nameof(configuration.PanelIpAddress)} was empty {configuration.PanelIpAddress}:{configuration.PanelPort}");
                    throw new ArgumentException($"Required parameter {nameof(configuration.PanelIpAddress)} in {nameof(configuration)} was null or empty!");
                }

                // The same validate, construct, log and rethrow steps as the other factories apply
                // here.
                return new PanelAirSensor(configuration, _webSocketClientContainer, _restClientContainer);
            }
            catch (Exception ex)
            {
                BradeTraPlugin.log.Error(ex.ToString());
                throw;
            }
        }
    }
}
