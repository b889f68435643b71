/*
 * Check row tied to one Restriction through ConditionId, holding a check type and a
 * longitude/latitude pair.
 */
using GALNOTO.Logic.Domain.Model.Checks;

namespace GALNOTO.Logic.DAL.Model.Checks;

public class DayNightCheck
{
    public int Id { get; set; }
    public Restriction Condition { get; set; }
    public int ConditionId { get; set; }
    public ECheckType Type { get; set; }
    public double Longitude { get; set; }
    public double Latitude { get; set; }
}
