/*
 * Abstract base for KNX colour lights that narrows the inherited device value to an RGBLightValue
 * and passes construction through to KnxDevice. A static check tells whether a building function
 * belongs to any colour-light variant.
 */
using System.ComponentModel.DataAnnotations;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight
{
    public abstract class KnxRGBLight : KnxDevice, IRGBLight
    {
        /// <summary>
        /// Because this uses new rather than override, code holding the object as a KnxDevice still
        /// reaches the base Value, not this one.
        /// </summary>
        public new abstract RGBLightValue Value { get; }

        protected KnxRGBLight(): base()
        {}
        protected KnxRGBLight(RGBLightDTO rgbLightDTO, ITelegramsSender telegramsSender): base(rgbLightDTO, telegramsSender)
        {
        }
        /// <summary>
        /// The device type is fixed to RGBLight here, so callers supply only the name and sender.
        /// </summary>
        protected KnxRGBLight(string name, ITelegramsSender telegramsSender) : base(EDeviceType.RGBLight, name, telegramsSender)
        {
        }

        
        /// <summary>
        /// Tries each variant's own predicate in turn and stops at the first match. It returns
        /// false only when all six reject the function.
        /// </summary>
        public static bool IsColorLight(Building.EpdFunction function) =>
            SingleChannelRGBLight.IsSingleChannelRGBLight(function) ||
            MultiChannelFeedbackRGBLight.IsMultiChannelFeedbackRGBLight(function) ||
            MultiChannelRGBLight.IsMultiChannelRGBLight(function) ||
            XyYRGBLight.IsXyYChannelRGBLight(function) ||
            SingleChannelRGBWLight.IsSingleChannelRGBWLight(function) ||
            HSVRGBLight.IsHSVChannelRGBLight(function);
    }
}
