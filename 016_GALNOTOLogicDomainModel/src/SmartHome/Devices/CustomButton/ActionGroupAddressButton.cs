/*
 * Button action pairing write and feedback addresses with a TriggerValue, whose nullable IsOn
 * allows on, off or unset.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.CustomButton
{
    public class ActionGroupAddressButton : ActionButton
    {
        public string WriteAddress { get; set; }
        public string FeedbackAddress { get; set; }
        public int GroupAddressValue { get; set; }
        public TriggerValue Value { get; set; }
    }
}
