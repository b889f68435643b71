/*
 * Button action that points to a logic action by id; IsVisuCreated may be null.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.CustomButton
{
    public class ActionLogicActionButton : ActionButton
    {
        public int LogicActionId { get; set; }
        public bool? IsVisuCreated { get; set; }
    }
}
