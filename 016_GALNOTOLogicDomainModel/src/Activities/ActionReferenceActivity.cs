/*
 * Wraps an existing RoutineAction as an activity so it can sit among other activities; running it
 * simply awaits the wrapped action.
 */
using System.Threading.Tasks;

namespace GALNOTO.Logic.Domain.Model.Activities
{
    public class ActionReferenceActivity : Activity
    {
        private RoutineAction _action;

        public ActionReferenceActivity(RoutineAction action) : base()
        {
            Type = EActivityType.ActionReference;
            Action = action;
        }

        public ActionReferenceActivity(RoutineAction action, System.TimeSpan delay) : base(delay)
        {
            Type = EActivityType.ActionReference;
            Action = action;
        }

        public RoutineAction Action { get => _action; set => _action = value; }

        /// <summary>
        /// Delay is not applied here; the whole run is left to the action's own Execute.
        /// </summary>
        public override async Task Execute()
        {
            await Action.Execute();
        }
    }
}
