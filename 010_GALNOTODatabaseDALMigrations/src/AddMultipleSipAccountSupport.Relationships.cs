/*
 * Configures the foreign-key relationships of an Entity Framework Core migration model, with one
 * helper per dependent entity, each given a non-generic EntityTypeBuilder. Because the non-generic
 * builder takes no lambdas, every helper names the principal entity and both navigations as
 * strings. It then sets the foreign-key column, often an explicit constraint name, and cascade
 * delete. The helpers keep no state and do not call one another, so the order they run in does not
 * change the model. Each one needs the builder of the entity that owns the named key column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddMultipleSipAccountSupport : Migration
    {
        private sealed partial class nq
        {
            internal void ahez(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Ties each row to one DeviceGroup through device_group_id, and the group lists
                // these rows in its devices collection. With cascade delete, removing a group that
                // has three devices also removes those three rows.
                b.HasOne(
                        "GALNOTO.Database.DAL.Models.DeviceGroup",
                        "deviceGroup"
                    )
                    .WithMany("devices")
                    .HasForeignKey("device_group_id")
                    .HasConstraintName("device_FK_device_group")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void ahfa(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This has the same many-to-one shape as ahez but uses the
                // DeviceValueChange_Groups collection. With no HasConstraintName, EF Core derives
                // the database constraint name from its naming convention.
                b.HasOne(
                        "GALNOTO.Database.DAL.Models.DeviceGroup",
                        "deviceGroup"
                    )
                    .WithMany("DeviceValueChange_Groups")
                    .HasForeignKey("device_group_id")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void ahfb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // WithOne lets either end hold the key, so HasForeignKey must name
                // DeviceValueChange_GroupValues as the dependent that stores dim_value_id.
                b.HasOne(
                            "GALNOTO.Database.DAL.Models.DeviceValueChange_GroupContent",
                            "group_value"
                        )
                        .WithOne("DeviceValueChange_GroupValues")
                        .HasForeignKey(
                            "GALNOTO.Database.DAL.Models.DeviceValueChange_GroupValues",
                            "dim_value_id"
                        )
                        .HasConstraintName("DeviceValueChange_GroupValues_Dim_FK_content")
                        .OnDelete(DeleteBehavior.Cascade);
            }
            internal void ahfc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key direction here is the reverse of ahfb: DeviceValueChange_GroupContent is
                // the dependent that holds dim_value_id and points at one
                // DeviceValueChange_GroupValues row.
                b.HasOne(
                            "GALNOTO.Database.DAL.Models.DeviceValueChange_GroupValues",
                            "dim_value"
                        )
                        .WithOne("dim_value_merge")
                        .HasForeignKey(
                            "GALNOTO.Database.DAL.Models.DeviceValueChange_GroupContent",
                            "dim_value_id"
                        )
                        .HasConstraintName("dim_Merge_FK_DeviceValueChange_GroupValues_Dim")
                        .OnDelete(DeleteBehavior.Cascade);
                // This is a second link on the same builder, through the separate column
                // group_value_id, so many rows can reference one content row without touching the
                // one-to-one dim_value_id key.
                b.HasOne(
                        "GALNOTO.Database.DAL.Models.DeviceValueChange_GroupContent",
                        "group_value"
                    )
                    .WithMany("DeviceValueChange_GroupValues_group_value")
                    .HasForeignKey("group_value_id")
                    .HasConstraintName("content_Merge_FK_DeviceValueChange_GroupValues_content")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void ahfd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Maps the same dim_value_id key as ahfc from the other end: the navigation given
                // to HasOne is dim_value_merge and its inverse is dim_value.
                b.HasOne(
                            "GALNOTO.Database.DAL.Models.DeviceValueChange_GroupValues",
                            "dim_value_merge"
                        )
                        .WithOne("dim_value")
                        .HasForeignKey(
                            "GALNOTO.Database.DAL.Models.DeviceValueChange_GroupContent",
                            "dim_value_id"
                        )
                        .HasConstraintName("DeviceValueChange_GroupValues_Dim_FK_content")
                        .OnDelete(DeleteBehavior.Cascade);
                // Each helper that maps group_value_id gives the principal's collection a
                // different name, ending in _group_value, _content or _merge, so EF Core keeps
                // them as separate relationships.
                b.HasOne(
                        "GALNOTO.Database.DAL.Models.DeviceValueChange_GroupContent",
                        "group_value"
                    )
                    .WithMany("DeviceValueChange_GroupValues_content")
                    .HasForeignKey("group_value_id")
                    .HasConstraintName("DeviceValueChange_GroupValues_content_FK_content")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void ahfe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Maps only the many-to-one group_value_id link, with no one-to-one key beside it.
                b.HasOne(
                        "GALNOTO.Database.DAL.Models.DeviceValueChange_GroupContent",
                        "group_value"
                    )
                    .WithMany("DeviceValueChange_GroupValues_merge")
                    .HasForeignKey("group_value_id")
                    .HasConstraintName("DeviceValueChange_GroupValues_merge_FK_content")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void ahff(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The principal is looked up by the exact string device_group, which EF Core
                // matches against entity type names in the model, so letter case and underscores
                // matter.
                b.HasOne(
                        "GALNOTO.Database.DAL.Models.device_group",
                        "device_group"
                    )
                    .WithMany("source_groups")
                    .HasForeignKey("device_group_id")
                    .HasConstraintName(
                        "FK_device_group_tag_merge_policy_entry_to_device_group_id"
                    )
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void ahfh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Links each row to a device by device_id, and the device lists these rows under
                // source.
                b.HasOne(
                        "GALNOTO.Database.DAL.Models.device",
                        "device"
                    )
                    .WithMany("source")
                    .HasForeignKey("device_id")
                    .OnDelete(DeleteBehavior.Cascade);
            }
            internal void ahfi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This entity has two independent many-to-one keys, and both cascade. A row is
                // deleted when either its SOURCE row or its tag_merge_policy row is deleted.
                b.HasOne(
                        "GALNOTO.Database.DAL.Models.SOURCE",
                        "source_group"
                    )
                    .WithMany("device_details")
                    .HasForeignKey("source_id")
                    .OnDelete(DeleteBehavior.Cascade);
                // The tag_merge_policy_id key works apart from source_id, so a row needs both
                // principals to exist in order to stay.
                b.HasOne(
                        "GALNOTO.Database.DAL.Models.tag_merge_policy",
                        "tag_merge_policy"
                    )
                    .WithMany("source_group")
                    .HasForeignKey("tag_merge_policy_id")
                    .OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
