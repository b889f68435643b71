namespace GALNOTO.Logic.DAL.Model.Checks
{
    /// <summary>
    /// StateValueCheck checks if a state has a give value
    /// </summary>
    public class StateValueCheck
    {
        // properties

        public int Id { get; set; }

        /// <summary>
        /// The condition object this value check is a part of
        /// </summary>
        public Restriction Condition { get; set; } = default!;

        /// <summary>
        /// The id of the condition object this value check is a part of
        /// </summary>
        public int ConditionId { get; set; }

        /// <summary>
        /// The state that is being checked
        /// </summary>
        public State State { get; set; } = default!;

        /// <summary>
        /// The id of the state that is being checked
        /// </summary>
        public int StateId { get; set; }

        /// <summary>
        /// The value the state is being checked against
        /// </summary>
        public bool CheckValue { get; set; }
    }
}
