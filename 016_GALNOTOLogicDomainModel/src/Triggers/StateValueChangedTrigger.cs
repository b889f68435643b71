/*
 * Carries the watched State and the boolean CheckValue under trigger type StateValueChanged;
 * ToString appends CheckValue and the state's Id, which prints empty when State is null.
 */
namespace GALNOTO.Logic.Domain.Model.Triggers
{
    /// <summary>
    /// Fires when the state is switched to CheckValue.
    /// </summary>
    public class StateValueChangedTrigger : Trigger
    {
        public StateValueChangedTrigger(int id, string name, State state, bool checkValue)
            : base(id, name, ETriggerType.StateValueChanged)
        {
            State = state;
            CheckValue = checkValue;
        }

        public State State { get; set; }

        public bool CheckValue { get; set; }

        public override string ToString()
        {
            return base.ToString() + $" State: {State?.Id} CheckValue: {CheckValue}";
        }
    }
}
