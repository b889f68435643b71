/*
 * Copies device settings from message-bus device models into database setup entities, and
 * classifies a device as Knx, Plugin or Undefined. Each Map method follows the same pattern: it
 * creates a new setup entity when none is passed, otherwise overwrites fields on the given one,
 * and returns that same instance. Fields a method does not assign keep their earlier values on a
 * reused entity, or their defaults on a new one. For web widgets, a non-empty password is
 * encrypted with a freshly generated salt, and the salt is stored beside it.
 */
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.WebWidget;

namespace GALNOTO.Database.DAL.Helpers
{
    /// <summary>
    /// Namespace: YOUVI.Database.DAL.Helpers
    /// 
    /// Summary:
    /// This class is responsible for managing and converting ProjectEntities between the DAL and BLL layer.
    /// </summary>
    internal partial class ProjectEntityDataHelper
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ProjectEntityDataHelper>();

        /// <summary>
        /// Stores the sensor's numeric type as its integer enum value, so stored ids depend on the
        /// enum's numbering; the unit is copied as is.
        /// </summary>
        private ShlNumericSensorSetup MapNumericSensorSetup(KnxNumericSensor sensor, ShlNumericSensorSetup setup)
        {
            if (setup is null)
            {
                setup = new ShlNumericSensorSetup();
            }

            setup.ShlNumericSensorTypeId = (int)sensor.NumericType;
            setup.Unit = sensor.Unit;

            return setup;
        }

        private ShlPressureSensorSetup MapPressureSensorSetup(KnxPressureSensor sensor, ShlPressureSensorSetup setup)
        {
            if (setup is null)
            {
                setup = new ShlPressureSensorSetup();
            }

            setup.ShlPressureSensorTypeId = (int)sensor.PressureType;

            return setup;
        }

        private ShlEnergySensorSetup MapEnergySensorSetup(KnxEnergySensor sensor, ShlEnergySensorSetup setup)
        {
            if (setup is null)
            {
                setup = new ShlEnergySensorSetup();
            }

            // Energy sensors and energy monitoring both write the unit enum's integer value into
            // the same-named ShlEnergyUnitId column.
            setup.ShlEnergyUnitId = (int)sensor.Unit;

            return setup;
        }

        private ShlEnergyMonitoringSetup MapEnergyMonitoringSetup(KnxEnergyMonitoring energyMonitoring, ShlEnergyMonitoringSetup setup)
        {
            if (setup is null)
            {
                setup = new ShlEnergyMonitoringSetup();
            }

            setup.ShlEnergyUnitId = (int)energyMonitoring.Unit;

            return setup;
        }

        private ShlISEDeviceSetup MapISEDeviceSetup(KnxISERemoteDevice iseDevice, ShlISEDeviceSetup setup)
        {
            if (setup is null)
            {
                setup = new ShlISEDeviceSetup();
            }

            setup.ISEDeviceId = iseDevice.ISEDeviceId;

            return setup;
        }

        private ShlVentilationDeviceSetup MapVentilationDeviceSetup(KnxVentilation ventilation, ShlVentilationDeviceSetup setup)
        {
            if (setup is null)
            {
                setup = new ShlVentilationDeviceSetup();
            }

            // Only these two ventilation subtypes copy values; any other KnxVentilation leaves the
            // setup untouched apart from creation. The preset branch does not assign the three
            // fan-speed levels, so a reused setup keeps whatever levels it held before.
            if (ventilation is VentilationFanSpeedControl ventilationFanSpeedControl)
            {
                setup.FanSpeedLevel1Value = ventilationFanSpeedControl.FanSpeedLevel1Value;
                setup.FanSpeedLevel2Value = ventilationFanSpeedControl.FanSpeedLevel2Value;
                setup.FanSpeedLevel3Value = ventilationFanSpeedControl.FanSpeedLevel3Value;
                setup.MinimalTemperature = ventilationFanSpeedControl.MinimalTemperature;
                setup.MaximalTemperature = ventilationFanSpeedControl.MaximalTemperature;
            }
            else if (ventilation is VentilationPresetControl ventilationPresetControl)
            {
                setup.MinimalTemperature = ventilationPresetControl.MinimalTemperature;
                setup.MaximalTemperature = ventilationPresetControl.MaximalTemperature;
            }

            return setup;
        }

        private ShlAirConditionDeviceSetup MapAirConditionDeviceSetup(KnxAirConditioning airConditioning, ShlAirConditionDeviceSetup setup)
        {
            if (setup is null)
            {
                setup = new ShlAirConditionDeviceSetup();
            }

            setup.MinimalTemperature = airConditioning.MinimalTemperature;
            setup.MaximalTemperature = airConditioning.MaximalTemperature;

            return setup;
        }

        /// <summary>
        /// Checks KnxDevice before PluginDevice; a device matching neither, or a null device (for
        /// which both checks are false), yields Undefined.
        /// </summary>
        private EDeviceFamily ConvertObjectTypeToFamilyType(SmartHomeDevice device)
        {
            if (device is MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.KnxDevice)
            {
                return EDeviceFamily.Knx;
            }

            if (device is PluginDevice)
            {
                return EDeviceFamily.Plugin;
            }

            return EDeviceFamily.Undefined;
        }

        private ShlWebWidgetSetup MapWebWidgetSetup(WebWidgetDevice webWidgetDevice, ShlWebWidgetSetup setup)
        {
            if (setup is null)
            {
                setup = new ShlWebWidgetSetup();
            }

            setup.WebAddress = webWidgetDevice.WebAddress;
            setup.FullscreenWebAddress = webWidgetDevice.FullscreenWebAddress;
            setup.Username = webWidgetDevice.Username;

            // A new salt is generated on every call, so even an unchanged password is re-encrypted
            // and both Password and Salt are rewritten together.
            byte[] salt = Utility.GenerateRandomSalt();
            // A null or empty password is stored as string.Empty and is not passed to
            // PasswordHelper.Encrypt.
            setup.Password = string.IsNullOrEmpty(webWidgetDevice.Password) ? string.Empty : PasswordHelper.Encrypt(webWidgetDevice.Password, salt);
            // The salt is kept only when a password was stored, so an empty password always pairs
            // with a null Salt.
            setup.Salt = string.IsNullOrEmpty(setup.Password) ? null : salt;
            setup.IsInteractionEnabled = webWidgetDevice.IsInteractionEnabled;
            // RefreshRate and ZoomFactor are stored through an int cast.
            setup.RefreshRate = (int)webWidgetDevice.RefreshRate;
            setup.ZoomFactor = (int)webWidgetDevice.ZoomFactor;
            setup.IsLongRunningScriptEnabled = webWidgetDevice.IsLongRunningScriptEnabled;

            return setup;
        }
    }
}
