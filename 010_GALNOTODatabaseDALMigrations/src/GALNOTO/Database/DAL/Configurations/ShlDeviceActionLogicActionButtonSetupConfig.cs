/*
 * Relates a logic-action button setup one-to-one with its action button, with the setup holding
 * the foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ShlDeviceActionLogicActionButtonSetupConfig : IEntityTypeConfiguration<ShlDeviceActionLogicActionButtonSetup>
    {
        public void Configure(EntityTypeBuilder<ShlDeviceActionLogicActionButtonSetup> builder)
        {
            // For a one-to-one relation, EF Core indexes ShlActionButtonId as unique, so one
            // button has at most one such setup.
            builder.HasOne(fk => fk.ShlActionButton)
            .WithOne(fk => fk.ActionLogicActionButtonSetup)
            .HasForeignKey<ShlDeviceActionLogicActionButtonSetup>(fk => fk.ShlActionButtonId)
            .HasConstraintName("ShlActionButtonRef");
        }
    }
}
