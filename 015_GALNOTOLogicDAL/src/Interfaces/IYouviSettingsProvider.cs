/*
 * Declares asynchronous loading and saving of the Location setting.
 */
using GALNOTO.Logic.Domain.Model;
namespace GALNOTO.Logic.DAL.Interfaces;

public interface IYouviSettingsProvider {
    Task<Location> LoadLocation();
    Task<Location> SaveLocation(Location location);
}
