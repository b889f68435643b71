/*
 * Maps ShlDoorIntercomYouviClientDevice as a link table between a door intercom device setup and a
 * client, with a composite key and one foreign key to each side.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Configurations
{
    public class ShlDeviceDoorIntercomYouviClientDeviceConfig : IEntityTypeConfiguration<ShlDoorIntercomYouviClientDevice>
    {
        public void Configure(EntityTypeBuilder<ShlDoorIntercomYouviClientDevice> builder)
        {
            // The key is the pair of both foreign keys, so a client can be linked to a given setup
            // at most once.
            builder
                .HasKey(e => new { e.DoorIntercomDeviceSetupId, e.ClientId });

            builder
                .HasOne(e => e.DoorIntercomDeviceSetup)
                .WithMany(e => e.YouviClientDevices)
                .HasForeignKey(e => e.DoorIntercomDeviceSetupId)
                .HasConstraintName("FK_DN_DOOR_INTERCOM_DEVICE_SETUP_YOUVI_CLIENT_DN_DOOR_INTERCOM_DEVICE_SETUP")
                ;

            // Each client reaches its link rows through ShlDeviceDoorIntercoms, under its own
            // fixed constraint name.
            builder
                .HasOne(e => e.Client)
                .WithMany(e => e.ShlDeviceDoorIntercoms)
                .HasForeignKey(e => e.ClientId)
                .HasConstraintName("FK_client_df_shl_client_device_id_constraint")
                ;
        }
    }
}
