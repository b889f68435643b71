/*
 * Maps YouviClientDevice for Entity Framework Core. It puts a unique index on DeviceId and adds
 * many-to-one links to a device type, a user and a status. It also adds one-to-one links to a
 * panel device and a mobile device, whose foreign keys sit on those dependent tables. Each
 * relationship gets a fixed constraint name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class YouviClientDeviceConfiguration : IEntityTypeConfiguration<YouviClientDevice>
    {
        public void Configure(EntityTypeBuilder<YouviClientDevice> builder)
        {
            // Because the index is unique, inserting a second row with an existing DeviceId is
            // rejected by the database.
            builder
            .HasIndex(model => model.DeviceId)
            .IsUnique(true);

            builder
            .HasOne(device => device.YouviClientDeviceType)
            .WithMany(model => model.YouviClientDevices)
            .HasForeignKey(model => model.YouviClientDeviceTypeId)
            .HasConstraintName("youvi_client_device_type_id");

            builder
            .HasOne(device => device.YouviUser)
            .WithMany(user => user.YouviClientDevices)
            .HasForeignKey(model => model.YouviUserId)
            .HasConstraintName("youvi_client_device_user_id");

            // The generic HasForeignKey puts the key column on YouviClientPanelDevice, so the
            // panel row depends on the client device rather than the reverse. The mobile link
            // below follows the same pattern.
            builder
            .HasOne(clientDevice => clientDevice.YouviClientPanelDevice)
            .WithOne(panelDevice => panelDevice.YouviClientDevice)
            .HasForeignKey<YouviClientPanelDevice>(panelDevice => panelDevice.YouviClientDeviceId)
            .HasConstraintName("youvi_panel_device_client_device_id");

            builder
            .HasOne(clientDevice => clientDevice.YouviClientMobileDevice)
            .WithOne(mobileDevice => mobileDevice.YouviClientDevice)
            .HasForeignKey<YouviClientMobileDevice>(mobileDevice => mobileDevice.YouviClientDeviceId)
            .HasConstraintName("youvi_mobile_device_client_device_id");

            builder
            .HasOne(device => device.Status)
            .WithMany(status => status.YouviClientDevices)
            .HasForeignKey(device => device.StatusId)
            .HasConstraintName("youvi_status_device_id");
        }
    }
}
