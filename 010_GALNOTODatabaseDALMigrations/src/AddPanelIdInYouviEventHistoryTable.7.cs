/*
 * Declares the foreign-key relationships between entity types for an Entity Framework Core
 * migration, one method per entity, each taking that entity's EntityTypeBuilder. Related types and
 * navigations are named by string rather than by CLR type, so each string must match an entity
 * type and navigation property registered in the same model. Every relationship uses
 * DeleteBehavior.Restrict, so deleting a principal row that still has dependents is refused
 * instead of cascading. Some keys pin an explicit constraint name; the rest take the name Entity
 * Framework Core generates from table, principal and column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPanelIdInYouviEventHistoryTable : Migration
    {
        private sealed partial class RelationshipBuilders
        {
            /// <summary>
            /// Only the device key gets a fixed constraint name here; the event-type key falls back
            /// to the generated name, so the two keys on this table follow different naming.
            /// </summary>
            internal void ConfigureEventRelayConfiguration(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("YouviEventRelayConfigurations").HasForeignKey(new string[] { "youvi_event_type_id" }).OnDelete(DeleteBehavior.Restrict); b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "YouviDevice").WithMany("YouviEventRelayConfigurations").HasForeignKey(new string[] { "youvi_device_id" }).HasConstraintName("youvi_event_relay_configuration_device_id_fkey").OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// Same two keys as the relay configuration but with no constraint names, so both names
            /// are generated.
            /// </summary>
            internal void ConfigureEventSerialConfiguration(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("YouviEventSerialConfigurations").HasForeignKey(new string[] { "youvi_event_type_id" }).OnDelete(DeleteBehavior.Restrict); b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "YouviDevice").WithMany("YouviEventSerialConfigurations").HasForeignKey(new string[] { "youvi_device_id" }).OnDelete(DeleteBehavior.Restrict); }
            internal void ConfigureEventSirenConfiguration(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("YouviEventSirenConfigurations").HasForeignKey(new string[] { "youvi_event_type_id" }).OnDelete(DeleteBehavior.Restrict); b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "YouviDevice").WithMany("YouviEventSirenConfigurations").HasForeignKey(new string[] { "youvi_device_id" }).OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// The navigation string YOUVIDevice is used exactly as written and is matched against
            /// the dependent's navigation property by name.
            /// </summary>
            internal void ConfigureDeviceLogDevice(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "YOUVIDevice").WithMany("YouviDeviceLogs").HasForeignKey(new string[] { "youvi_device_id" }).OnDelete(DeleteBehavior.Restrict); }
            internal void ConfigureDeviceEvent(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "YouviDevice").WithMany("YouviDeviceEvents").HasForeignKey(new string[] { "youvi_device_id" }).OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// The device type is the principal, and its YouviDevices collection holds every device
            /// that points at it through youvi_device_type_id.
            /// </summary>
            internal void ConfigureDevice(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YOUVIDeviceType", "YOUVIDeviceType").WithMany("YouviDevices").HasForeignKey(new string[] { "youvi_device_type_id" }).HasConstraintName("FK_devices_device_types_constraint").OnDelete(DeleteBehavior.Restrict); }
            internal void ConfigureBaseEventField(EntityTypeBuilder b)
            {
                // Each key here uses its own column name as the constraint name. Both map to a
                // collection called EeBaseEventField, which works because each collection belongs
                // to a different principal type.
                b.HasOne("YOUVI.Database.DAL.Models.YouviBaseEvent", "YouviBaseEvent").WithMany("EeBaseEventField").HasForeignKey(new string[] { "youvi_base_event_id" }).HasConstraintName("youvi_base_event_id").OnDelete(DeleteBehavior.Restrict);
                b.HasOne("YOUVI.Database.DAL.Models.YouviConfigurationSchematic", "YouviConfigurationSchematic").WithMany("EeBaseEventField").HasForeignKey(new string[] { "youvi_configuration_schematic_id" }).HasConstraintName("youvi_configuration_schematic_id").OnDelete(DeleteBehavior.Restrict);
            }
            internal void ConfigureDeviceInfo(EntityTypeBuilder b)
            {
                // With WithOne, Entity Framework Core cannot infer which side holds the key, so
                // HasForeignKey names the dependent type first. YouviDeviceInfo holds
                // youvi_device_id, and the one-to-one mapping puts a unique index on it, so each
                // device has at most one info row.
                b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "YouviDevice").WithOne("YouviDeviceInfo").HasForeignKey("YOUVI.Database.DAL.Models.YouviDeviceInfo", "youvi_device_id").HasConstraintName("youvi_device_info_device_id_fkey").OnDelete(DeleteBehavior.Restrict);
                b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("YouviDeviceInfos").HasForeignKey(new string[] { "youvi_event_type_id" }).HasConstraintName("youvi_device_info_event_type_id_fkey").OnDelete(DeleteBehavior.Restrict);
            }
            internal void ConfigureConfigurationSchematic(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("YouviConfigurationSchematics").HasForeignKey(new string[] { "youvi_event_type_id" }).OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// Event history links to its event type and, through panel_id, to a panel. Because of
            /// Restrict, a panel that still has history rows cannot be deleted until those rows are
            /// removed or pointed at another panel.
            /// </summary>
            internal void ConfigureEventHistory(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("YouviEventHistories").HasForeignKey(new string[] { "youvi_event_type_id" }).HasConstraintName("youvi_event_history_event_type_fk").OnDelete(DeleteBehavior.Restrict); b.HasOne("YOUVI.Database.DAL.Models.YouviPanel", "YouviPanel").WithMany("YouviEventHistories").HasForeignKey(new string[] { "panel_id" }).HasConstraintName("fk_youvi_event_history_panel_id").OnDelete(DeleteBehavior.Restrict); }
            internal void ConfigureEventSchematicCheckDevice(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "YouviDevice").WithOne("YouviEventSchematicCheck").HasForeignKey("YOUVI.Database.DAL.Models.YouviEventSchematicCheck", "youvi_device_id").HasConstraintName("youvi_event_schematic_check_device_id_fkey").OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// YouviEventSchematicCheck is the dependent here and in the device relationship above.
            /// Both links are one-to-one, so each device and each event type can be referenced by
            /// at most one check row.
            /// </summary>
            internal void ConfigureEventSchematicCheckEventType(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithOne("YouviEventSchematicCheck").HasForeignKey("YOUVI.Database.DAL.Models.YouviEventSchematicCheck", "youvi_event_type_id").OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// Event type and device keys on the device log; only the event-type key has a fixed
            /// constraint name.
            /// </summary>
            internal void ConfigureDeviceLog(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("YouviDeviceLogs").HasForeignKey(new string[] { "youvi_event_type_id" }).HasConstraintName("youvi_device_log_youvi_event_type_id_fkey").OnDelete(DeleteBehavior.Restrict); b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "YouviDevice").WithMany("YouviDeviceLogs").HasForeignKey(new string[] { "youvi_device_id" }).OnDelete(DeleteBehavior.Restrict); }
            internal void ConfigureBaseEventDevice(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "YouviDevice").WithMany("YouviBaseEvents").HasForeignKey(new string[] { "youvi_device_id" }).OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// The second relation runs the other way: youvi_event_schematic_id sits on
            /// YouviConfigurationValidation, so the entity this builder configures is the principal
            /// there, not the dependent.
            /// </summary>
            internal void ConfigureEventSchematic(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviDevice", "YouviDevice").WithMany("YouviEventSchematics").HasForeignKey(new string[] { "youvi_device_id" }).HasConstraintName("youvi_event_schematic_device_id_fkey").OnDelete(DeleteBehavior.Restrict); b.HasOne("YOUVI.Database.DAL.Models.YouviConfigurationValidation", "EsConfigurationValidation").WithOne("YouviEventSchematic").HasForeignKey("YOUVI.Database.DAL.Models.YouviConfigurationValidation", "youvi_event_schematic_id").OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// YouviConfigurationValidation holds youvi_configuration_schematic_id one-to-one, so
            /// each configuration schematic has at most one validation. The event-type link is
            /// many-to-one and carries a named constraint.
            /// </summary>
            internal void ConfigureConfigurationValidation(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("YouviConfigurationValidation").HasForeignKey(new string[] { "youvi_event_type_id" }).HasConstraintName("youvi_configuration_validation_event_type_id_fkey").OnDelete(DeleteBehavior.Restrict); b.HasOne("YOUVI.Database.DAL.Models.YouviConfigurationSchematic", "EcConfigurationSchematic").WithOne("YouviConfigurationValidation").HasForeignKey("YOUVI.Database.DAL.Models.YouviConfigurationValidation", "youvi_configuration_schematic_id").OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// HasConstraintName comes after OnDelete here, but both calls set the same
            /// relationship, so the order of the chain does not change the result.
            /// </summary>
            internal void ConfigureEventSchematicConditionalCheck(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("YouviEventSchematicConditionalChecks").HasForeignKey(new string[] { "youvi_event_type_id" }).OnDelete(DeleteBehavior.Restrict).HasConstraintName("youvi_event_schematic_conditional_check_youvi_event_type_id_fkey"); b.HasOne("YOUVI.Database.DAL.Models.YouviEventSchematic", "YouviEventSchematic").WithMany("YouviEventSchematicConditionalChecks").HasForeignKey(new string[] { "youvi_event_schematic_id" }).HasConstraintName("youvi_event_schematic_conditional_check_event_schematic_id_fkey").OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// The constraint name string is passed through as written and becomes the database
            /// constraint's name. The validation link is one-to-one, with
            /// YouviConfigurationValidationSchematic as the dependent holding
            /// youvi_configuration_validation_id.
            /// </summary>
            internal void ConfigureConfigurationValidationSchematic(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviConfigurationValidation", "YouviConfigurationValidation").WithOne("EcConfigurationValidationSchematic").HasForeignKey("YOUVI.Database.DAL.Models.YouviConfigurationValidationSchematic", "youvi_configuration_validation_id").OnDelete(DeleteBehavior.Restrict); b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("YouviConfigurationValidationSchematic").HasForeignKey(new string[] { "youvi_event_type_id" }).HasConstraintName("youvi_configruation_validation_schematic_event_type_id_fkey").OnDelete(DeleteBehavior.Restrict); }
            /// <summary>
            /// This completes a one-to-one chain: a data-type validation belongs to one validation
            /// schematic, which belongs to one validation, which belongs to one configuration
            /// schematic. Restrict applies at every step, so rows must be deleted from the
            /// data-type end upward.
            /// </summary>
            internal void ConfigureConfigurationDataTypeValidation(EntityTypeBuilder b) { b.HasOne("YOUVI.Database.DAL.Models.YouviConfigurationValidationSchematic", "YouviConfigurationValidationSchematic").WithOne("EccsConfigurationDataTypeValidation").HasForeignKey("YOUVI.Database.DAL.Models.YouviConfigurationDataTypeValidation", "youvi_configuration_validation_schematic_id").OnDelete(DeleteBehavior.Restrict); b.HasOne("YOUVI.Database.DAL.Models.YouviEventType", "YouviEventType").WithMany("EccsConfigurationDataTypeValidation").HasForeignKey(new string[] { "youvi_event_type_id" }).OnDelete(DeleteBehavior.Restrict).HasConstraintName("youvi_configuration_data_type_validation_fkey"); }
        }
    }
}
