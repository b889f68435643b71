/*
 * Seeds the noise sensor unit lookup table with two rows, Id 0 and Id 1, whose names hold the unit
 * text.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class ShlNoiseSensorUnitConfig : IEntityTypeConfiguration<ShlNoiseSensorUnit>
    {
        public void Configure(EntityTypeBuilder<ShlNoiseSensorUnit> builder)
        {
            builder.HasData(new ShlNoiseSensorUnit[] {
                    new ShlNoiseSensorUnit { Id = 0, Name = "dB"}
                });

            // A second HasData call adds to the earlier seed rather than replacing it.
            builder.HasData(new ShlNoiseSensorUnit[] {
                    new ShlNoiseSensorUnit { Id = 1, Name = "dBA"}
                });
        }
    }
}
