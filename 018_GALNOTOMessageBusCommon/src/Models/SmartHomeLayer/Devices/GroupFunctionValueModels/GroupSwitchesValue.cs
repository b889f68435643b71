/*
 * Holds the on/off state of each switch in a group as one list that starts empty.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels
{
    public class GroupSwitchesValue : GroupValue
    {
        public GroupSwitchesValue()
        {
            IsOnValues = [];
        }

        public List<bool> IsOnValues { get; set; }
    }
}
