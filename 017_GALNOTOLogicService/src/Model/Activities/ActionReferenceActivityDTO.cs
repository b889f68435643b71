/*
 * Activity that points to another action through its numeric ActionId.
 */
using GALNOTO.Logic.Domain.Model.Activities;

namespace GALNOTO.Logic.Service.Model.Activities;

public class ActionReferenceActivityDTO : ActivityDTO
{
    public int ActionId { get; set; }
}
