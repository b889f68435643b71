/*
 * Declares foreign-key relationships with EF Core's string-based builder API, naming entity types
 * and navigations as strings instead of CLR types. Each method configures only the
 * EntityTypeBuilder it is given and shares no state with the others. Most relationships cascade
 * deletes from principal to dependent. The one-to-one relationships use a shared primary key,
 * where the dependent's Id is also its foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class RemoveManuallyAddedSoundSystem : Migration
{
    private sealed partial class SnapshotRelationships
    {
        internal void ConfigurePropertyRelations(EntityTypeBuilder b)
        {
            // Passing null as the navigation name means the dependent has no reference back. The
            // explicit constraint name replaces the FK name EF Core would otherwise generate.
            b.HasOne("YOUVI.Database.DAL.Models.ShlProperties", null).WithMany("Properties").HasForeignKey("ShlPropertiesId")
                .HasConstraintName("FK_ShlProperties_ShlPropertiesId")
                .OnDelete(DeleteBehavior.Cascade);
            // In a one-to-one relationship EF Core cannot tell which side holds the key, so the
            // first argument of HasForeignKey names the dependent type. Using that type's Id as
            // the foreign key means a dependent row exists only alongside a principal row with the
            // same Id.
            b.HasOne("YOUVI.Database.DAL.Models.ShlPropertiesWithError", null).WithOne("properties").HasForeignKey("YOUVI.Database.DAL.Models.ShlPropertiesWithError", "Id").OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureHierarchyRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlHierarchyWithError", null).WithOne("hierarchy").HasForeignKey("YOUVI.Database.DAL.Models.ShlHierarchyWithError", "Id").OnDelete(DeleteBehavior.Cascade);
            // Many rows can point at one ShlZonePlan through ParentZoneId. Deleting that plan
            // removes all of them.
            b.HasOne("YOUVI.Database.DAL.Models.ShlZonePlan", null).WithMany("Rooms").HasForeignKey("ParentZoneId")
                .HasConstraintName("FK_ShlZonePlan_ParentZoneId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureSystemWithErrorRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlSystemWithError", null).WithOne("system").HasForeignKey("YOUVI.Database.DAL.Models.ShlSystemWithError", "Id").OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureZoneWithErrorRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlZoneWithError", null).WithOne("zone").HasForeignKey("YOUVI.Database.DAL.Models.ShlZoneWithError", "Id").OnDelete(DeleteBehavior.Cascade);
            // This is a second relationship to the same principal type, separate from the one
            // above because its key is DeviceId rather than Id. A single ShlZoneWithError row can
            // therefore be both the one-to-one partner of one row and the parent of many.
            b.HasOne("YOUVI.Database.DAL.Models.ShlZoneWithError", null).WithMany("device").HasForeignKey("DeviceId").OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureActorWithErrorRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlActorWithError", null).WithOne("actor").HasForeignKey("YOUVI.Database.DAL.Models.ShlActorWithError", "Id").OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureZoneParentRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlZoneWithError", null).WithMany("parents").HasForeignKey("ParentZoneId").OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureScheduleWithErrorRelations(EntityTypeBuilder b)
        {
            // The principal here is Schedule, while the dependent whose Id carries the key is
            // ShlScheduleWithError.
            b.HasOne("YOUVI.Database.DAL.Models.Schedule", null).WithOne("schedule_with_error").HasForeignKey("YOUVI.Database.DAL.Models.ShlScheduleWithError", "Id").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.ShlActorWithError", null).WithMany("parents").HasForeignKey("ParentActorId")
                .HasConstraintName("FK_ShlActorWithError_ParentActorId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureRoomRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlZoneWithError", null).WithOne("room").HasForeignKey("YOUVI.Database.DAL.Models.ShlRoomWithError", "Id").OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureRoomWithErrorRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.Schedule", null).WithOne("room_with_error").HasForeignKey("YOUVI.Database.DAL.Models.ShlRoomWithError", "Id").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.ShlRoomWithError", null).WithMany("parents").HasForeignKey("ParentZoneId")
                .HasConstraintName("FK_ShlRoomWithError_ParentZoneId")
                .OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureLogicalActionWithErrorRelations(EntityTypeBuilder b)
        {
            // Like the other shared-key links, deleting the LogicalAction also deletes its
            // ShlLogicalActionWithError row.
            b.HasOne("YOUVI.Database.DAL.Models.LogicalAction", null).WithOne("logicalAction_with_error").HasForeignKey("YOUVI.Database.DAL.Models.ShlLogicalActionWithError", "Id")
                .HasConstraintName("FK_ShlLogicalActions_Id")
                .OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureActionWithErrorRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlActionWithError", null).WithMany("Actions").HasForeignKey("ActionWithErrorsId").OnDelete(DeleteBehavior.Cascade);
            // WithMany() with no argument leaves the principal without a collection navigation. A
            // different foreign-key property keeps this relationship separate from the one above,
            // even though both reference ShlActionWithError.
            b.HasOne("YOUVI.Database.DAL.Models.ShlActionWithError", null).WithMany().HasForeignKey("NegativeActionWithErrorsId").OnDelete(DeleteBehavior.Cascade);
        }

        internal void ConfigureActionDeviceRelations(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ShlActionDevice", null).WithMany("ShlActionDevices").HasForeignKey("ShlActionDeviceId").OnDelete(DeleteBehavior.Cascade);
            // No OnDelete call is made here, so the delete behavior comes from EF Core's
            // convention. That convention depends on whether ShlActionGroupId is required or
            // optional.
            b.HasOne("YOUVI.Database.DAL.Models.ShlActionGroup", null).WithMany("ShlActionDevices").HasForeignKey("ShlActionGroupId");
        }
    }
}
