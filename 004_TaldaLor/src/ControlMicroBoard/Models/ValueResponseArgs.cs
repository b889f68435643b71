/*
 * Pairs a device identifier with a value of any type so that a response travels as one object;
 * readers must cast Value to the type they expect.
 */
namespace TaldaLor.ControlMicroBoard.Models
{
    public class ValueResponseArgs
    {
        private EDevice _Device;
        public EDevice Device
        {
            get { return _Device; }
            set { _Device = value; }
        }

        private object _Value;
        public object Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public ValueResponseArgs(EDevice device, object value)
        {
            Device = device;
            Value = value;
        }
    }
}
