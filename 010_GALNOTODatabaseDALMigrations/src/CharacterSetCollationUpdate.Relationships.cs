/*
 * Configures part of an Entity Framework Core migration model, naming entities, properties and
 * navigations as strings so that no model classes have to be compiled in. Each method receives the
 * EntityTypeBuilder for one entity. BuildAnimationEntity sets columns, keys and the table for the
 * animation entity, and every other method adds relationships from the builder's entity to other
 * entities. The builder passed in must be the dependent entity that holds the foreign key, because
 * each HasOne call is resolved against that builder. Nearly every relationship uses
 * DeleteBehavior.SetNull, so deleting a principal row clears the foreign key on dependents instead
 * of deleting them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class CharacterSetCollationUpdate : Migration
    {
        private sealed partial class lj
        {
            internal void BuildAnimationEntity(EntityTypeBuilder b)
            {
                // The database assigns Id when a row is inserted. A new entity keeps the default 0
                // until SaveChanges reads the generated key back.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // IsRequired makes the column NOT NULL, and HasMaxLength(40) caps the length. A
                // 40-character name fits, but a 41-character name exceeds the column.
                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(40);

                // For a byte array, HasMaxLength counts bytes, so at most 100 bytes of picture
                // data fit the column.
                b.Property<byte[]>("Picture")
                    .IsRequired()
                    .HasMaxLength(100);

                b.HasKey("Id");

                // An alternate key makes Name unique under a constraint named "UNIQUE", so
                // inserting a second row with the same Name fails. Other entities can also
                // reference this key. EF Core treats alternate key values as read-only once saved,
                // so a rename needs a delete and re-insert.
                b.HasAlternateKey("Name")
                    .HasName("UNIQUE");

                // The table name must match the existing lowercase table exactly, or the migration
                // will target a different table.
                b.ToTable("animation");
            }

            internal void BuildAnimationRelations(EntityTypeBuilder b)
            {
                // HasOne names the principal type and this entity's reference navigation, and
                // WithMany names the collection on the principal. The fixed constraint name keeps
                // the database's existing foreign key name instead of the name EF would generate
                // by convention.
                b.HasOne("Galnoto.Database.DAL.Models.Room", "Room")
                    .WithMany("Animation")
                    .HasForeignKey("RoomId")
                        .HasConstraintName("animation_ibfk_3")
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne("Galnoto.Database.DAL.Models.Device", "Device")
                    .WithMany("Animation")
                    .HasForeignKey("DeviceId")
                        .HasConstraintName("animation_ibfk_2")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildDeviceRelations(EntityTypeBuilder b)
            {
                // This foreign key (AnimationId) is separate from the DeviceId key on the
                // animation side, so a device and an animation can each point at the other through
                // two independent columns.
                b.HasOne("Galnoto.Database.DAL.Models.Animation", "Animation")
                    .WithMany("Device")
                    .HasForeignKey("AnimationId")
                        .HasConstraintName("device_ibfk_1")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildEnoceanDeviceRelations(EntityTypeBuilder b)
            {
                // No HasConstraintName is given, so EF derives the foreign key constraint name
                // from its conventions.
                b.HasOne("Galnoto.Database.DAL.Models.EnoceanUsbGw", "EnoceanUsbGw")
                    .WithMany("EnoceanDevice")
                    .HasForeignKey("EnoceanUsbGwId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildDeviceGroupDeviceRoomRelation(EntityTypeBuilder b)
            {
                // A one-to-one relationship does not show which side holds the key. The first
                // HasForeignKey argument therefore names DeviceGroupDevice as the dependent. EF
                // makes a one-to-one foreign key unique, so a room can be referenced by at most
                // one DeviceGroupDevice row.
                b.HasOne("Galnoto.Database.DAL.Models.Room", "Room")
                    .WithOne("DeviceGroupDevice")
                    .HasForeignKey("Galnoto.Database.DAL.Models.DeviceGroupDevice", "RoomId")
                        .HasConstraintName("device_group_device_1")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildDeviceGroupDeviceRelations(EntityTypeBuilder b)
            {
                // This configures further relations of the same DeviceGroupDevice dependent as
                // BuildDeviceGroupDeviceRoomRelation, so both methods are needed for its full set
                // of foreign keys. The Device link is one-to-one, so each device appears in at
                // most one row. The DeviceGroup link is one-to-many.
                b.HasOne("Galnoto.Database.DAL.Models.Device", "Device")
                    .WithOne("DeviceGroupDevice")
                    .HasForeignKey("Galnoto.Database.DAL.Models.DeviceGroupDevice", "DeviceId")
                        .HasConstraintName("device_group_device_2")
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne("Galnoto.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithMany("DeviceGroupDevice")
                    .HasForeignKey("DeviceGroupId")
                        .HasConstraintName("device_group_device_3")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildDeviceLightSensorRelations(EntityTypeBuilder b)
            {
                // Device is one-to-one here, so each device has at most one light sensor row.
                // Room, configured next, can own many.
                b.HasOne("Galnoto.Database.DAL.Models.Device", "Device")
                    .WithOne("LightSensor")
                    .HasForeignKey("Galnoto.Database.DAL.Models.DeviceLightSensor", "DeviceId")
                        .HasConstraintName("device_light_sensor_ibfk_1")
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne("Galnoto.Database.DAL.Models.Room", "Room")
                    .WithMany("DeviceLightSensor")
                    .HasForeignKey("RoomId")
                        .HasConstraintName("device_light_sensor_ibfk_2")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildDeviceScheduleTaskDeviceRelation(EntityTypeBuilder b)
            {
                // The inverse collection on Device is named DeviceScheduleTask, the same as the
                // collections configured in BuildDeviceScheduleTaskRelations.
                b.HasOne("Galnoto.Database.DAL.Models.Device", "Device")
                    .WithMany("DeviceScheduleTask")
                    .HasForeignKey("DeviceId")
                        .HasConstraintName("device_schedule_task_ibfk_1")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildDeviceStateGroupDeviceRelation(EntityTypeBuilder b)
            {
                b.HasOne("Galnoto.Database.DAL.Models.DeviceStateGroup", "DeviceStateGroup")
                    .WithMany("DeviceStateGroupDevice")
                    .HasForeignKey("DeviceStateGroupId")
                        .HasConstraintName("device_state_group_device_1")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildRoomStateVariableActionRelation(EntityTypeBuilder b)
            {
                b.HasOne("Galnoto.Database.DAL.Models.RoomStateVariable", "RoomStateVariable")
                    .WithMany("RoomStateVariableAction")
                    .HasForeignKey("RoomStateVariableId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildRoomRelations(EntityTypeBuilder b)
            {
                // Both relations reference Room from Room. The distinct foreign keys and inverse
                // collection names keep EF from merging them into one relationship. For example,
                // deleting a parent room sets RoomParentId to null on its child rooms rather than
                // removing them.
                b.HasOne("Galnoto.Database.DAL.Models.Room", "RoomNextRoomState")
                    .WithMany("RoomNextRoomStateRoom")
                    .HasForeignKey("RoomNextRoomStateId")
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne("Galnoto.Database.DAL.Models.Room", "RoomParent")
                    .WithMany("InverseRoomParent")
                    .HasForeignKey("RoomParentId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildDeviceLightSensorFadeRelations(EntityTypeBuilder b)
            {
                // No OnDelete is set here, unlike the next relation. EF Core's default then
                // applies, and it depends on whether DeviceId is required: cascade for a required
                // key, client-side set-null for an optional one.
                b.HasOne("Galnoto.Database.DAL.Models.Device", "Device")
                   .WithMany("DeviceLightSensorFade")
                   .HasForeignKey("DeviceId");

                b.HasOne("Galnoto.Database.DAL.Models.DeviceLightSensor", "DeviceLightSensor")
                    .WithMany("DeviceLightSensorFade")
                    .HasForeignKey("DeviceLightSensorId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildDeviceProvisioningRelations(EntityTypeBuilder b)
            {
                b.HasOne("Galnoto.Database.DAL.Models.Device", "Device")
                    .WithMany("DeviceProvisioning")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.SetNull);

                // The navigation name EnoceanDeviceDetected differs from the principal type
                // EnoceanDevice, and the foreign key follows the navigation name, not the type
                // name.
                b.HasOne("Galnoto.Database.DAL.Models.EnoceanDevice", "EnoceanDeviceDetected")
                    .WithMany("DeviceProvisioning")
                    .HasForeignKey("EnoceanDeviceDetectedId")
                        .HasConstraintName("device_provisioning_ibfk_1")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildRoomStateVariableActionControllerRelations(EntityTypeBuilder b)
            {
                // The entity links three principals through three foreign keys. Each is cleared on
                // its own, so deleting one principal leaves the row with its other two links
                // intact.
                b.HasOne("Galnoto.Database.DAL.Models.DeviceRoom", "DeviceRoomRoomStateVariableController")
                    .WithMany("RoomStateVariableActionController")
                    .HasForeignKey("DeviceRoomRoomStateVariableControllerId")
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne("Galnoto.Database.DAL.Models.RoomStateVariableAction", "RoomStateVariableAction")
                    .WithMany("RoomStateVariableActionController")
                    .HasForeignKey("RoomStateVariableActionId")
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne("Galnoto.Database.DAL.Models.RoomStateVariableController", "RoomStateVariableController")
                    .WithMany("RoomStateVariableActionController")
                    .HasForeignKey("RoomStateVariableControllerId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildDeviceLatestErrorsRelation(EntityTypeBuilder b)
            {
                // The foreign key is the dependent's own Id, so the row shares its key value with
                // the device it belongs to. This allows at most one DeviceLatestErrors row per
                // device.
                b.HasOne("Galnoto.Database.DAL.Models.Device", "Device")
                    .WithOne("DeviceLatestErrors")
                    .HasForeignKey("Galnoto.Database.DAL.Models.DeviceLatestErrors", "Id")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildEnoceanProfileHistoryRelations(EntityTypeBuilder b)
            {
                b.HasOne("Galnoto.Database.DAL.Models.EnoceanDevice", "EnoceanDevice")
                    .WithMany("EnoceanProfileHistory")
                    .HasForeignKey("EnoceanDeviceId")
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne("Galnoto.Database.DAL.Models.EnoceanUsbGw", "EnoceanUsbGw")
                    .WithMany("EnoceanProfileHistory")
                    .HasForeignKey("EnoceanUsbGwId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildUserSettingRelation(EntityTypeBuilder b)
            {
                b.HasOne("Galnoto.Database.DAL.Models.User", "User")
                    .WithMany("UserSetting")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildUserRelation(EntityTypeBuilder b)
            {
                b.HasOne("Galnoto.Database.DAL.Models.UserRole", "UserRole")
                    .WithMany("User")
                    .HasForeignKey("UserRoleId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildRoomStateVariableResultRelations(EntityTypeBuilder b)
            {
                // The inverse collection on DeviceState is RoomStateVariableResultTrue, not a name
                // derived from the entity. Renaming either string breaks the match with the
                // model's navigations.
                b.HasOne("Galnoto.Database.DAL.Models.DeviceState", "DeviceState")
                    .WithMany("RoomStateVariableResultTrue")
                    .HasForeignKey("DeviceStateId")
                        .HasConstraintName("room_state_variable_result_ibfk_1")
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne("Galnoto.Database.DAL.Models.RoomStateVariable", "RoomStateVariable")
                    .WithMany("RoomStateVariableResult")
                    .HasForeignKey("RoomStateVariableId")
                        .HasConstraintName("room_state_variable_result_ibfk_2")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildRoomSettingTimeoutRelations(EntityTypeBuilder b)
            {
                // The DeviceRoom link uses Id as the foreign key, so a RoomSettingTimeout row
                // shares its key with one DeviceRoom. The RoomState link, configured next, is an
                // ordinary many-to-one foreign key.
                b.HasOne("Galnoto.Database.DAL.Models.DeviceRoom", "DeviceRoom")
                    .WithOne("RoomSettingTimeout")
                    .HasForeignKey("Galnoto.Database.DAL.Models.RoomSettingTimeout", "Id")
                        .HasConstraintName("room_setting_timeout_ibfk_2")
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne("Galnoto.Database.DAL.Models.RoomState", "RoomState")
                    .WithMany("RoomSettingTimeout")
                    .HasForeignKey("RoomStateId")
                        .HasConstraintName("room_setting_timeout_ibfk_1")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildDeviceScheduleTaskRelations(EntityTypeBuilder b)
            {
                // These two foreign keys to DeviceState and DeviceStateGroup sit side by side on
                // the same dependent, and each is cleared independently when its principal is
                // deleted.
                b.HasOne("Galnoto.Database.DAL.Models.DeviceState", "DeviceState")
                    .WithMany("DeviceScheduleTask")
                    .HasForeignKey("DeviceStateId")
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne("Galnoto.Database.DAL.Models.DeviceStateGroup", "DeviceStateGroup")
                    .WithMany("DeviceScheduleTask")
                    .HasForeignKey("DeviceStateGroupId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildRoomStateVariableControllerValueRelations(EntityTypeBuilder b)
            {
                b.HasOne("Galnoto.Database.DAL.Models.RoomStateVariableController", "RoomStateVariableController")
                    .WithMany("RoomStateVariableControllerValue")
                    .HasForeignKey("RoomStateVariableControllerId")
                        .HasConstraintName("room_state_variable_controller_value_ibfk_4")
                    .OnDelete(DeleteBehavior.SetNull);
                // This relation references RoomStateVariableControllerValue from itself. A value
                // row points at another value row through the Slave key, and the referenced row
                // lists its referrers in InverseRoomStateVariableControllerValueValueMaster.
                b.HasOne("Galnoto.Database.DAL.Models.RoomStateVariableControllerValue", "RoomStateVariableControllerValueValueSlave")
                    .WithMany("InverseRoomStateVariableControllerValueValueMaster")
                    .HasForeignKey("RoomStateVariableControllerValueValueSlaveId")
                        .HasConstraintName("room_state_variable_controller_value_ibfk_2")
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne("Galnoto.Database.DAL.Models.RoomStateVariableControllerCondition", "RoomStateVariableControllerCondition")
                    .WithMany("RoomStateVariableControllerValue")
                    .HasForeignKey("RoomStateVariableControllerConditionId")
                        .HasConstraintName("room_state_variable_controller_value_ibfk_5")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildRoomStateButtonRelations(EntityTypeBuilder b)
            {
                b.HasOne("Galnoto.Database.DAL.Models.RoomState", "RoomState")
                    .WithMany("RoomStateButton")
                    .HasForeignKey("RoomStateId")
                    .OnDelete(DeleteBehavior.SetNull);
                // RoomState and RoomStateGroup are separate optional links on the same button row.
                // Deleting either principal clears only its own key.
                b.HasOne("Galnoto.Database.DAL.Models.RoomStateGroup", "RoomStateGroup")
                    .WithMany("RoomStateButton")
                    .HasForeignKey("RoomStateGroupId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildHasErrorRelation(EntityTypeBuilder b)
            {
                // As with DeviceLatestErrors, the foreign key is the dependent's Id, so there is
                // at most one HasError row per device.
                b.HasOne("Galnoto.Database.DAL.Models.Device", "Device")
                    .WithOne("HasError")
                    .HasForeignKey("Galnoto.Database.DAL.Models.HasError", "Id")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildRoomSettingSwitchRelations(EntityTypeBuilder b)
            {
                // The navigation RoomSettingSwitchController points to the RoomSettingController
                // type. Its inverse collection is RoomSettingSwitchResponsible, the same name used
                // by SwitchComputation's collection below.
                b.HasOne("Galnoto.Database.DAL.Models.RoomSettingController", "RoomSettingSwitchController")
                    .WithMany("RoomSettingSwitchResponsible")
                    .HasForeignKey("RoomSettingSwitchControllerId")
                        .HasConstraintName("room_setting_switch_ibfk_2")
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne("Galnoto.Database.DAL.Models.SwitchComputation", "SwitchComputation")
                    .WithMany("RoomSettingSwitchResponsible")
                    .HasForeignKey("SwitchComputationId")
                    .OnDelete(DeleteBehavior.SetNull);
            }

            internal void BuildAnimationActionRelation(EntityTypeBuilder b)
            {
                // The inverse collection on Animation is named RoomStateVariableAction, so this
                // relation belongs on that entity's builder, next to
                // BuildRoomStateVariableActionRelation.
                b.HasOne("Galnoto.Database.DAL.Models.Animation", "Animation")
                    .WithMany("RoomStateVariableAction")
                    .HasForeignKey("AnimationId")
                    .OnDelete(DeleteBehavior.SetNull);
            }
        }
    }
}
