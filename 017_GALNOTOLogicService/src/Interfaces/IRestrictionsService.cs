/*
 * Declares asynchronous restriction operations: listing all, lookup and deletion by integer id,
 * and creation or update from request models, each yielding Restriction results.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Model.Restrictions;

namespace GALNOTO.Logic.Service.Interfaces;

public interface IRestrictionsService
{
    Task<ICollection<Restriction>> GetAll();
    Task<Restriction> GetById(int id);
    Task<Restriction> CreateRestriction(CreateRestrictionRequest request);
    Task<Restriction> UpdateRestriction(UpdateRestrictionRequest request);
    Task<Restriction> DeleteRestriction(int id);
}
