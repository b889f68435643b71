/*
 * Sets up, with EF Core's fluent API, the many-to-one link from each ShlDeviceNoiseSensorSetup to
 * its ShlNoiseSensorUnit, joined through ShlNoiseSensorUnitId.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ShlDeviceNoiseSensorSetupConfig : IEntityTypeConfiguration<ShlDeviceNoiseSensorSetup>
    {
        public void Configure(EntityTypeBuilder<ShlDeviceNoiseSensorSetup> builder)
        {
            // The unit lists its setups through ShlDeviceNoiseSensorSetup, and the constraint name
            // is fixed here rather than left to convention.
            builder
                .HasOne(e => e.ShlNoiseSensorUnit)
                .WithMany(e => e.ShlDeviceNoiseSensorSetup)
                .HasForeignKey(e => e.ShlNoiseSensorUnitId)
                .HasConstraintName("FK_DN_NOISE_SENSOR_SETUP_SHL_NOISE_SENS_UNIT_ID")
                ;
        }
    }
}
