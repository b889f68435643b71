/*
 * Check that passes when a device state's on/off flag equals an expected value.
 */
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;

namespace GALNOTO.Logic.Domain.Model.Checks
{
    public class StateValueCheck : Check
    {
        private State _state;
        private bool _checkValue;

        public StateValueCheck(State state, bool checkValue) : base(ECheckType.StateValue)
        {
            State = state;
            CheckValue = checkValue;
        }

        public State State { get => _state; set => _state = value; }
        public bool CheckValue { get => _checkValue; set => _checkValue = value; }

        /// <summary>
        /// Reads State.IsOn synchronously and wraps the comparison in a completed task; for
        /// example, with CheckValue false the check passes while the state is off.
        /// </summary>
        public override Task<bool> IsPassing()
        {
            return Task.FromResult(State.IsOn == CheckValue);
        }

        public override string ToString()
        {
            return base.ToString() + $" [Device: {State}, Condition: {CheckValue}";
        }
    }
}
