/*
 * Translates a device type into the numeric id of its icon by choosing a resource name for each
 * type and looking that name up in the icon provider. SetIconByDeviceType is the only public
 * entry. The class holds no state besides the provider and caches nothing, so each call makes one
 * provider lookup. Many types share a resource name, and a type without a case throws.
 */
using System;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.REST.Service.Services.IconHelper
{
    public class IconHelperService : IIconHelperService
    {
        private IIconProvider iconProvider;

        public IconHelperService(IIconProvider iconProvider)
        {
            this.iconProvider = iconProvider;
        }

        /// <summary>
        /// Returns the Id of the icon found for the resource name picked for deviceType; e.g.
        /// EDeviceType.Switch picks "Switch_16x16" and yields that icon's Id. Several types map to
        /// one name, so the result cannot be used to recover the device type.
        /// </summary>
        public int SetIconByDeviceType(EDeviceType deviceType)
        {
            int result;
            switch (deviceType)
            {
                // Default, Shading, Contact, Weather, Wind, Fan, Information, Error and Bluetooth
                // all resolve to "Light_16x16", so they get the same icon id.
                case EDeviceType.Default:
                    result = this.GetIconIdByResourceName("Light_16x16");
                    break;
                case EDeviceType.Switch:
                    result = this.GetIconIdByResourceName("Switch_16x16");
                    break;
                case EDeviceType.TemperatureControl:
                    result = this.GetIconIdByResourceName("Heating_16x16");
                    break;
                // RollerShutter and ShutterAnalog share "Shutter_16x16", while RollerShutters uses
                // the separately named "ic_shutter_16x16". Changing one name affects only the
                // cases that list it.
                case EDeviceType.RollerShutter:
                    result = this.GetIconIdByResourceName("Shutter_16x16");
                    break;
                case EDeviceType.SceneControl:
                    result = this.GetIconIdByResourceName("Scene_16x16");
                    break;
                case EDeviceType.ShutterAnalog:
                    result = this.GetIconIdByResourceName("Shutter_16x16");
                    break;
                case EDeviceType.ElectricEnergyMeter:
                    result = this.GetIconIdByResourceName("electricity_meter_16x16");
                    break;
                // Motion, Movement and Presence all map to "motion_sensor_16x16".
                case EDeviceType.Motion:
                    result = this.GetIconIdByResourceName("motion_sensor_16x16");
                    break;
                case EDeviceType.TemperatureMeasurementValue:
                    result = this.GetIconIdByResourceName("Temperature_Measurement_Value_16x16");
                    break;
                // Light and ColorTemperature share "spot_16x16".
                case EDeviceType.Light:
                    result = this.GetIconIdByResourceName("spot_16x16");
                    break;
                case EDeviceType.ColorTemperature:
                    result = this.GetIconIdByResourceName("spot_16x16");
                    break;
                case EDeviceType.LightSensor:
                    result = this.GetIconIdByResourceName("Light_Sensor_16x16");
                    break;
                case EDeviceType.Dimming:
                    result = this.GetIconIdByResourceName("Dimming_16x16");
                    break;
                case EDeviceType.HumidityMeasurement:
                    result = this.GetIconIdByResourceName("humidity_sensor_16x16");
                    break;
                case EDeviceType.LightSensorPLUS:
                    result = this.GetIconIdByResourceName("Light_Sensor_PLUS_16x16");
                    break;
                case EDeviceType.Level:
                    result = this.GetIconIdByResourceName("Level_16x16");
                    break;
                case EDeviceType.Shading:
                    result = this.GetIconIdByResourceName("Light_16x16");
                    break;
                case EDeviceType.Contact:
                    result = this.GetIconIdByResourceName("Light_16x16");
                    break;
                case EDeviceType.Weather:
                    result = this.GetIconIdByResourceName("Light_16x16");
                    break;
                case EDeviceType.Wind:
                    result = this.GetIconIdByResourceName("Light_16x16");
                    break;
                case EDeviceType.Fan:
                    result = this.GetIconIdByResourceName("Light_16x16");
                    break;
                case EDeviceType.Information:
                    result = this.GetIconIdByResourceName("Light_16x16");
                    break;
                // Warning is the only type mapped to "Fan_16x16"; the Fan type itself uses
                // "Light_16x16".
                case EDeviceType.Warning:
                    result = this.GetIconIdByResourceName("Fan_16x16");
                    break;
                case EDeviceType.Error:
                    result = this.GetIconIdByResourceName("Light_16x16");
                    break;
                // RGB, Tunable_White and Color share "ic_rgb_16x16", and RGBW has its own
                // "ic_rgbw_16x16".
                case EDeviceType.RGB:
                    result = this.GetIconIdByResourceName("ic_rgb_16x16");
                    break;
                case EDeviceType.RGBW:
                    result = this.GetIconIdByResourceName("ic_rgbw_16x16");
                    break;
                case EDeviceType.RollerShutters:
                    result = this.GetIconIdByResourceName("ic_shutter_16x16");
                    break;
                case EDeviceType.SceneConf:
                    result = this.GetIconIdByResourceName("Scene1_16x16");
                    break;
                case EDeviceType.Movement:
                    result = this.GetIconIdByResourceName("motion_sensor_16x16");
                    break;
                case EDeviceType.Tunable_White:
                    result = this.GetIconIdByResourceName("ic_rgb_16x16");
                    break;
                case EDeviceType.Color:
                    result = this.GetIconIdByResourceName("ic_rgb_16x16");
                    break;
                case EDeviceType.DALI:
                    result = this.GetIconIdByResourceName("DALI_Icon_16x16");
                    break;
                case EDeviceType.Presence:
                    result = this.GetIconIdByResourceName("motion_sensor_16x16");
                    break;
                case EDeviceType.Bluetooth:
                    result = this.GetIconIdByResourceName("Light_16x16");
                    break;
                // ConsumptionInWatt and PowerConsumption share "energy_machine_16x16",
                // RunningTimeInSeconds uses "energy_time_16x16" and Power uses
                // "low_energy_mode_16x16".
                case EDeviceType.ConsumptionInWatt:
                    result = this.GetIconIdByResourceName("energy_machine_16x16");
                    break;
                case EDeviceType.RunningTimeInSeconds:
                    result = this.GetIconIdByResourceName("energy_time_16x16");
                    break;
                case EDeviceType.PowerConsumption:
                    result = this.GetIconIdByResourceName("energy_machine_16x16");
                    break;
                case EDeviceType.Power:
                    result = this.GetIconIdByResourceName("low_energy_mode_16x16");
                    break;
                // Plugin device types (as the plugins register them) get icons of the default icon set (ShlIconConfig).
                case EDeviceType.RGBLight:
                    // Unlike the cases above, these resource names carry no _16x16 suffix.
                    result = this.GetIconIdByResourceName("IconLamp");
                    break;
                case EDeviceType.BrightnessSensor:
                    result = this.GetIconIdByResourceName("IconSun");
                    break;
                // Any enum value without a case ends here, including a member added to EDeviceType
                // later. The type's name is passed as the exception's paramName argument, not
                // joined to the message.
                default:
                    throw new ArgumentException("Unknown EDeviceType for updating device. ", deviceType.ToString());
            }
            return result;
        }

        private int GetIconIdByResourceName(string resourceName)
        {
            // The provider result is dereferenced directly. If FindIconByResourceName returns null
            // for a name, this throws NullReferenceException instead of returning a fallback id.
            return this.iconProvider.FindIconByResourceName(resourceName).Id;
        }
    }
}
