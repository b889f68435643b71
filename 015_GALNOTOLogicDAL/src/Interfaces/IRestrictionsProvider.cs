/*
 * Declares asynchronous load, save, update and delete operations on Restriction values, each
 * addressed by an int id.
 */
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.DAL.Interfaces;

public interface IRestrictionsProvider {
    Task<ICollection<Restriction>> LoadRestrictions();
    Task<Restriction> LoadRestriction(int id);
    Task<Restriction> DeleteRestriction(int id);
    Task<Restriction> SaveRestriction(Restriction newRestriction);
    Task<Restriction> UpdateRestriction(Restriction newRestriction);
    /// <summary>
    /// Takes a Location and returns a List rather than an ICollection.
    /// </summary>
    Task<List<Restriction>> UpdateDayNightRestrictions(Location newLocation);
}
