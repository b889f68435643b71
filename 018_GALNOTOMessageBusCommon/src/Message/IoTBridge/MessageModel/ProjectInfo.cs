/*
 * Plain data holder that pairs a project number with a list of SmartHomeDeviceDTO objects, with no
 * behavior and no topic.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Message.IoTBridge.MessageModel
{
    public class ProjectInfo
    {
        public int ProjectId { get; set; }
        public List<SmartHomeDeviceDTO> SmartHomeDevices { get; set; }
    }
}
