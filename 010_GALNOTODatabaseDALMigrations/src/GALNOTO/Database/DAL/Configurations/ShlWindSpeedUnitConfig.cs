/*
 * Seeds the wind speed unit lookup table with three rows keyed 0, 1 and 4, which
 * ShlWeatherForecastSetup rows can reference through ShlWindSpeedUnitId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class ShlWindSpeedUnitConfig : IEntityTypeConfiguration<ShlWindSpeedUnit>
    {
        public void Configure(EntityTypeBuilder<ShlWindSpeedUnit> builder)
        {
            builder.HasData(new ShlWindSpeedUnit[] {
                    new ShlWindSpeedUnit { Id = 0, Name = "Knoten"}
                });

            builder.HasData(new ShlWindSpeedUnit[] {
                    new ShlWindSpeedUnit { Id = 1, Name = "m/s"}
                });

            // Id 4 follows Id 1, with no row for 2 or 3.
            builder.HasData(new ShlWindSpeedUnit[] {
                    new ShlWindSpeedUnit { Id = 4, Name = "mph"}
                });
        }
    }
}
