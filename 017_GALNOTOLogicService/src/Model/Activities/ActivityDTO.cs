/*
 * Abstract base for activity transfer objects, holding the activity type and a delay.
 */
using GALNOTO.Logic.Domain.Model.Activities;

namespace GALNOTO.Logic.Service.Model.Activities;

public abstract class ActivityDTO
{
    public EActivityType Type { get; set; }

    public TimeSpan Delay { get; set; }
}
