/*
 * Converts a GroupFunction into a transfer object for the API. It copies the group's identity and
 * display fields, turns each member device into its expert DTO, and reads the group's value
 * according to which group subtype it is at runtime.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using System.Collections.Generic;
using System.Linq;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class GroupFunctionDTO : SmartHomeDeviceDTO
    {
        // Devices family type
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.Other;
        public GroupFunctionDTO() : base() { }
        public GroupFunctionDTO(GroupFunction.GroupFunction groupFunciton)
        {
            this.Id = groupFunciton.Id;
            DeviceGroupType = groupFunciton.DeviceGroupType;
            DeviceType = groupFunciton.DeviceType;
            IsAutomaticGenerated = groupFunciton.IsAutomaticGenerated;
            IconId = groupFunciton.IconId;
            Name = groupFunciton.Name;
            // Each member device is converted with GetExpertDTO, so Devices keeps the same order
            // as SmartHomeDevices.
            this.Devices = groupFunciton.SmartHomeDevices.Select(d => d.GetExpertDTO()).ToList();
            this.Value = ValueByType(groupFunciton);
            BuildingPartId = groupFunciton.BuildingPartId;
        }

        public bool IsAutomaticGenerated { get; set; }

        public List<SmartHomeDeviceDTO> Devices { get; set; }

        public string BuildingPartId { get; set; }

        private object ValueByType(GroupFunction.GroupFunction groupFunciton)
        {
            if (groupFunciton is GroupLights castLight2) return castLight2.Value;
            if (groupFunciton is GroupShades castShades2) return castShades2.Value;
            if (groupFunciton is GroupTemperatureControls castSetpoint2) return castSetpoint2.Value;
            if (groupFunciton is GroupAirConditions castAc2) return castAc2.Value;
            if (groupFunciton is GroupWindowSensors castSenosr) return castSenosr.Value;
            // The subtypes are tested in order. Any group that is not one of the five listed types
            // is cast to GroupSwitches, and that cast throws InvalidCastException for any
            // unrelated type.
            return ((GroupSwitches)groupFunciton).Value;
        }
    }
}
