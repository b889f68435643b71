/*
 * Declares, for several entities in an EF Core model snapshot, how each refers to its principal
 * entities by naming the related type, the navigation on each side, the foreign key properties,
 * any constraint name and the delete behavior. Each method takes the EntityTypeBuilder of one
 * dependent entity and touches only that builder, so the methods share no state and need no call
 * order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20191206093008_FixBooleanFields")]
    public partial class FixBooleanFields : Migration
    {
        [Serializable]
        private sealed partial class ModelRelations
        {
            internal void ConfigureShlDeviceRelations(EntityTypeBuilder b)
            {
                // Both the Device and the Software link cascade, so deleting either principal also
                // deletes the ShlDevice rows that point to it.
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("ShlDevices").HasForeignKey("DeviceId[3]")
                    .HasConstraintName("FK_ShlDevice_Device_DeviceId[3]")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("GALNOTO.Database.DAL.Models.Software", "Firmware").WithMany("ShlDevices").HasForeignKey("SoftwareId[3]")
                    .HasConstraintName("FK_ShlDevice_Software_SoftwareId[3]")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureDeviceValueChangeRelations(EntityTypeBuilder b)
            {
                // With no HasConstraintName call, EF Core gives this foreign key a constraint name
                // by its own naming convention.
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("DeviceValueChanges").HasForeignKey("DeviceId[3]")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureUpdateTelegramRelations(EntityTypeBuilder b)
            {
                // WithOne makes this a one-to-one link, so each DeviceCommand has at most one
                // UpdateTelegram.
                ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne("GALNOTO.Database.DAL.Models.DeviceCommand", "DeviceCommand").WithOne("UpdateTelegram");
                string foreignKey = "GALNOTO.Database.DAL.Models.UpdateTelegram";
                // In a one-to-one relationship the first argument to HasForeignKey names the
                // dependent entity type and the array lists its key properties. The two strings
                // therefore play different roles.
                string[] props = new string[1] { "DeviceCommandID[3]" };
                referenceReferenceBuilder.HasForeignKey(foreignKey, props).HasConstraintName("FK_DeviceCommand_UpdateTelegram[3]")
                    .OnDelete(DeleteBehavior.Cascade);
                // The Firmware navigation targets Software, whose collection of dependents is
                // UpdateTelegrams; the foreign key is SoftwareId[3].
                ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne("GALNOTO.Database.DAL.Models.Software", "Firmware").WithMany("UpdateTelegrams");
                string[] props2 = new string[1] { "SoftwareId[3]" };
                referenceCollectionBuilder.HasForeignKey(props2).HasConstraintName("FK_Software_UpdateTelegram[3]")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureShlCommandRelations(EntityTypeBuilder b)
            {
                // Unlike the other methods, these key names carry no suffix and no constraint name
                // is set; both links cascade on delete.
                ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne("GALNOTO.Database.DAL.Models.Command", "Command").WithMany("ShlCommands");
                string[] props = new string[1] { "CommandId" };
                referenceCollectionBuilder.HasForeignKey(props).OnDelete(DeleteBehavior.Cascade);
                ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne("GALNOTO.Database.DAL.Models.FilePayload", "FilePayload").WithMany("ShlCommands");
                string[] props2 = new string[1] { "FilesystemId" };
                referenceCollectionBuilder2.HasForeignKey(props2).OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureDeviceBelongsToRelations(EntityTypeBuilder b)
            {
                // This link sets no OnDelete, so EF Core picks the delete behavior by convention,
                // which depends on whether DeviceId[3] is nullable.
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device").WithMany("DeviceBelongsTos").HasForeignKey("DeviceId[3]");
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceGroup", "GroupDevice").WithMany("DeviceBelongsTos").HasForeignKey("GroupId[3]")
                    .OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
