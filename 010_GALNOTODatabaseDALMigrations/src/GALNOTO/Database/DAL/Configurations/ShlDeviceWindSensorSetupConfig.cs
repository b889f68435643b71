using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

/// <summary>
/// DB-Config für <see cref="ShlDeviceWindSensorSetup"/>
/// </summary>
internal class ShlDeviceWindSensorSetupConfig : IEntityTypeConfiguration<ShlDeviceWindSensorSetup>
{
    /// <summary>
    /// Konfigurieren Sie die EntityTypeBuilder für ShlDeviceWindSensorSetup.
    /// </summary>
    /// <param name="builder">Der EntityTypeBuilder.</param>
    public void Configure(EntityTypeBuilder<ShlDeviceWindSensorSetup> builder)
    {
        // The constraint name is fixed so migrations keep matching the existing database key; an
        // EF-generated name would differ and cause a drop and re-create. Each setup references one
        // wind-speed unit, and a unit lists its setups.
        builder
            .HasOne(e => e.ShlWindSpeedUnit)
            .WithMany(e => e.ShlDevicesWindSensorSetup)
            .HasForeignKey(e => e.ShlWindSpeedUnitId)
            .HasConstraintName("FK_ShlDeviceWindSensorSetup_ShlWindSpeedUnit_ShlWi_bd2c");
    }
}
