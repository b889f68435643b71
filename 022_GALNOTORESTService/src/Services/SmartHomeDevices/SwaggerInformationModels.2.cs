/*
 * Supplies per-device-type description texts for Swagger documentation. Four static properties
 * each build and return a new dictionary keyed by EDeviceType, with values taken from the
 * DescriptionSHDProperty or DescriptionDevProperty constants. The two obsolete properties use
 * DescriptionSHDProperty and cover fewer types. The other two use DescriptionDevProperty and also
 * cover sensors, buttons, controllers, thermostats, dimmers and valves. Nothing is cached, so a
 * caller can change a returned dictionary without affecting later reads.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using System;
using System.Collections.Generic;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{
#pragma warning disable IDE1006 // Benennungsstile
    /// <summary>
    /// The classes in this namespace are normally internals of GALNOTO.REST.API.Models.
    /// To ensure an correct Swagger Appidocumentation these classes are created and mapping
    /// the same property names.
    /// </summary>
    internal static partial class SwaggerInformationModels
    {
        #region swagger request dictionaries
        /// <summary>
        /// Maps ten legacy device types to name texts, and LIGHT_BULB and LED_BULB share the light
        /// name. A type that is not listed, such as any sensor, is absent, so a lookup through the
        /// indexer throws KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        [Obsolete("Should be removed when Smart Home Device V3 API is removed. 17.09.2018.")]
        public static Dictionary<EDeviceType, string> SHD3PROPERTYDocumentation
        {
            // Each read allocates a new dictionary, so a caller using it in a loop should keep it
            // in a local.
            get
            {
                // Keys must be distinct, because the collection initializer calls Add, which
                // throws ArgumentException on a repeated key each time the getter runs.
                return new Dictionary<EDeviceType, string>()
                {
                    { EDeviceType.LIGHT_BULB, DescriptionSHDProperty.Sw_Light_Name },
                    { EDeviceType.LED_BULB, DescriptionSHDProperty.Sw_Light_Name },
                    { EDeviceType.LAMP, DescriptionSHDProperty.Sw_Lamp_Name },
                    { EDeviceType.LINE_KNX, DescriptionSHDProperty.Sw_Line_Name },
                    { EDeviceType.PLUG, DescriptionSHDProperty.Sw_Plug_Name },
                    { EDeviceType.SOCKET, DescriptionSHDProperty.Sw_Socket_Name },
                    { EDeviceType.SHUTTER, DescriptionSHDProperty.Sw_Shutter_Name },
                    { EDeviceType.BLIND, DescriptionSHDProperty.Sw_Blind_Name },
                    { EDeviceType.SUN_COLLECTOR, DescriptionSHDProperty.Sw_AirCollector_Name },
                    { EDeviceType.ANY, DescriptionSHDProperty.Sw_Any_Name }
                };
            }
        }

        /// <summary>
        /// Name texts for the current device model. It is the only dictionary here with an UNKNOWN
        /// entry. RGB_LIGHT and DIMMER reuse the light name, matching LIGHT_BULB and LED_BULB.
        /// </summary>
        public static Dictionary<EDeviceType, string> SwaggerDocumentation
        {
            // Returns a newly built instance on every read, so adding or removing entries only
            // changes the caller's own dictionary.
            get
            {
                // A device type added here should also go into SwaggerIdDocumentation, which
                // currently holds the same 24 keys minus UNKNOWN.
                return new Dictionary<EDeviceType, string>()
                {
                    { EDeviceType.LIGHT_BULB, DescriptionDevProperty.Sw_Light_Name },
                    { EDeviceType.LED_BULB, DescriptionDevProperty.Sw_Light_Name },
                    { EDeviceType.LAMP, DescriptionDevProperty.Sw_Lamp_Name },
                    { EDeviceType.LINE_KNX, DescriptionDevProperty.Sw_Line_Name },
                    { EDeviceType.PLUG, DescriptionDevProperty.Sw_Plug_Name },
                    { EDeviceType.SOCKET, DescriptionDevProperty.Sw_Socket_Name },
                    { EDeviceType.SHUTTER, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.BLIND, DescriptionDevProperty.Sw_Blind_Name },
                    { EDeviceType.SUN_COLLECTOR, DescriptionDevProperty.Sw_AirCollector_Name },
                    { EDeviceType.METEO_SENSOR, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.CT_SENSOR, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.PRESENCE_SENSOR, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.LIGHT_SENSOR, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.HOUR_COUNTER, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.TEMP_SENSOR, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.WATER_SENSOR, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.WATER_SENSOR_EVO, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.BUTTON, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.ROOM_CONTROLLER, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.THERMOSTAT, DescriptionDevProperty.Sw_Shutter_Name },
                    { EDeviceType.ANY, DescriptionDevProperty.Sw_Any_Name },
                    { EDeviceType.UNKNOWN, DescriptionDevProperty.Sw_Unknown_Name },
                    { EDeviceType.RGB_LIGHT, DescriptionDevProperty.Sw_Light_Name },
                    { EDeviceType.DIMMER, DescriptionDevProperty.Sw_Light_Name },
                    { EDeviceType.VALVE, DescriptionDevProperty.Sw_Valve_Name }
                };
            }
        }

        /// <summary>
        /// Type texts for the legacy model, declared as object even though the value is a
        /// Dictionary&lt;EDeviceType, string&gt;, so a caller must cast it before lookups. It has
        /// nine types and, unlike SHD3PROPERTYDocumentation, no ANY entry.
        /// </summary>
        [Obsolete("Should be removed when Smart Home Device V3 API is removed. 17.09.2018.")]
        public static object SwaggerTypeDocumentation
        {
            // Like the other getters, this builds a new dictionary per read.
            get
            {
                // Casting the result to any other type, for example Dictionary<string, string>,
                // throws InvalidCastException at the caller.
                return new Dictionary<EDeviceType, string>()
                {
                    { EDeviceType.LIGHT_BULB, DescriptionSHDProperty.Sw_Light_Type },
                    { EDeviceType.LED_BULB, DescriptionSHDProperty.Sw_Light_Type },
                    { EDeviceType.LAMP, DescriptionSHDProperty.Sw_Lamp_Type },
                    { EDeviceType.LINE_KNX, DescriptionSHDProperty.Sw_Line_Type },
                    { EDeviceType.PLUG, DescriptionSHDProperty.Sw_Plug_Type },
                    { EDeviceType.SOCKET, DescriptionSHDProperty.Sw_Socket_Type },
                    { EDeviceType.SHUTTER, DescriptionSHDProperty.Sw_Shutter_Type },
                    { EDeviceType.BLIND, DescriptionSHDProperty.Sw_Blind_Type },
                    { EDeviceType.SUN_COLLECTOR, DescriptionSHDProperty.Sw_AirCollector_Type }
                };
            }
        }

        /// <summary>
        /// ID texts for the current model, also typed object and needing a cast. It covers every
        /// key of SwaggerDocumentation except UNKNOWN, so indexing it with UNKNOWN throws
        /// KeyNotFoundException. PRESENCE_SENSOR takes the motion sensor ID, and the four light
        /// types share one light ID.
        /// </summary>
        public static object SwaggerIdDocumentation
        {
            // Each read returns a separate instance, with no shared state between callers.
            get
            {
                // A repeated key here also fails at run time with ArgumentException, not at
                // compile time.
                return new Dictionary<EDeviceType, string>()
                {
                    { EDeviceType.LIGHT_BULB, DescriptionDevProperty.Sw_Light_ID },
                    { EDeviceType.LED_BULB, DescriptionDevProperty.Sw_Light_ID },
                    { EDeviceType.LAMP, DescriptionDevProperty.Sw_Lamp_ID },
                    { EDeviceType.LINE_KNX, DescriptionDevProperty.Sw_Line_ID },
                    { EDeviceType.PLUG, DescriptionDevProperty.Sw_Plug_ID },
                    { EDeviceType.SOCKET, DescriptionDevProperty.Sw_Socket_ID },
                    { EDeviceType.SHUTTER, DescriptionDevProperty.Sw_Shutter_ID },
                    { EDeviceType.BLIND, DescriptionDevProperty.Sw_Blind_ID },
                    { EDeviceType.SUN_COLLECTOR, DescriptionDevProperty.Sw_AirCollector_ID },
                    { EDeviceType.METEO_SENSOR, DescriptionDevProperty.Sw_MeteoSensor_ID },
                    { EDeviceType.CT_SENSOR, DescriptionDevProperty.Sw_CTSensor_ID },
                    { EDeviceType.PRESENCE_SENSOR, DescriptionDevProperty.Sw_MotionSensor_ID },
                    { EDeviceType.LIGHT_SENSOR, DescriptionDevProperty.Sw_LightSensor_ID },
                    { EDeviceType.HOUR_COUNTER, DescriptionDevProperty.Sw_HourCounter_ID },
                    { EDeviceType.TEMP_SENSOR, DescriptionDevProperty.Sw_TempSensor_ID },
                    { EDeviceType.WATER_SENSOR, DescriptionDevProperty.Sw_WaterSensor_ID },
                    { EDeviceType.ANY, DescriptionDevProperty.Sw_Any_ID },
                    { EDeviceType.WATER_SENSOR_EVO, DescriptionDevProperty.Sw_WaterSensorEvo_ID },
                    { EDeviceType.BUTTON, DescriptionDevProperty.Sw_OPMButton_ID },
                    { EDeviceType.ROOM_CONTROLLER, DescriptionDevProperty.Sw_RoomController_ID },
                    { EDeviceType.THERMOSTAT, DescriptionDevProperty.Sw_Thermostat_ID },
                    { EDeviceType.RGB_LIGHT, DescriptionDevProperty.Sw_Light_ID },
                    { EDeviceType.DIMMER, DescriptionDevProperty.Sw_Light_ID },
                    { EDeviceType.VALVE, DescriptionDevProperty.Sw_Valve_ID }
                };
            }
        }
        #endregion
    }
#pragma warning restore IDE1006 // Benennungsstile
}
