/*
 * Copies a smart home device model onto its database entity, so that a create or an update writes
 * the same columns. FillSmartHomeDeviceEntity first writes the fields every device shares and adds
 * any KNX datapoints. It then tests the model against a chain of device types and stops at the
 * first match, so each device gets at most one type-specific setup. Most Map helpers take the
 * entity's current setup, which may be null, and either create a new one or overwrite the existing
 * one in place; the helper's return value is stored back on the entity.
 */
using System;
using System.Collections.Generic;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.WebWidget;

namespace GALNOTO.Database.DAL.Helpers
{
    internal partial class ProjectEntityDataHelper
    {

        /// <summary>
        /// The projectId and youviClientDevice arguments are optional: projectId is only applied
        /// when it has a value, and youviClientDevice only reaches the door intercom mapping. If no
        /// type branch matches, only the shared fields and datapoints are written.
        /// </summary>
        internal void FillSmartHomeDeviceEntity(SmartHomeDevice smartHomeDeviceDTO, ShlDevice smartHomeDeviceEntity, int? projectId = null, Dictionary<string, YouviClientDevice> youviClientDevice = null)
        {
            // The model's Id is stored in its string form, so the entity's Guid column is text.
            smartHomeDeviceEntity.Guid = smartHomeDeviceDTO.Id.ToString();
            // The project should only be set, if the entity is created. Otherwise, no updates to the project id are possible.
            if (projectId.HasValue)
            {
                smartHomeDeviceEntity.GalnoToId = projectId.Value;
            }
            smartHomeDeviceEntity.ShlIconId = smartHomeDeviceDTO.IconId;
            smartHomeDeviceEntity.ShlSecurePIN = smartHomeDeviceDTO.SecurePIN;
            smartHomeDeviceEntity.Name = smartHomeDeviceDTO.Name;
            // Holds null when the model does not implement IKNXTelegramHandle; the datapoint loop
            // below checks for that.
            var telegramHandle = smartHomeDeviceDTO as IKNXTelegramHandle;
            smartHomeDeviceEntity.ShlDeviceTypeId = (int)smartHomeDeviceDTO.DeviceType;
            smartHomeDeviceEntity.Enabled = smartHomeDeviceDTO.Enabled;
            smartHomeDeviceEntity.ShlImageId = smartHomeDeviceDTO.ImageId;
            // The family type is computed from the model object itself rather than copied from a
            // property, then stored as its integer value.
            smartHomeDeviceEntity.ShlDeviceFamilyTypeId = (int)ConvertObjectTypeToFamilyType(smartHomeDeviceDTO);
            smartHomeDeviceEntity.ExcludeFromAutoGroup = smartHomeDeviceDTO.ExcludeFromAutoGroup;

            // Datapoints are appended to whatever ShlDeviceDatapoints already holds; nothing here
            // clears that collection first. A model without the interface, or with a null
            // Datapoints list, adds nothing.
            if (telegramHandle != null && telegramHandle.Datapoints != null)
                foreach (var datapoint in telegramHandle.Datapoints)
                {
                    smartHomeDeviceEntity.ShlDeviceDatapoints.Add(
                        MapSmartHomeDeviceDatapointToSmartHomeDeviceDatapointEntity(datapoint)
                    );
                }
            
            //Light Dimming Scenes
            if (smartHomeDeviceDTO.GetType() == typeof(KnxLightDimming))
            {
                // This branch uses an exact type comparison, so a subclass of KnxLightDimming does
                // not enter it and falls through to the later checks.
                var lightDimming = (KnxLightDimming)smartHomeDeviceDTO;
                smartHomeDeviceEntity.ShlDeviceLightDimmingSetup =
                    MapLightDimmingSetup(lightDimming, smartHomeDeviceEntity.ShlDeviceLightDimmingSetup);

                // Every branch returns right after it maps its setup, so the order of the checks
                // decides which setup a model gets.
                return;
            }

            // Temperature Control Setup
            if (smartHomeDeviceDTO is KnxTemperatureControl temperatureControl)
            {
                // The pattern test also accepts the derived temperature-control variants, which
                // MapTemperatureControlSetup then tells apart.
                smartHomeDeviceEntity.ShlDeviceTemperatureControlSetup =
                    MapTemperatureControlSetup(temperatureControl, smartHomeDeviceEntity.ShlDeviceTemperatureControlSetup);

                return;
            }

            // Wind Sensor Setup
            if (smartHomeDeviceDTO.GetType() == typeof(KnxWindSensor))
            {
                var windSensor = (KnxWindSensor)smartHomeDeviceDTO;

                smartHomeDeviceEntity.ShlDeviceWindSensorSetup =
                    MapWindSensorSetup(windSensor, smartHomeDeviceEntity.ShlDeviceWindSensorSetup);

                return;
            }

            // Noise Sensor Setup
            if (smartHomeDeviceDTO.GetType() == typeof(KnxNoiseSensor))
            {
                var noiseSensor = (KnxNoiseSensor)smartHomeDeviceDTO;

                smartHomeDeviceEntity.ShlDeviceNoiseSensorSetup =
                    MapNoiseSensorSetup(noiseSensor, smartHomeDeviceEntity.ShlDeviceNoiseSensorSetup);

                return;
            }           

            // Binary Sensor Setup
            if (smartHomeDeviceDTO.GetType() == typeof(KnxBinarySensor))
            {
                var binarySensor = (KnxBinarySensor)smartHomeDeviceDTO;

                smartHomeDeviceEntity.ShlDeviceBinarySensorSetup =
                    MapBinarySensorSetup(binarySensor, smartHomeDeviceEntity.ShlDeviceBinarySensorSetup);

                return;
            }

            // Window Sensor Setup
            if (smartHomeDeviceDTO.GetType() == typeof(KnxWindowSensor))
            {
                var windowSensor = (KnxWindowSensor)smartHomeDeviceDTO;

                smartHomeDeviceEntity.ShlDeviceWindowSensorSetup =
                    MapWindowSensorSetup(windowSensor, smartHomeDeviceEntity.ShlDeviceWindowSensorSetup);

                return;
            }

            // Time Sensor Setup
            if (smartHomeDeviceDTO.GetType() == typeof(KnxTimeSensor))
            {
                var timeSensor = (KnxTimeSensor)smartHomeDeviceDTO;

                // Only the sensor's TimeFormat is passed on; the helper receives no other field of
                // the time sensor.
                smartHomeDeviceEntity.ShlDeviceTimeFormatSetup =
                    MapTimeFormatSetup(timeSensor.TimeFormat, smartHomeDeviceEntity.ShlDeviceTimeFormatSetup);

                return;
            }

            // Camera Setup
            if (smartHomeDeviceDTO.GetType() == typeof(CameraDevice))
            {
                var cameraDevice = (CameraDevice)smartHomeDeviceDTO;

                // Clearing first makes the stream list mirror the model exactly. For example, an
                // entity with three stored stream setups and a model with two camera streams ends
                // up holding two.
                smartHomeDeviceEntity.ShlDeviceCameraStreamsSetup.Clear();
                // CameraStreams is iterated without a null check, so the camera model must supply
                // a list, even an empty one.
                cameraDevice.CameraStreams.ForEach(cameraStream =>
                {
                    smartHomeDeviceEntity.ShlDeviceCameraStreamsSetup.Add(MapCameraStreamSetup(cameraStream));
                });

                return;
            }

            // Door intercom
            if (smartHomeDeviceDTO.GetType() == typeof(DoorIntercomDevice))
            {
                var doorIntercomDevice = (DoorIntercomDevice)smartHomeDeviceDTO;
                // The client device dictionary may be null here, because the caller's argument
                // defaults to null.
                smartHomeDeviceEntity.ShlDeviceDoorIntercomSetup = MapDoorIntercomSetup(doorIntercomDevice, smartHomeDeviceEntity.ShlDeviceDoorIntercomSetup, youviClientDevice);

                return;
            }

            // Weather Station
            if (smartHomeDeviceDTO.GetType() == typeof(KnxWeatherStation))
            {
                var weatherStation = (KnxWeatherStation)smartHomeDeviceDTO;

                // Only City and WindSpeedUnit are passed from the weather station model to the
                // forecast setup.
                smartHomeDeviceEntity.ShlWeatherForecastSetup =
                    MapWeatherForecastSetup(
                        weatherStation.City,
                        weatherStation.WindSpeedUnit,
                        smartHomeDeviceEntity.ShlWeatherForecastSetup
                    );

                return;
            }

            // Group function (mapped as Scene)
            if (smartHomeDeviceDTO is GroupFunction castedGroupFunctionDevice)
            {
                smartHomeDeviceEntity.ShlGroupDeviceSetup =
                   MapGroupFunctionSetup(castedGroupFunctionDevice, smartHomeDeviceEntity.ShlGroupDeviceSetup);

                return;
            }

            // Custom temperature numeric sensor (mapped as Scene - Sensor)
            if (smartHomeDeviceDTO is KnxNumericSensor numericSensor)
            {
                smartHomeDeviceEntity.ShlNumericSensorSetup =
                    MapNumericSensorSetup(numericSensor, smartHomeDeviceEntity.ShlNumericSensorSetup);

                return;
            }

            // Pressure sensor
            if (smartHomeDeviceDTO is KnxPressureSensor pressureSensor)
            {
                smartHomeDeviceEntity.ShlPressureSensorSetup =
                    MapPressureSensorSetup(pressureSensor, smartHomeDeviceEntity.ShlPressureSensorSetup);

                return;
            }


            // Energy sensor
            if (smartHomeDeviceDTO is KnxEnergySensor energySensor)
            {
                smartHomeDeviceEntity.ShlEnergySensorSetup =
                    MapEnergySensorSetup(energySensor, smartHomeDeviceEntity.ShlEnergySensorSetup);

                return;
            }

            // Plugin device
            if (smartHomeDeviceDTO is PluginDevice pluginDevice)
            {
                smartHomeDeviceEntity.ShlPluginDeviceSetup =
                    MapPluginDeviceSetup(pluginDevice, smartHomeDeviceEntity.ShlPluginDeviceSetup);
                return;
            }

            // Custom button
            if (smartHomeDeviceDTO is CustomButtonDevice customButtonDevice)
            {
                smartHomeDeviceEntity.ShlDeviceCustomButtonSetup =
                    MapCustomButtonSetup(customButtonDevice, smartHomeDeviceEntity.ShlDeviceCustomButtonSetup);
                return;
            }

            // ISE Remote
            if (smartHomeDeviceDTO is KnxISERemoteDevice iseRemote)
            {
                smartHomeDeviceEntity.ShlISEDeviceSetup =
                    MapISEDeviceSetup(iseRemote, smartHomeDeviceEntity.ShlISEDeviceSetup);
                return;
            }

            // Ventilation
            if (smartHomeDeviceDTO is KnxVentilation ventilation)
            {
                smartHomeDeviceEntity.ShlVentilationDeviceSetup =
                    MapVentilationDeviceSetup(ventilation, smartHomeDeviceEntity.ShlVentilationDeviceSetup);
                return;
            }

            // Energy Monitoring
            if (smartHomeDeviceDTO is KnxEnergyMonitoring energyMonit)
            {
                smartHomeDeviceEntity.ShlEnergyMonitoringSetup =
                MapEnergyMonitoringSetup(energyMonit, smartHomeDeviceEntity.ShlEnergyMonitoringSetup);
                return;
            }

            // Air Condition
            if (smartHomeDeviceDTO is KnxAirConditioning airCondition)
            {
                smartHomeDeviceEntity.ShlAirConditionDeviceSetup =
                MapAirConditionDeviceSetup(airCondition, smartHomeDeviceEntity.ShlAirConditionDeviceSetup);
                return;
            }

            // Web Widget
            if (smartHomeDeviceDTO.GetType() == typeof(WebWidgetDevice))
            {
                var webWidgetDevice = (WebWidgetDevice)smartHomeDeviceDTO;

                smartHomeDeviceEntity.ShlWebWidgetSetup =
                    MapWebWidgetSetup(webWidgetDevice, smartHomeDeviceEntity.ShlWebWidgetSetup
                    );

                return;
            }

            // Temperature sensors are checked last, so a model reaches this test only when every
            // earlier check has failed.
            if (smartHomeDeviceDTO is KnxTemperatureSensor castedTemperatureSensorDevice)
            {
                smartHomeDeviceEntity.ShlDeviceTemperatureSensorSetup =
                    MapTemperatureSensorSetup(castedTemperatureSensorDevice, smartHomeDeviceEntity.ShlDeviceTemperatureSensorSetup);
                return;
            }
        }

        /// <summary>
        /// An existing setup keeps its row, but its action buttons are all removed and rebuilt from
        /// the model. A new setup starts with whatever collection its constructor provides.
        /// </summary>
        private ShlDeviceCustomButtonSetup MapCustomButtonSetup(CustomButtonDevice customButtonDevice, ShlDeviceCustomButtonSetup setup)
        {
            if (setup == null)
            {
                setup = new ShlDeviceCustomButtonSetup();
            }
            else
            {
                setup.ShlActionButtons.Clear();
            }
            // The button type enum is stored as its integer value.
            setup.ShlCustomButtonTypeId = (int)customButtonDevice.Type;
            customButtonDevice.ActionButtons.ForEach(actionButton =>
            {
                setup.ShlActionButtons.Add(MapActionButtonSetup(actionButton));
            });
            return setup;
        }

        /// <summary>
        /// A missing setup is created before the configuration is validated.
        /// </summary>
        private ShlPluginDeviceSetup MapPluginDeviceSetup(PluginDevice pluginDevice, ShlPluginDeviceSetup setup)
        {
            if (setup == null)
            {
                setup = new ShlPluginDeviceSetup();
            }

            // A null or empty configuration throws before anything is assigned. The exception
            // leaves FillSmartHomeDeviceEntity with the shared fields and datapoints already
            // written, while ShlPluginDeviceSetup keeps its old value.
            if (String.IsNullOrEmpty(pluginDevice.DeviceConfiguration))
            {
                throw new Exception("plugin configuration empty");
            }
            setup.PluginConfiguration = pluginDevice.DeviceConfiguration;
            return setup;
        }

        /// <summary>
        /// The minimum and maximum temperatures are written for every control variant. Other fields
        /// are written only by the branch that matches the variant, so a reused setup keeps the
        /// values that the current variant does not set. For example, a device that changes from
        /// the percentage variant to the absolute variant keeps its old OffsetFactor and standby
        /// setpoint.
        /// </summary>
        private ShlDeviceTemperatureControlSetup MapTemperatureControlSetup(KnxTemperatureControl temperatureControl, ShlDeviceTemperatureControlSetup setup)
        {
            if (setup == null)
            {
                setup = new ShlDeviceTemperatureControlSetup();
            }

            setup.MinimalTemperature = temperatureControl.MinimalTemperature;
            setup.MaximalTemperature = temperatureControl.MaximalTemperature;

            // The bit-offset variant contributes only its offset factor.
            if (temperatureControl is BitOffsetTempControl castedBitOffsetTemperature)
            {
                setup.OffsetFactor = castedBitOffsetTemperature.OffsetFactor;
            }
            else if (temperatureControl is AbsoluteOffsetTempControl castedAbsoluteOffsetTemp)
            {
                // The absolute-offset variant contributes only its comfort setpoint.
                setup.SetpointComfort = castedAbsoluteOffsetTemp.SetpointComfort;
            }
            else if (temperatureControl is PercentageOffsetTempControl castedPercentageOffsetTemp)
            {
                // Of the three variants, the percentage variant carries the most data: the offset
                // factor, all four setpoints and the default-setpoint flag.
                setup.OffsetFactor = castedPercentageOffsetTemp.OffsetFactor;
                setup.SetpointComfort = castedPercentageOffsetTemp.SetpointComfort;
                setup.IsDefaultSetpointEnabled = castedPercentageOffsetTemp.IsDefaultSetpointEnabled;
                setup.SetpointProtection = castedPercentageOffsetTemp.SetpointProtection;
                setup.SetpointStandby = castedPercentageOffsetTemp.SetpointStandby;
                setup.SetpointEconomy = castedPercentageOffsetTemp.SetpointEconomy;
            }

            return setup;
        }

        /// <summary>
        /// Only the temperature range is mapped, onto either a new setup or the existing one.
        /// </summary>
        private ShlDeviceTemperatureSensorSetup MapTemperatureSensorSetup(KnxTemperatureSensor temperatureSensor, ShlDeviceTemperatureSensorSetup setup)
        {
            if (setup == null)
            {
                setup = new ShlDeviceTemperatureSensorSetup();
            }

            setup.MinimalTemperature = temperatureSensor.MinimalTemperature;
            setup.MaximalTemperature = temperatureSensor.MaximalTemperature;

            return setup;
        }

        /// <summary>
        /// Each call builds a new setup with exactly two stream rows, one at low resolution and one
        /// at high resolution, taken from the paired Low and High properties of the model. Existing
        /// stream rows are never reused; the camera branch above clears them first.
        /// </summary>
        private ShlDeviceCameraStreamSetup MapCameraStreamSetup(CameraStream cameraStream)
        {
            var cameraStreams = new List<ShlCameraStream>();

            ShlCameraStream lowResStream = new ShlCameraStream
            {
                RefreshRate = cameraStream.LowRefreshRate,
                ShlCameraStreamResolutionId = (int)CameraStreamResolution.LOW_RESOLUTION,
                ShlCameraStreamTypeId = (int)cameraStream.LowStreamType,
                URL = cameraStream.LowResolutionURL
            };
            cameraStreams.Add(lowResStream);

            ShlCameraStream highResStream = new ShlCameraStream
            {
                RefreshRate = cameraStream.HighRefreshRate,
                ShlCameraStreamResolutionId = (int)CameraStreamResolution.HIGH_RESOLUTION,
                ShlCameraStreamTypeId = (int)cameraStream.HighStreamType,
                URL = cameraStream.HighResolutionURL
            };
            cameraStreams.Add(highResStream);

            // The camera stream's Guid is stored as its string form, in the same way as the device
            // Guid.
            return new ShlDeviceCameraStreamSetup
            {
                Name = cameraStream.Name,
                Guid = cameraStream.Guid.ToString(),
                ShlCameraStreams = cameraStreams
            };
        }
    }
}
