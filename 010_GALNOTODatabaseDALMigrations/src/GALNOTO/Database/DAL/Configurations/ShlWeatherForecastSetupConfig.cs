/*
 * Maps the one-to-many link from ShlWeatherForecastSetup to ShlWindSpeedUnit through
 * ShlWindSpeedUnitId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class ShlWeatherForecastSetupConfig : IEntityTypeConfiguration<ShlWeatherForecastSetup>
    {
        public void Configure(EntityTypeBuilder<ShlWeatherForecastSetup> builder)
        {
            // The explicit constraint name KeyShlWSU replaces the name EF Core would generate for
            // this foreign key.
            builder.HasOne(x => x.ShlWindSpeedUnit).
            WithMany(y => y.ShlWeatherForecastSetups).
            HasForeignKey(b => b.ShlWindSpeedUnitId).
            HasConstraintName("KeyShlWSU");
        }
    }
}
