/*
 * Activity that targets a state by StateId and sets it on or off.
 */
namespace GALNOTO.Logic.Service.Model.Activities
{
    public class StateActivityDTO : ActivityDTO
    {
        public int StateId { get; set; }
        public bool IsOn { get; set; }
    }
}
