/*
 * Declares, inside the RenameTriggerIconResourceName migration, a nested helper whose methods each
 * take an entity type builder and register one or more foreign-key relationships on it. Entity
 * types and navigations are named only by strings. Each method chains HasOne to pick the principal
 * type and the reference navigation, WithMany or WithOne for the inverse side, and HasForeignKey
 * for the key property, with optional HasConstraintName and OnDelete calls. The methods share no
 * state and return nothing, so their only effect is on the builder passed in. Since every name is
 * a string literal, the compiler cannot check any of them against the model classes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201204133249_RenameTriggerIconResourceName")]
    public partial class RenameTriggerIconResourceName : Migration
    {
        /// <summary>
        /// The class has no fields, so the Serializable marker carries no data. Every member is an
        /// internal instance method that reads no instance state, so a caller needs an instance
        /// only to reach them.
        /// </summary>
        [Serializable]
        private sealed class RelationshipBuilders
        {
            /// <summary>
            /// Two relationships here point at AssociationIcon, so EF Core tells them apart only by
            /// their separate foreign-key properties. Restrict makes the database refuse to delete
            /// an AssociationIcon row while rows of this entity still reference it, instead of
            /// cascading the delete.
            /// </summary>
            internal void ConfigureParameterDisplayValue(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "AlternativeDisplayValue")
                      .WithMany("ParameterDisplayValuenAlternativeDisplayValue")
                      .HasForeignKey("ParameterDisplayValueIdAlternativeId")
                      .OnDelete(DeleteBehavior.Restrict);

                // HasConstraintName fixes the foreign-key name that generated migration SQL uses.
                // The relationship above has none, so EF Core derives that name by its convention
                // from the table and column names.
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "AlternativeOnAssociation")
                      .WithMany("ParameterDisplayValuenAlternativeDisplayValue")
                      .HasForeignKey("ParameterDisplayValueIdAssociationId")
                      .HasConstraintName("parameter_display_value_ibfk_2")
                      .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Configures the And and Or references as two independent relationships to
            /// AssociationIcon, held in OnAssociatioNAndId and OnAssociatioNOrId respectively.
            /// </summary>
            internal void ConfigureAssociationOperators(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "OnAssociatioNAnd")
                    .WithMany("InverseOnAssociatioNAnd")
                    .HasForeignKey("OnAssociatioNAndId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "OnAssociatioNOr")
                    .WithMany("InverseOnAssociatioNAnd")
                    .HasForeignKey("OnAssociatioNOrId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Has the same shape as ConfigureParameterDisplayValue: two Restrict links to
            /// AssociationIcon with distinct key properties. Neither link is given a constraint
            /// name, so both names come from convention.
            /// </summary>
            internal void ConfigureParameterGroupDisplayValueView(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "AlternativeDisplayValue")
                    .WithMany("ParameterGroupDisplayValueViewnAlternativeDisplayValue")
                    .HasForeignKey("ParameterGroupDisplayValueViewIdAlternativeId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "AlternativeOnAssociation")
                    .WithMany("ParameterGroupDisplayValueViewnAlternativeDisplayValue")
                    .HasForeignKey("ParameterGroupDisplayValueViewIdAssociationId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// A plain one-to-many link: many rows of the configured entity may share one Language
            /// through LanguageId.
            /// </summary>
            internal void ConfigureAssociationTranslation(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Language", "Language")
                    .WithMany("AssociationTranslation")
                    .HasForeignKey("LanguageId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Each configured row points to one Node through NodeId, and a Node exposes all of
            /// these rows through its Cam collection.
            /// </summary>
            internal void ConfigureCam(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Node", "Node")
                    .WithMany("Cam")
                    .HasForeignKey("NodeId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Same shape as ConfigureCam, except that the constraint name is set explicitly, so
            /// the migration SQL does not use the conventional name.
            /// </summary>
            internal void ConfigureChannel(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Node", "Node")
                    .WithMany("Channel")
                    .HasForeignKey("NodeId")
                    .HasConstraintName("channel_insert_trigger_nodeid")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Calling HasForeignKey with a type name picks which end of a one-to-one relationship
            /// holds the key. Here Qos holds AppearanceId, and EF Core puts a unique index on that
            /// key, so each ObjectAppearance links to at most one Qos.
            /// </summary>
            internal void ConfigureQos(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.ObjectAppearance", "Appearance")
                    .WithOne("DataQos")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Qos", "AppearanceId")
                    .HasConstraintName("qos_ibfk_2")
                    .OnDelete(DeleteBehavior.Restrict);

                // The second link on the same builder is one-to-many, so QosValueIdAssociatedId
                // gets no unique index and many rows may share one AssociationIcon.
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "OnAssociation")
                    .WithMany("QosValueOnAssociation")
                    .HasForeignKey("QosValueIdAssociatedId")
                    .HasConstraintName("qos_ibfk_3")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Links each configured row to one DataQos through DataQosId. Restrict blocks deleting
            /// a DataQos that still has rows attached.
            /// </summary>
            internal void ConfigureQosValue(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.DataQos", "DataQos")
                    .WithMany("QosValue")
                    .HasForeignKey("DataQosId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Groups three outgoing relationships. Only the first two set OnDelete explicitly.
            /// </summary>
            internal void ConfigureRuleResultTranslation(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Icon", "iconDisplayView")
                    .WithMany("RuleResultTranslationView")
                    .HasForeignKey("iconDisplayViewId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.Trigger", "Trigger")
                    .WithMany("RuleResultTranslationView")
                    .HasForeignKey("TriggerId")
                    .OnDelete(DeleteBehavior.Restrict);

                // No OnDelete call is made, so EF Core applies its convention instead. Deletes
                // cascade when GroupDisplayViewId is required, and EF Core uses ClientSetNull when
                // the key is nullable, so that property's nullability decides the behaviour.
                b.HasOne("YOUVI.Database.DAL.Models.GroupDisplayView", "GroupDisplayView")
                    .WithMany("RuleResultTranslation")
                    .HasForeignKey("GroupDisplayViewId");
            }
            /// <summary>
            /// All three relationships carry explicit constraint names. Renaming one changes the
            /// SQL that later migrations compare against.
            /// </summary>
            internal void ConfigureSceneIcon(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Icon", "iconDisplayView")
                    .WithMany("SceneIconDisplayView")
                    .HasForeignKey("iconDisplayViewId")
                    .HasConstraintName("scene_ibfk_8")
                    .OnDelete(DeleteBehavior.Restrict);

                // The reference is to Scene, so if the configured entity is Scene this is a
                // self-reference. Restrict stops a parent row from being deleted while child rows
                // still name it in ParentId.
                b.HasOne("YOUVI.Database.DAL.Models.Scene", "Parent")
                    .WithMany("InverseParent")
                    .HasForeignKey("ParentId")
                    .HasConstraintName("scene_ibfk_1")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.Home", "Home")
                    .WithMany("SceneIconDisplayView")
                    .HasForeignKey("HomeId")
                    .HasConstraintName("scene_ibfk_2")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Combines a Restrict link to Language with a link to AssociationIcon whose delete
            /// behaviour is left to convention.
            /// </summary>
            internal void ConfigureDeviceValueTranslation(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Language", "Language")
                    .WithMany("DeviceValueTranslation")
                    .HasForeignKey("LanguageId")
                    .OnDelete(DeleteBehavior.Restrict);

                // Without OnDelete, this relationship's delete behaviour follows from whether
                // OnValueTranslationId is nullable, as with GroupDisplayViewId above.
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "OnValueTranslation")
                    .WithMany("InverseOnValueTranslation")
                    .HasForeignKey("OnValueTranslationId");
            }
            /// <summary>
            /// Three separate foreign keys (view, on and off) each point at Icon. A single row can
            /// therefore reference three different icons, or the same icon three times.
            /// </summary>
            internal void ConfigureDeviceValueType(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Icon", "DataTypeIconView")
                    .WithMany("DeviceValueTypeView")
                    .HasForeignKey("DataTypeViewId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.Icon", "DataTypeIconOnView")
                    .WithMany("DeviceValueTypeView")
                    .HasForeignKey("DataTypeOnViewId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.Icon", "DataTypeIconOffView")
                    .WithMany("DeviceValueTypeView")
                    .HasForeignKey("DataTypeOffViewId")
                    .OnDelete(DeleteBehavior.Restrict);

                // This fourth relationship has no OnDelete, so unlike the three Icon links above
                // it may cascade or set null, depending on whether AssociationIconId is nullable.
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "AssociationIcon")
                    .WithMany("DeviceValueTypeView")
                    .HasForeignKey("AssociationIconId");
            }
            /// <summary>
            /// A one-to-one relationship whose dependent is DeviceValueType.
            /// DataTypeValueTypeViewId therefore gets a unique index, and each Icon backs at most
            /// one such row.
            /// </summary>
            internal void ConfigureDeviceValueTypeValueView(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Icon", "DataTypeIconValueTypeView")
                    .WithOne("DeviceValueTypeValueTypeView")
                    .HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueType", "DataTypeValueTypeViewId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// DataQosId and DataQosId1 are independent keys to DataQos, so one row can reference
            /// two different DataQos records. Only the first has an explicit constraint name.
            /// </summary>
            internal void ConfigureSceneData(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.DataQos", "DataQos")
                    .WithMany("SceneData")
                    .HasForeignKey("DataQosId")
                    .HasConstraintName("scene_data_ibfk_2")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.DataQos", "DataQos1")
                    .WithMany("SceneData")
                    .HasForeignKey("DataQosId1")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Each configured row references one Customer through CustomerPackageCompatibilityId,
            /// and Restrict blocks deleting that Customer while such rows exist.
            /// </summary>
            internal void ConfigurePkgRepository(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Customer", "CustomerPackageCompatibility")
                    .WithMany("PkgRepository")
                    .HasForeignKey("CustomerPackageCompatibilityId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Sets up one one-to-one link, where Icon holds a unique AppearanceId, and one
            /// one-to-many link, where many Icons share an ObjectAppearance.
            /// </summary>
            internal void ConfigureIcon(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "Appearance")
                    .WithOne("Icon")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Icon", "AppearanceId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.ObjectAppearance", "ObjectAppearance")
                    .WithMany("Icon")
                    .HasForeignKey("ObjectAppearanceId")
                    .HasConstraintName("icon_ibfk_1")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Node is the dependent here, so AppearanceId lives on Node and is unique per
            /// AssociationIcon.
            /// </summary>
            internal void ConfigureNode(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "Appearance")
                    .WithOne("Node")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Node", "AppearanceId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Two of the three relationships target Icon through different key properties
            /// (iconDisplayViewId and GroupDisplayViewId). The third goes to ParameterUnit.
            /// </summary>
            internal void ConfigureParameter(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Icon", "iconDisplayView")
                    .WithMany("ParameterGroupDisplayView")
                    .HasForeignKey("iconDisplayViewId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.ParameterUnit", "ParameterUnit")
                    .WithMany("Parameter")
                    .HasForeignKey("ParameterUnitId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.Icon", "GroupDisplayView")
                    .WithMany("ParametericonDisplayView")
                    .HasForeignKey("GroupDisplayViewId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// The dependent type named in HasForeignKey is Dashboard, so Dashboard holds the
            /// unique AppearanceId. EF Core requires that type to be one end of this relationship.
            /// </summary>
            internal void ConfigureDashboard(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "Appearance")
                    .WithOne("RuleBlock")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Dashboard", "AppearanceId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Pairs a one-to-one Appearance link, where Scene holds a unique AppearanceId, with a
            /// many-to-one link to Icon.
            /// </summary>
            internal void ConfigureScene(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "Appearance")
                    .WithOne("Scene")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Scene", "AppearanceId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.Icon", "iconDisplayView")
                    .WithMany("SceneView")
                    .HasForeignKey("iconDisplayViewId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Uses three different relationship kinds on one builder: a convention-delete link to
            /// Icon, a named Restrict link to Device, and a one-to-one link to AssociationIcon.
            /// </summary>
            internal void ConfigureStatus(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.Icon", "iconDisplayView")
                    .WithMany("StatusDisplayView")
                    .HasForeignKey("iconDisplayViewId");

                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                    .WithMany("Status")
                    .HasForeignKey("DeviceId")
                    .HasConstraintName("status_ibfk_1")
                    .OnDelete(DeleteBehavior.Restrict);

                // Status is the dependent, so AppearanceId is uniquely indexed on Status and each
                // AssociationIcon has at most one Status.
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "Appearance")
                    .WithOne("StatusDisplayView")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Status", "AppearanceId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Time gets a unique AppearanceId through the one-to-one link, plus a named
            /// many-to-one link to Icon.
            /// </summary>
            internal void ConfigureTime(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "Appearance")
                    .WithOne("Time")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Time", "AppearanceId")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("YOUVI.Database.DAL.Models.Icon", "iconDisplayView")
                    .WithMany("TimeiconDisplayView")
                    .HasForeignKey("iconDisplayViewId")
                    .HasConstraintName("time_ibfk_1")
                    .OnDelete(DeleteBehavior.Restrict);
            }
            /// <summary>
            /// Same one-to-one pattern as ConfigureNode, with UserIcon as the dependent holding a
            /// unique AppearanceId.
            /// </summary>
            internal void ConfigureUserIcon(EntityTypeBuilder b) {
                b.HasOne("YOUVI.Database.DAL.Models.AssociationIcon", "Appearance")
                    .WithOne("UserIcon")
                    .HasForeignKey("YOUVI.Database.DAL.Models.UserIcon", "AppearanceId")
                    .OnDelete(DeleteBehavior.Restrict);
            }
        }
    }
}
