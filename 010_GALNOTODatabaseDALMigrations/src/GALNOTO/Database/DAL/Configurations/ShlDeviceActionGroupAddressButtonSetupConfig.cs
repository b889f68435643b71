/*
 * Configures the one-to-one link between a group-address button setup and its action button in the
 * Entity Framework Core model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ShlDeviceActionGroupAddressButtonSetupConfig : IEntityTypeConfiguration<ShlDeviceActionGroupAddressButtonSetup>
    {
        public void Configure(EntityTypeBuilder<ShlDeviceActionGroupAddressButtonSetup> builder)
        {
            // The type argument to HasForeignKey makes the setup the dependent side, so the setup
            // holds ShlActionButtonId.
            builder.HasOne(fk => fk.ShlActionButton)
            .WithOne(fk => fk.ActionGroupAddressButtonSetup)
            .HasForeignKey<ShlDeviceActionGroupAddressButtonSetup>(fk => fk.ShlActionButtonId)
            .HasConstraintName("ShlActionButtonRef_GroupAddress");
        }
    }
}
