/*
 * Abstract base for ventilation transfer objects. On top of the shared device fields it adds a
 * public device family field and a ventilation type, which the fan speed and preset subclasses
 * set.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.Ventilation
{
    public abstract class VentilationDTO : SmartHomeDeviceDTO
    {

        public EDeviceFamily DeviceFamilyType;

        public VentilationDTO() { }

        /// <summary>
        /// Passes the device to the base constructor only; setting VentilationType is left to the
        /// subclass.
        /// </summary>
        protected VentilationDTO(KnxVentilation ventilation) : base(ventilation)
        {
        }

        public EVentilationType VentilationType { get; set; }
    }
}
