/*
 * Lets an existing Restriction be used as a check: IsPassing awaits that restriction's own
 * IsPassing and returns its result unchanged.
 */
namespace GALNOTO.Logic.Domain.Model.Checks;

public class RestrictionReferenceCheck : Check
{
    public RestrictionReferenceCheck(Restriction restriction)
        : base(ECheckType.RestrictionReference) =>
        Restriction = restriction;

    public Restriction Restriction { get; set; }

    public override async Task<bool> IsPassing() =>
        await Restriction.IsPassing();
    
    
    public override string ToString() =>
        base.ToString() +
        $"Restriction: {Restriction}";

}
