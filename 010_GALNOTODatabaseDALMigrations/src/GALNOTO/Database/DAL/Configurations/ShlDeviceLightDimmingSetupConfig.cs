/*
 * Sets up, with EF Core's fluent API, the many-to-one link from each ShlDeviceLightDimmingSetup to
 * its ShlLightDimmingType, joined through ShlLightDimmingTypeId.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ShlDeviceLightDimmingSetupConfig : IEntityTypeConfiguration<ShlDeviceLightDimmingSetup>
    {
        public void Configure(EntityTypeBuilder<ShlDeviceLightDimmingSetup> builder)
        {
            // The type lists its setups through ShlDevicesLightDimmingSetup, and the hand-set
            // constraint name is what migrations write to the schema.
            builder
                .HasOne(e => e.ShlLightDimmingType)
                .WithMany(e => e.ShlDevicesLightDimmingSetup)
                .HasForeignKey(e => e.ShlLightDimmingTypeId)
                .HasConstraintName("FK_DN_LIGHT_DIM_SETUP_SHL_LIGHT_DIMMING_TYPE_ID")
                ;
        }
    }
}
