/*
 * Holds the status of each window sensor in a group as EWindowSensorStatus values, with a separate
 * list of lock flags. Both lists start empty.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels
{
    public class GroupWindowSensorsValue : GroupValue
    {
        public GroupWindowSensorsValue()
        {
            WindowStatusValues = [];
            IsWindowLockedValues = [];
        }

        public List<EWindowSensorStatus> WindowStatusValues { get; set; }
        public List<bool> IsWindowLockedValues { get; set; }
    }
}
