/*
 * Reads and writes one location kept in the first YouviSettings row, opening a fresh database
 * context for each call. Loading falls back to default settings when no row exists, and saving
 * creates the row first.
 */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.DAL.Providers;

public class YouviSettingsProvider : IYouviSettingsProvider
{
    public async Task<Location> LoadLocation()
    {
        using YouviLogicDbContext dbContext = new();

        // Only the first row is read; any further rows are ignored.
        YouviSettings? settings = await dbContext.YouviSettings.FirstOrDefaultAsync();
        settings ??= new YouviSettings();

        return new Location
        {
            CityName = settings.CityName,
            Longitude = settings.Longitude,
            Latitude = settings.Latitude
        };
    }

    public async Task<Location> SaveLocation(Location location)
    {
        using YouviLogicDbContext dbContext = new();

        YouviSettings? settings = await dbContext.YouviSettings.FirstOrDefaultAsync();
        if (settings is null)
        {
            settings = new YouviSettings();
            // The new row must be added so SaveChangesAsync inserts it; a loaded row is already
            // tracked and gets updated instead.
            dbContext.YouviSettings.Add(settings);
        }

        settings.CityName = location.CityName;
        settings.Longitude = location.Longitude;
        settings.Latitude = location.Latitude;

        await dbContext.SaveChangesAsync();

        return location;
    }
}
