/*
 * Declares part of the migration's target model as relationship configuration. Each method
 * receives the EntityTypeBuilder for one entity and adds foreign keys by string type and
 * navigation names, so the model classes are never referenced directly. Most links are one-to-many
 * from a schedule-telegram entity to Doorintercom, Group, Zone, Zoneprocess or Zonegroup. The
 * Zone–ZoneLanguageText link is one-to-one, keyed by LanguageTextKey on Zone. The methods share no
 * state; where several describe the same relationship on one builder, options set by later calls
 * replace those set earlier for that relationship.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddDoorintercomSetupIsMutedCall : Migration
    {
        private sealed partial class TargetModelRelations
        {
            /// <summary>
            /// Describes the entity behind the DoorintercomSheduleTelegram collections of both
            /// Doorintercom and Group, so b must be that entity's builder.
            /// </summary>
            internal void BuildDoorintercomScheduleTelegramGroupRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // With no OnDelete call, EF Core chooses the delete behavior by convention:
                // Cascade if DoorintercomId is required, ClientSetNull if it is nullable.
                b.HasOne("YOUVI.Database.DAL.Models.Doorintercom", "Doorintercom").WithMany("DoorintercomSheduleTelegram").HasForeignKey("DoorintercomId");
                // Cascade means deleting a Group also deletes its dependent rows; for example, a
                // group with three linked telegrams loses all three.
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("DoorintercomSheduleTelegram").HasForeignKey("GroupId").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Uses the same shape as BuildDoorintercomScheduleTelegramGroupRelations, but both
            /// links cascade and the Group key has a fixed constraint name.
            /// </summary>
            internal void BuildZonegroupScheduleTelegramGroupRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Doorintercom", "Doorintercom").WithMany("ZonegroupSheduleTelegram").HasForeignKey("DoorintercomId").OnDelete(DeleteBehavior.Cascade);
                // HasConstraintName replaces EF Core's generated foreign-key name, so the database
                // constraint keeps this exact name.
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("ZonegroupSheduleTelegram").HasForeignKey("GroupId").HasConstraintName("FK_YOUVI_Zonegroup_ScheduleTelegram_Group").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Gives the DoorintercomSheduleTelegram entity three required-style parents; deleting
            /// any one of them removes the dependent row.
            /// </summary>
            internal void BuildDoorintercomScheduleTelegramRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Doorintercom", "Doorintercom").WithMany("DoorintercomSheduleTelegram").HasForeignKey("DoorintercomId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Zoneprocess", "Zoneprocess").WithMany("DoorintercomSheduleTelegram").HasForeignKey("ZoneprocessId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Zone", "Zone").WithMany("DoorintercomSheduleTelegram").HasForeignKey("ZoneId").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Configures the one-to-one link from the Zone side;
            /// BuildZoneLanguageTextRelationSecond describes the same link from the
            /// ZoneLanguageText side.
            /// </summary>
            internal void BuildZoneLanguageTextRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // In a one-to-one relationship EF Core can't tell which end holds the key, so the
                // dependent type Zone is named together with its LanguageTextKey column.
                b.HasOne("YOUVI.Database.DAL.Models.ZoneLanguageText", "ZoneLanguageText").WithOne("Zone").HasForeignKey("YOUVI.Database.DAL.Models.Zone", "LanguageTextKey").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Only the Zoneprocess parent is set here; other parents of the same entity come from
            /// separate methods.
            /// </summary>
            internal void BuildZoneprocessRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Zoneprocess", "Zoneprocess").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("ZoneprocessId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildZoneprocessScheduleTelegramGroupRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Doorintercom", "Doorintercom").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("DoorintercomId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("GroupId").HasConstraintName("FK_YOUVI_Zoneprocess_ScheduleTelegram_Group").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// The Group and Zonegroup keys use generated constraint names here;
            /// BuildZonegroupScheduleTelegramNamedRelations sets the same pair with fixed names.
            /// </summary>
            internal void BuildZonegroupScheduleTelegramRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("ZonegroupSheduleTelegram").HasForeignKey("GroupId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Zonegroup", "Zonegroup").WithMany("ZonegroupSheduleTelegram").HasForeignKey("ZonegroupId").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Despite its name, this links Zone to its DoorintercomSheduleTelegram collection, so
            /// b is the builder of that telegram entity.
            /// </summary>
            internal void BuildZoneDoorintercomRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ZoneId is the foreign key, and a deleted Zone cascades to its telegrams.
                b.HasOne("YOUVI.Database.DAL.Models.Zone", "Zone").WithMany("DoorintercomSheduleTelegram").HasForeignKey("ZoneId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildDoorintercomZoneprocessRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Doorintercom", "Doorintercom").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("DoorintercomId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildZoneprocessScheduleTelegramZoneRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The fixed constraint name applies only to ZoneId; Zone's other telegram
                // collections keep their own names.
                b.HasOne("YOUVI.Database.DAL.Models.Zone", "Zone").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("ZoneId").HasConstraintName("FK_YOUVI_Zone_ScheduleTelegram_Zone").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Fixes both foreign-key constraint names, so the generated SQL refers to these exact
            /// names.
            /// </summary>
            internal void BuildZonegroupScheduleTelegramNamedRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("ZonegroupSheduleTelegram").HasForeignKey("GroupId").HasConstraintName("FK_YOUVI_Zonegroup_ScheduleTelegram_Group").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Zonegroup", "Zonegroup").WithMany("ZonegroupSheduleTelegram").HasForeignKey("ZonegroupId").HasConstraintName("FK_YOUVI_Zonegroup_ScheduleTelegram_Zonegroup").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// The Doorintercom link is one-to-many, so each Doorintercom can have many such
            /// telegrams.
            /// </summary>
            internal void BuildZoneprocessScheduleTelegramNamedRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The dependent side is inferred from the collection navigation, so no type name
                // is needed.
                b.HasOne("YOUVI.Database.DAL.Models.Doorintercom", "Doorintercom").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("DoorintercomId").HasConstraintName("FK_YOUVI_Zoneprocess_ScheduleTelegram_Doorintercom").OnDelete(DeleteBehavior.Cascade);
                // Group points back through its ZoneprocessSheduleTelegram collection, which must
                // hold the same entity type that b configures.
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("GroupId").HasConstraintName("FK_YOUVI_Zoneprocess_ScheduleTelegram_Group").OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildZonegroupRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Zonegroup", "Zonegroup").WithMany("ZonegroupSheduleTelegram").HasForeignKey("ZonegroupId").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Combines the Doorintercom, Zoneprocess and Group parents for the
            /// DoorintercomSheduleTelegram entity in one call.
            /// </summary>
            internal void BuildDoorintercomScheduleTelegramFullRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Doorintercom", "Doorintercom").WithMany("DoorintercomSheduleTelegram").HasForeignKey("DoorintercomId").OnDelete(DeleteBehavior.Cascade);
                // Unlike the other two links, this one has no OnDelete, so the convention decides
                // from whether ZoneprocessId is nullable.
                b.HasOne("YOUVI.Database.DAL.Models.Zoneprocess", "Zoneprocess").WithMany("DoorintercomSheduleTelegram").HasForeignKey("ZoneprocessId");
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("DoorintercomSheduleTelegram").HasForeignKey("GroupId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildZoneprocessScheduleTelegramFullRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Zoneprocess", "Zoneprocess").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("ZoneprocessId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("GroupId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Doorintercom", "Doorintercom").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("DoorintercomId").OnDelete(DeleteBehavior.Cascade);
                // Zone is left without OnDelete, so its delete behavior comes from the nullability
                // of ZoneId.
                b.HasOne("YOUVI.Database.DAL.Models.Zone", "Zone").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("ZoneId");
            }

            /// <summary>
            /// Pairs the Doorintercom and Group links, each with a fixed constraint name.
            /// </summary>
            internal void BuildScheduleTelegramNamedRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Doorintercom", "Doorintercom").WithMany("DoorintercomSheduleTelegram").HasForeignKey("DoorintercomId").HasConstraintName("FK_YOUVI_Doorintercom_ScheduleTelegram_Doorintercom").OnDelete(DeleteBehavior.Cascade);
                // This uses Group's ZoneprocessSheduleTelegram inverse, while the Doorintercom
                // link above uses DoorintercomSheduleTelegram; both collections must hold the
                // entity type configured by b.
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("ZoneprocessSheduleTelegram").HasForeignKey("GroupId").HasConstraintName("FK_YOUVI_Zoneprocess_ScheduleTelegram_Group").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Configures the one-to-one link from the ZoneLanguageText side, with Zone as the
            /// dependent that holds LanguageTextKey.
            /// </summary>
            internal void BuildZoneLanguageTextNamedRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The constraint name is fixed; applying any of the later variants on the same
                // builder leaves one relationship with these settings.
                b.HasOne("YOUVI.Database.DAL.Models.Zone", "Zone").WithOne("ZoneLanguageText").HasForeignKey("YOUVI.Database.DAL.Models.Zone", "LanguageTextKey").HasConstraintName("FK_YOUVI_Zone_LanguageText_ZoneKey").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Applies the same relationship and constraint name as
            /// BuildZoneLanguageTextNamedRelation.
            /// </summary>
            internal void BuildZoneLanguageTextNamedRelationSecond(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Zone", "Zone").WithOne("ZoneLanguageText").HasForeignKey("YOUVI.Database.DAL.Models.Zone", "LanguageTextKey").HasConstraintName("FK_YOUVI_Zone_LanguageText_ZoneKey").OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildZoneLanguageTextNamedRelationThird(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Zone", "Zone").WithOne("ZoneLanguageText").HasForeignKey("YOUVI.Database.DAL.Models.Zone", "LanguageTextKey").HasConstraintName("FK_YOUVI_Zone_LanguageText_ZoneKey").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Matches the named variants, but EF Core generates the constraint name unless another
            /// call on the same builder sets it.
            /// </summary>
            internal void BuildZoneLanguageTextRelationSecond(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Zone", "Zone").WithOne("ZoneLanguageText").HasForeignKey("YOUVI.Database.DAL.Models.Zone", "LanguageTextKey").OnDelete(DeleteBehavior.Cascade);
            }

            internal void BuildZonegroupScheduleTelegramGroupNamedRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("ZonegroupSheduleTelegram").HasForeignKey("GroupId").HasConstraintName("FK_YOUVI_Zonegroup_ScheduleTelegram_Group").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Zonegroup", "Zonegroup").WithMany("ZonegroupSheduleTelegram").HasForeignKey("ZonegroupId").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Links Zone through its ZonegroupSheduleTelegram collection, so b configures the
            /// Zonegroup telegram entity.
            /// </summary>
            internal void BuildZoneScheduleTelegramRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Zone", "Zone").WithMany("ZonegroupSheduleTelegram").HasForeignKey("ZoneId").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Configures Zone as the dependent in two relationships: many zones per Group, and one
            /// zone per ZoneLanguageText.
            /// </summary>
            internal void BuildZoneRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Deleting a Group cascades to its zones, and through them to anything that
                // cascades from Zone.
                b.HasOne("YOUVI.Database.DAL.Models.Group", "Group").WithMany("Zone").HasForeignKey("GroupId").HasConstraintName("FK_YOUVI_Zone_Group").OnDelete(DeleteBehavior.Cascade);
                // Repeats the one-to-one configuration from BuildZoneLanguageTextRelation, so both
                // methods give the same LanguageTextKey mapping.
                b.HasOne("YOUVI.Database.DAL.Models.ZoneLanguageText", "ZoneLanguageText").WithOne("Zone").HasForeignKey("YOUVI.Database.DAL.Models.Zone", "LanguageTextKey").OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Sets the Doorintercom, Zone and Zonegroup parents of the Zonegroup telegram entity,
            /// and all three cascade on delete.
            /// </summary>
            internal void BuildZonegroupScheduleTelegramFullRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Doorintercom", "Doorintercom").WithMany("ZonegroupSheduleTelegram").HasForeignKey("DoorintercomId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("YOUVI.Database.DAL.Models.Zone", "Zone").WithMany("ZonegroupSheduleTelegram").HasForeignKey("ZoneId").OnDelete(DeleteBehavior.Cascade);
                // Only the Zonegroup key gets a fixed constraint name; the other two use generated
                // names.
                b.HasOne("YOUVI.Database.DAL.Models.Zonegroup", "Zonegroup").WithMany("ZonegroupSheduleTelegram").HasForeignKey("ZonegroupId").HasConstraintName("FK_YOUVI_Zonegroup_ScheduleTelegram_Zonegroup").OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
