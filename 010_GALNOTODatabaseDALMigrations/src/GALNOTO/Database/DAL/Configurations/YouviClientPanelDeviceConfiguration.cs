/*
 * Configures the many-to-one link from YouviClientPanelDevice to its panel type, with PanelTypeId
 * as the foreign key and a fixed constraint name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class YouviClientPanelDeviceConfiguration : IEntityTypeConfiguration<YouviClientPanelDevice>
    {
        public void Configure(EntityTypeBuilder<YouviClientPanelDevice> builder)
        {
            // Many panel devices may share one panel type. The reverse collection lives on the
            // panel type as YouviClientPanelDevices.
            builder
            .HasOne(panelDevice => panelDevice.PanelType)
            .WithMany(model => model.YouviClientPanelDevices)
            .HasForeignKey(panelDevice => panelDevice.PanelTypeId)
            .HasConstraintName("youvi_panel_device_panel_type_id");
        }
    }
}
