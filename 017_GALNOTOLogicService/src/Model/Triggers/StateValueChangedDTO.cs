/*
 * A trigger subtype pairing a state id with a boolean value to check.
 */
namespace GALNOTO.Logic.Service.Model.Triggers
{
    public class StateValueChangedDTO : TriggerDTO
    {
        public int StateId { get; set; }
        public bool CheckValue { get; set; }
    }
}
