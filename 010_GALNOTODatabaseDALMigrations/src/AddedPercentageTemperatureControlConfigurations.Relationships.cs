/*
 * Describes, through EF Core's string-based model builder, the foreign-key relationships among
 * device, group, skin, reference, program, temperature-control and mixer entities. Each internal
 * method takes one entity's non-generic EntityTypeBuilder and configures each relationship in
 * turn: the principal type and navigation, the inverse navigation, the foreign key, cascade delete
 * and whether the key is required. It then registers the navigations. The methods share no state
 * and use nothing but the builder passed in. Within each method, the Navigation calls must follow
 * the HasOne calls that create those navigations.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
    
            /// <summary>
            /// Two separate relationships to the same principal type are kept apart only by their
            /// distinct navigation, inverse collection and key names. Renaming one pair to match
            /// the other would merge them into one relationship. Both cascade, so deleting a group
            /// removes rows that point to it through either key.
            /// </summary>
            internal void ConfigureCollectionReferenceGroupRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Youvi.Database.DAL.Models.CollectionReferenceGroup", "CollectionReferenceGroup")
                    .WithMany("ShlReferences")
                    .HasForeignKey("CollectionReferenceGroupId_")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Youvi.Database.DAL.Models.CollectionReferenceGroup", "SecondaryCollectionReferenceGroup")
                    .WithMany("SecondaryShlReferences")
                    .HasForeignKey("SecondaryCollectionReferenceGroupId_")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("CollectionReferenceGroup");

                b.Navigation("SecondaryCollectionReferenceGroup");
            }

            /// <summary>
            /// Combines a one-to-one link, whose key ShlReferenceID sits on ShlIpcoreReference,
            /// with a many-to-one link to DeviceGroupSkin. Because both are marked required, a row
            /// needs both keys set.
            /// </summary>
            internal void ConfigureShlIpcoreReferenceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // In a one-to-one relationship EF Core cannot infer which side holds the key, so
                // HasForeignKey names the dependent type explicitly.
                b.HasOne("Youvi.Database.DAL.Models.ShlIpcoreDeviceReference", "ShlReference")
                    .WithOne("ShlIpcoreReference")
                    .HasForeignKey("Youvi.Database.DAL.Models.ShlIpcoreReference", "ShlReferenceID")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ShlReference");

                b.HasOne("Youvi.Database.DAL.Models.DeviceGroupSkin", "DeviceGroupSkin_")
                    .WithMany("ShlReferences")
                    .HasForeignKey("DeviceGroupSkinId_")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("DeviceGroupSkin_");
            }

            /// <summary>
            /// Follows the same one-to-one pattern as the Ipcore method. ShlRobertReference holds
            /// ShlReferenceID and is deleted together with its ShlRobertDeviceReference.
            /// </summary>
            internal void ConfigureShlRobertReferenceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Youvi.Database.DAL.Models.ShlRobertDeviceReference", "ShlReference")
                    .WithOne("ShlRobertReference")
                    .HasForeignKey("Youvi.Database.DAL.Models.ShlRobertReference", "ShlReferenceID")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ShlReference");
            }

            /// <summary>
            /// Follows the same one-to-one pattern again, with ShlIStatusReference as the dependent
            /// that holds the key.
            /// </summary>
            internal void ConfigureShlIStatusReferenceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Youvi.Database.DAL.Models.ShlIStatusDeviceReference", "ShlReference")
                    .WithOne("ShlIStatusReference")
                    .HasForeignKey("Youvi.Database.DAL.Models.ShlIStatusReference", "ShlReferenceID")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ShlReference");
            }

            /// <summary>
            /// A program row has two required keys, one to a Device and one to a DeviceGroup, and
            /// each principal has its own Programs collection. For example, deleting a Device that
            /// lists two programs deletes both program rows, even though their DeviceGroup remains.
            /// </summary>
            internal void ConfigureDeviceProgramRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Youvi.Database.DAL.Models.Device", "DeviceProgram")
                    .WithMany("Programs")
                    .HasForeignKey("DeviceProgramID")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Youvi.Database.DAL.Models.DeviceGroup", "DeviceGroupProgram")
                    .WithMany("Programs")
                    .HasForeignKey("DeviceGroupProgramID")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("DeviceProgram");

                b.Navigation("DeviceGroupProgram");
            }

            internal void ConfigureProgramPhaseRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // WithMany() is called with no name, so Device gets no inverse collection for this
                // link. The key column is DeviceProgramID, the same name the program relations
                // use.
                b.HasOne("Youvi.Database.DAL.Models.Device", "ProgramPhases")
                    .WithMany()
                    .HasForeignKey("DeviceProgramID")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ProgramPhases");
            }

            internal void ConfigureGroupSkinRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key GroupSkinRefrenceId lives on GroupSkinReference, which makes that type
                // the dependent here. It is deleted when the entity configured by b is deleted.
                b.HasOne("Youvi.Database.DAL.Models.GroupSkinReference", "GroupSkinReference")
                    .WithOne("Reference")
                    .HasForeignKey("Youvi.Database.DAL.Models.GroupSkinReference", "GroupSkinRefrenceId")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("GroupSkinReference");

                // HasConstraintName sets the database foreign-key constraint name explicitly
                // rather than leaving EF Core to derive one from the table and column names.
                b.HasOne("Youvi.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithMany("GroupSkins")
                    .HasForeignKey("DeviceGroupID_")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_GroupSkins_DeviceGroups_DeviceGroupID_");

                b.Navigation("DeviceGroup");
            }

            internal void ConfigureGroupSkinReferenceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key EditorSettingsID_ is declared on EditorSettings, so EditorSettings is
                // the dependent side of this one-to-one link.
                b.HasOne("Youvi.Database.DAL.Models.GroupSkinReference", "GroupSkinReference_")
                    .WithOne("Reference")
                    .HasForeignKey("Youvi.Database.DAL.Models.EditorSettings", "EditorSettingsID_")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("GroupSkinReference_");
            }

            /// <summary>
            /// EditorSettings is tied one-to-one to a DeviceGroup through DeviceGroupID_ and
            /// many-to-one to a GroupSkinReference through GroupPreviewSkinId_. Both links are
            /// required and cascading, so removing either the group or the preview skin reference
            /// removes the settings row.
            /// </summary>
            internal void ConfigureEditorSettingsRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Youvi.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithOne("EditorSettings")
                    .HasForeignKey("Youvi.Database.DAL.Models.EditorSettings", "DeviceGroupID_")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Youvi.Database.DAL.Models.GroupSkinReference", "GroupPreviewSkin")
                    .WithMany("EditorSettings")
                    .HasForeignKey("GroupPreviewSkinId_")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_EditorSettings_GroupSkinReferences_GroupPreviewSkinId_");

                b.Navigation("DeviceGroup");

                b.Navigation("GroupPreviewSkin");
            }

            internal void ConfigureDeviceGroupRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This one-to-one link from DeviceGroup to another DeviceGroup has no inverse
                // navigation. Its key, AssignedControlVariableId, sits on DeviceGroup itself.
                b.HasOne("Youvi.Database.DAL.Models.DeviceGroup", "AssignedControlVariable")
                    .WithOne()
                    .HasForeignKey("Youvi.Database.DAL.Models.DeviceGroup", "AssignedControlVariableId")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                // This self-reference forms a parent/child tree: ParentGroupId points up and
                // ChildGroups lists the rows below. With cascade, deleting a group also deletes
                // its children, their children, and so on down the tree.
                b.HasOne("Youvi.Database.DAL.Models.DeviceGroup", "ParentGroup")
                    .WithMany("ChildGroups")
                    .HasForeignKey("ParentGroupId")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_DeviceGroups_DeviceGroups_ParentGroupId");

                // Navigation looks up each navigation by name, so these calls work only after the
                // HasOne calls above have created AssignedControlVariable and ParentGroup.
                b.Navigation("AssignedControlVariable");

                b.Navigation("ParentGroup");
            }

            internal void ConfigureControlVariableReferenceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ControlVariableReference is the dependent and holds
                // ControlVariableProgramReferenceId. Each program reference therefore has at most
                // one control-variable reference, which is deleted with it.
                b.HasOne("Youvi.Database.DAL.Models.ControlVariableProgramReference", "ControlVariableProgramReference")
                    .WithOne("ControlVariableReference")
                    .HasForeignKey("Youvi.Database.DAL.Models.ControlVariableReference", "ControlVariableProgramReferenceId")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ControlVariableProgramReference");
            }

            internal void ConfigureTemperatureControlConfigurationRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A temperature-control configuration points at a Device, a DeviceGroup and a
                // Room, and each of these has a TemperatureControlConfigurations collection on the
                // other side. The Device and DeviceGroup links are required and cascade on delete.
                b.HasOne("Youvi.Database.DAL.Models.Device", "Device")
                    .WithMany("TemperatureControlConfigurations")
                    .HasForeignKey("DeviceId")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_TemperatureControlConfigurations_Devices_DeviceId");

                b.HasOne("Youvi.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                    .WithMany("TemperatureControlConfigurations")
                    .HasForeignKey("DeviceGroupId")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_TemperatureControlConfigurations_DeviceGroups_DeviceGroupId");

                // There is no OnDelete or IsRequired call here, so delete behaviour and whether
                // RoomId may be null follow EF Core's conventions for that property.
                b.HasOne("Youvi.Database.DAL.Models.Room", "Room")
                    .WithMany("TemperatureControlConfigurations")
                    .HasForeignKey("RoomId")
                    .HasConstraintName("FK_TemperatureControlConfigurations_Rooms_RoomId");

                b.Navigation("Device");

                b.Navigation("DeviceGroup");

                b.Navigation("Room");
            }

            internal void ConfigureAccessoryTemperatureControlRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key AccessoryDeviceId is on TemperatureControlConfiguration, so each
                // accessory device has at most one configuration, and that configuration is
                // deleted with the device.
                b.HasOne("Youvi.Database.DAL.Models.AccessoryDevice", "AccessoryDevice")
                    .WithOne("TemperatureControlConfiguration")
                    .HasForeignKey("Youvi.Database.DAL.Models.TemperatureControlConfiguration", "AccessoryDeviceId")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_TemperatureControlConfigurations_AccessoryDevices_AccessoryDeviceId");

                b.Navigation("AccessoryDevice");
            }

            internal void ConfigureMixerConfigurationRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The Sleg link puts MixerSlegConfigurationId on the entity configured by b, and
                // one MixerSlegDevice can have many such rows, exposed through
                // MixerSlegConfigurations.
                b.HasOne("Youvi.Database.DAL.Models.MixerSlegDevice", "MixerSlegConfiguration")
                    .WithMany("MixerSlegConfigurations")
                    .HasForeignKey("MixerSlegConfigurationId")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_MixerConfigurations_MixerSlegDevices_MixerSlegConfigurationId");

                // Ownership is the opposite of the Sleg link above. MixerShlIpcoreConfigurationId
                // is placed on MixerShlIpcoreDevice, making that device the dependent side of the
                // one-to-one link.
                b.HasOne("Youvi.Database.DAL.Models.MixerShlIpcoreDevice", "MixerShlIpcoreConfiguration")
                    .WithOne("MixerShlIpcoreConfiguration")
                    .HasForeignKey("Youvi.Database.DAL.Models.MixerShlIpcoreDevice", "MixerShlIpcoreConfigurationId")
                    .OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_MixerConfigurations_MixerShlIpcoreDevices_MixerShlIpcoreConfigurationId");

                // These calls register the navigations in the reverse of the HasOne order, which
                // works because each lookup is by name and both relationships already exist.
                b.Navigation("MixerShlIpcoreConfiguration");

                b.Navigation("MixerSlegConfiguration");
            }
        }
    }
