/*
 * Abstract base for timed, executable steps: each subclass records its kind in Type, may carry a
 * Delay, and supplies its own asynchronous Execute.
 */
using System.Threading.Tasks;

namespace GALNOTO.Logic.Domain.Model.Activities
{
    public abstract class Activity
    {
        private EActivityType _type;
        private System.TimeSpan _delay;

        /// <summary>
        /// Without an explicit delay the activity starts at once, so Delay is set to zero.
        /// </summary>
        public Activity()
        {
            Delay = System.TimeSpan.Zero;
        }

        public Activity(System.TimeSpan delay)
        {
            Delay = delay;
        }

        public EActivityType Type { get => _type; set => _type = value; }
        public System.TimeSpan Delay { get => _delay; set => _delay = value; }

        public abstract Task Execute();

        public override string ToString()
        {
            return $" [Type: {Type}, Delay: {Delay}";
        }
    }
}
