/*
 * Builds a dictionary of nine sample device objects, one for each EDeviceType listed, each a
 * dynamic ExpandoObject holding named string members. Every object carries property1, property2
 * and property4 with the same values, while property3 holds a different value on each object and
 * the other members vary by type. The getter keeps no state between calls, so each read constructs
 * new objects and a new dictionary.
 */
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;


namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{
    internal static partial class SwaggerInformationModels
    {
        #region Examples to Generate Device Responses without Data
        /// <summary>
        /// Obsolete makes the compiler warn at each use of Devices; the return type is object, so
        /// callers must cast the result or pass it to code that handles it untyped.
        /// </summary>
        [Obsolete("Should be removed when Smart Home Device V3 API is removed. 17.09.2018.")]
        internal static object Devices
        {
            get
            {
                // Through dynamic, each assignment adds a member to the ExpandoObject under that
                // name; assigning the same name a second time would replace the value, not add
                // another member.
                dynamic switchDevice = new System.Dynamic.ExpandoObject();
                switchDevice.property1 = "value1";
                switchDevice.property2 = "value2";
                switchDevice.property3 = "value3";
                switchDevice.property4 = "value4";
                switchDevice.property5 = "value5";
                switchDevice.property6 = "value6";

                dynamic dimmerDevice = new System.Dynamic.ExpandoObject();
                dimmerDevice.property1 = "value1";
                dimmerDevice.property2 = "value2";
                dimmerDevice.property3 = "value7";
                dimmerDevice.property4 = "value4";
                dimmerDevice.property5 = "value5";
                dimmerDevice.property6 = "value6";

                // Unlike the switch and dimmer objects, this one has no property5 or property6; it
                // places value5 and value6 under property7 and property8 and adds three more
                // members, for nine in total.
                dynamic blindDevice = new System.Dynamic.ExpandoObject();
                blindDevice.property1 = "value1";
                blindDevice.property2 = "value2";
                blindDevice.property3 = "value8";
                blindDevice.property4 = "value4";
                blindDevice.property7 = "value5";
                blindDevice.property8 = "value6";
                blindDevice.property9 = "value9";
                blindDevice.property10 = "value10";
                blindDevice.property11 = "value11";

                dynamic heatingDevice = new System.Dynamic.ExpandoObject();
                heatingDevice.property1 = "value1";
                heatingDevice.property2 = "value2";
                heatingDevice.property3 = "value12";
                heatingDevice.property4 = "value4";
                heatingDevice.property12 = "value5";
                heatingDevice.property13 = "value6";
                heatingDevice.property14 = "value9";
                heatingDevice.property15 = "value10";
                heatingDevice.property16 = "value13";

                // This object has eleven members: the same names as the heating object, plus
                // property17 and property18. Its property16 is set last and holds value16, where
                // the heating object holds value13.
                dynamic hvacDevice = new System.Dynamic.ExpandoObject();
                hvacDevice.property1 = "value1";
                hvacDevice.property2 = "value2";
                hvacDevice.property3 = "value14";
                hvacDevice.property4 = "value4";
                hvacDevice.property12 = "value5";
                hvacDevice.property13 = "value6";
                hvacDevice.property14 = "value9";
                hvacDevice.property15 = "value10";
                hvacDevice.property17 = "value11";
                hvacDevice.property18 = "value15";
                hvacDevice.property16 = "value16";

                dynamic socketDevice = new System.Dynamic.ExpandoObject();
                socketDevice.property1 = "value1";
                socketDevice.property2 = "value2";
                socketDevice.property3 = "value17";
                socketDevice.property4 = "value4";
                socketDevice.property5 = "value5";
                socketDevice.property6 = "value6";

                // The camera object uses its own names from property19 to property23, alongside
                // the four shared members. value13 also appears under other names on the heating
                // and rgb objects.
                dynamic cameraDevice = new System.Dynamic.ExpandoObject();
                cameraDevice.property1 = "value1";
                cameraDevice.property2 = "value2";
                cameraDevice.property3 = "value18";
                cameraDevice.property4 = "value4";
                cameraDevice.property19 = "value5";
                cameraDevice.property20 = "value19";
                cameraDevice.property21 = "value20";
                cameraDevice.property22 = "value21";
                cameraDevice.property23 = "value13";

                dynamic rgbDevice = new System.Dynamic.ExpandoObject();
                rgbDevice.property1 = "value1";
                rgbDevice.property2 = "value2";
                rgbDevice.property3 = "value22";
                rgbDevice.property4 = "value4";
                rgbDevice.property24 = "value5";
                rgbDevice.property25 = "value6";
                rgbDevice.property26 = "value9";
                rgbDevice.property27 = "value21";
                rgbDevice.property28 = "value13";
                rgbDevice.property29 = "value23";
                rgbDevice.property30 = "value16";

                // This object shares property7, property8 and property10 with the blind object.
                // property8 holds value20 here against value6 there, while property10 holds
                // value11 in both.
                dynamic shutterDevice = new System.Dynamic.ExpandoObject();
                shutterDevice.property1 = "value1";
                shutterDevice.property2 = "value2";
                shutterDevice.property3 = "value24";
                shutterDevice.property4 = "value4";
                shutterDevice.property7 = "value5";
                shutterDevice.property31 = "value6";
                shutterDevice.property8 = "value20";
                shutterDevice.property10 = "value11";
                shutterDevice.property32 = "value15";

                // Add throws ArgumentException on a repeated key, so each EDeviceType can appear
                // only once. The nine entries below match the nine objects built above.
                var devices = new Dictionary<EDeviceType, object>();
                devices.Add(EDeviceType.Switch, switchDevice);
                devices.Add(EDeviceType.LightDimming, dimmerDevice);
                devices.Add(EDeviceType.Blind, blindDevice);
                devices.Add(EDeviceType.TemperatureControl, heatingDevice);
                devices.Add(EDeviceType.AirCondition, hvacDevice);
                devices.Add(EDeviceType.Socket, socketDevice);
                devices.Add(EDeviceType.CameraDevice, cameraDevice);
                devices.Add(EDeviceType.RGBLight, rgbDevice);
                devices.Add(EDeviceType.RollerShutter, shutterDevice);

                // Nothing is cached, so a caller that changes the returned dictionary or its
                // objects affects only the instance it received.
                return devices;
            }
        }
        #endregion
    }
}
