/*
 * Check that points to a restriction through its numeric RestrictionId.
 */
namespace GALNOTO.Logic.Service.Model.Checks;

public class RestrictionReferenceCheckDTO : CheckDTO
{
    public int RestrictionId { get; set; }
}
