/*
 * Common base for the KNX RGB light transfer objects, which differ in how their group addresses
 * are laid out. Subclasses set RGBLightType themselves because this class leaves it at its
 * default.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight
{
    public abstract class RGBLightDTO : SmartHomeDeviceDTO
    {
        /// <summary>Value of the "Type" property naming this light kind in device JSON.</summary>
        public const string TheType = nameof(ERGBLightType.SingleChannelRGB);

        /// <summary>
        /// No initializer and no constructor here assigns it, so it stays at the enum default
        /// unless a caller sets it.
        /// </summary>
        public EDeviceFamily DeviceFamilyType;

        public ERGBLightType RGBLightType { get; set; }

        protected RGBLightDTO()
        {
        }

        protected RGBLightDTO(KnxRGBLight colorLight) : base(colorLight)
        {
        }
    }
}
