/*
 * Holds the values gathered from the shades of a group: positions, moving flags and angles, each
 * as its own list that starts empty.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels
{
    public class GroupShadesValue : GroupValue
    {
        public GroupShadesValue()
        {
            PositionValues = [];
            IsMovingValues = [];
            AngleValues = [];
        }

        public List<double> PositionValues { get; set; }
        public List<bool> IsMovingValues { get; set; }
        public List<double> AngleValues { get; set; }

    }
}
