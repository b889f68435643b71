/*
 * Button action that points to a logic state by id, with a bool state value and a SwitchValue.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.CustomButton
{
    public class ActionLogicStateButton : ActionButton
    { 
        public int LogicStateId { get; set; }
        public bool LogicStateValue { get; set; }
        public SwitchValue Value { get; set; }
    }
}
