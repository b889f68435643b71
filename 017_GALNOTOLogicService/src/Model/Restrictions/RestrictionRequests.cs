/*
 * Request bodies for restrictions: a name, the boolean operator joining the checks, and the
 * checks; updates add Id.
 */
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Model.Checks;

namespace GALNOTO.Logic.Service.Model.Restrictions;

public class CreateRestrictionRequest
{
    public string Name { get; set; }
    public EBoolOperator Operator { get; set; }
    public ICollection<CheckDTO> Checks { get; set; }
}

public class UpdateRestrictionRequest : CreateRestrictionRequest
{
    public int Id { get; set; }
}
