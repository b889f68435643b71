/*
 * Configures two required parents for each device action button, its button type and its custom
 * button setup, through foreign keys whose constraint names migrations write into the schema.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class ShlDeviceActionButtonConfig : IEntityTypeConfiguration<ShlDeviceActionButton>
    {
        public void Configure(EntityTypeBuilder<ShlDeviceActionButton> builder)
        {
            // One type is referenced by many buttons. The fixed constraint name keeps later
            // migrations addressing the same key.
            builder.HasOne(adb => adb.ShlActionButtonType)
                    .WithMany(abt => abt.ShlDeviceActionButtons)
                    .HasForeignKey(cid => cid.ShlActionButtonTypeId)
                    .HasConstraintName("Fk_Devices_AvailableActionButtons_ShlActionButtonType");

            // The setup side navigates back through ShlActionButtons, so each setup lists its
            // buttons.
            builder.HasOne(adb => adb.ShlDeviceCustomButtonSetup)
                    .WithMany(abt => abt.ShlActionButtons)
                    .HasForeignKey(cid => cid.ShlDeviceCustomButtonSetupId)
                    .HasConstraintName("Fk_Devices_AvailableActionButtons_ShlDeviceActionButtonSetup");
        }
    }
}
