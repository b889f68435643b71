using AutoMapper;
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.Service.Model.Restrictions;

/// <summary>
/// Model for creating new restriction with references to age and schooldays restriction in request instead of whole resource
/// </summary>
[AutoMap(typeof(Domain.Model.Restriction), ReverseMap = true)]
public class CreateRestrictionRequest
{
    /// <summary>
    /// Initializes a new instance of <see cref="CreateRestrictionRequest"/>.
    /// </summary>
    /// <param name="domainModel">Domain model to copy from.</param>
    public CreateRestrictionRequest(Domain.Model.Restriction domainModel)
    {
        // The constructor reads Id from both referenced restrictions, so it requires
        // AgeRestriction and SchooldaysRestriction to be non-null on the domain model.
        Name = domainModel.Name;
        // The request carries only the referenced restriction's Id rather than the whole resource,
        // so the receiving side has to resolve the Id back to an existing age restriction.
        AgeRestrictionId = domainModel.AgeRestriction.Id;
        SchooldaysRestrictionId = domainModel.SchooldaysRestriction.Id;
        // EnabledAt and DisabledAt are copied as they are, with no check here that one comes
        // before the other.
        EnabledAt = domainModel.EnabledAt;
        DisabledAt = domainModel.DisabledAt;
    }

    /// <summary>
    /// Initializes a new instance of <see cref="CreateRestrictionRequest"/>.
    /// </summary>
    public CreateRestrictionRequest()
    {
    }

    /// <summary>
    /// The name of the restriction
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Id of the age restriction to use for this restriction.
    /// </summary>
    public Guid AgeRestrictionId { get; set; }

    /// <summary>
    /// Id of the time restriction to use for this restriction.
    /// </summary>
    public Guid SchooldaysRestrictionId { get; set; }

    /// <summary>
    /// The time when this restriction should be enabled.
    /// </summary>
    public DateTime EnabledAt { get; set; }

    /// <summary>
    /// The time when this restriction should be disabled.
    /// </summary>
    public DateTime DisabledAt { get; set; }
}
