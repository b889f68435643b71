using GALNOTO.Logic.Domain.Model.Activities.Http;

namespace GALNOTO.Logic.DAL.Model.Activities
{
    /// <summary>
    /// StateCommand triggers a change on a state
    /// </summary>
    public class StateCommand
    {
        // properties

        public int Id { get; set; }

        /// <summary>
        /// The id of the state changed
        /// </summary>
        public int StateId { get; set; }

        /// <summary>
        /// The state shall change to this value
        /// </summary>
        public bool IsOn { get; set; }


        /// <summary>
        /// The activiy this state command is a part of
        /// </summary>
        public Activity Activity { get; set; } = default!;

        /// <summary>
        /// The id of the activiy this this state command is a part of
        /// </summary>
        public int ActivityId { get; set; }
    }
}
