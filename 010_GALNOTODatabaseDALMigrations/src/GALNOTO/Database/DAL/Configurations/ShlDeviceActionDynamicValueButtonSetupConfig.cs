/*
 * Configures a one-to-one relation in which each dynamic-value button setup is tied to a single
 * action button and stores that button's key as its foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations;

internal class ShlDeviceActionDynamicValueButtonSetupConfig : IEntityTypeConfiguration<ShlDeviceActionDynamicValueButtonSetup>
{
    public void Configure(EntityTypeBuilder<ShlDeviceActionDynamicValueButtonSetup> builder)
    {
        // The generic HasForeignKey marks the setup as the dependent side. A one-to-one relation
        // cannot be oriented by convention alone, so this places ShlActionButtonId on the setup
        // table under the named constraint.
        builder.HasOne(d => d.ShlActionButton).WithOne(d => d.ActionDynamicValueButtonSetup).HasForeignKey<ShlDeviceActionDynamicValueButtonSetup>(d => d.ShlActionButtonId).HasConstraintName("FK_ShlDeviceActionDynamicValueButtonSetup_ShlDeviceActionButtons");
    }
}
