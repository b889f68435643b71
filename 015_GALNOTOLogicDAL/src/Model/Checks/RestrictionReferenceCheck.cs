/*
 * Links a Restriction, through RestrictionId, to a second id, RestrictionReferenceId, which has no
 * navigation property here.
 */
namespace GALNOTO.Logic.DAL.Model.Checks;

public class RestrictionReferenceCheck
{
    public int Id { get; set; }
    public Restriction Restriction { get; set; }
    public int RestrictionId { get; set; }
    public int RestrictionReferenceId { get; set; }
}
