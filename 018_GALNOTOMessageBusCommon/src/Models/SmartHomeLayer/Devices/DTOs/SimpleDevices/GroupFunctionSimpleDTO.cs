/*
 * Wraps a group function as a device transfer object. The base constructor fills the shared device
 * fields, and this class adds only the flag that says whether the group function was generated
 * automatically.
 */
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SimpleDevices
{
    public class GroupFunctionSimpleDTO : SmartHomeDeviceDTO
    {
        /// <summary>
        /// Construct simple device from group function
        /// </summary>
        /// <param name="groupFunction">group function</param>
        public GroupFunctionSimpleDTO(Devices.GroupFunction.GroupFunction groupFunction) : base(groupFunction)
        {
            IsAutomaticGenerated = groupFunction.IsAutomaticGenerated;
        }

        public GroupFunctionSimpleDTO()
        {}

        /// <summary>
        /// Copied unchanged from the group function; it stays false when the object is built with
        /// the parameterless constructor.
        /// </summary>
        public bool IsAutomaticGenerated { get; set; }
    }
}
