/*
 * Button action holding separate write and feedback addresses with a double value, where the
 * group-address variant carries a trigger value.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.CustomButton
{
    public class ActionDynamicValueButton : ActionButton
    {
        public string WriteAddress { get; set; }
        public string FeedbackAddress { get; set; }
        public int GroupAddressValue { get; set; }
        public double Value { get; set; }
    }
}
