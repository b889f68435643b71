/*
 * Configures the relationships of several entity types for Entity Framework Core, one method per
 * entity type builder, naming each principal type, foreign key and navigation by string rather
 * than by CLR type. Every method follows the same order: HasOne chains declare each reference
 * navigation, its key, its delete behavior and whether it is required, then Navigation calls
 * revisit those navigations by name. The methods share no state; each one only changes the builder
 * it is given, and the caller decides which entity type that builder describes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDeviceIdIndexYouviClientDeviceTable : Migration
    {
        private sealed partial class @op
        {
            /// <summary>
            /// Two required many-to-one links from the builder's entity, one to Device and one to
            /// YouviClient; WithMany() with no argument means neither principal exposes a
            /// collection back to this entity.
            /// </summary>
            internal void asvk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ClientSetNull gives the database foreign key no cascading action, and EF Core
                // itself nulls the key only on dependents it is tracking when the Device is
                // deleted; IsRequired(true) marks DeviceId as required in the model.
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")

                    .WithMany()

                    .HasForeignKey("DeviceId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                // HasConstraintName fixes the foreign-key name instead of the convention
                // FK_<dependent table>_<principal table>_<column>, so changing this string changes
                // the constraint name the model expects in the database.
                b.HasOne("YOUVI.Database.DAL.Models.YouviClient", "YouviClient")

                    .WithMany()

                    .HasForeignKey("YouviClientId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true)

                    .HasConstraintName("FK_YouviDeviceSetting_YouviClient_YouviClientId");

                // Navigation configures a navigation that already exists, so these calls must stay
                // after the HasOne lines that create "Device" and "YouviClient", and their strings
                // must match those names exactly.
                b.Navigation("Device");

                b.Navigation("YouviClient");
            }

            /// <summary>
            /// Three links where only Device is marked required; the YouviDevicebookEntry and
            /// DevicebookPage links omit IsRequired, so whether they are required follows the
            /// nullability of YouviDevicebookEntryId and DevicebookPageId.
            /// </summary>
            internal void asvl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviDevicebookEntry", "YouviDevicebookEntry")

                    .WithMany()

                    .HasForeignKey("YouviDevicebookEntryId")

                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")

                    .WithMany()

                    .HasForeignKey("DeviceId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.HasOne("YOUVI.Database.DAL.Models.DevicebookPage", "DevicebookPage")

                    .WithMany()

                    .HasForeignKey("DevicebookPageId")

                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.Navigation("YouviDevicebookEntry");

                b.Navigation("Device");

                b.Navigation("DevicebookPage");
            }

            internal void asvm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A one-to-one link: either side could hold the key, so HasForeignKey also names
                // the dependent type, and YouviDevicebookEntry owns YouviHardwareId, allowing at
                // most one entry per YouviHardware and exposing that entry as YouviHardware's
                // "YouviDevicebookEntry".
                b.HasOne("YOUVI.Database.DAL.Models.YouviHardware", "YouviHardware")

                    .WithOne("YouviDevicebookEntry")

                    .HasForeignKey("YOUVI.Database.DAL.Models.YouviDevicebookEntry", "YouviHardwareId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.Navigation("YouviHardware");
            }

            internal void asvn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")

                    .WithMany()

                    .HasForeignKey("DeviceId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.Navigation("Device");
            }

            /// <summary>
            /// Both foreign keys are required, and only the Device key carries an explicit
            /// constraint name; the DevicebookPage key keeps the conventional name.
            /// </summary>
            internal void asvo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DevicebookPage", "DevicebookPage")

                    .WithMany()

                    .HasForeignKey("DevicebookPageId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")

                    .WithMany()

                    .HasForeignKey("DeviceId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true)

                    .HasConstraintName("FK_DevicebookPageDevice_Device_DeviceId");

                b.Navigation("DevicebookPage");

                b.Navigation("Device");
            }

            internal void asvp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Both principals name an inverse collection "YouviClients", so each YouviUser and
                // each YouviHome lists the entities of this type that point at it, and both keys
                // must be set.
                b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "YouviUser")

                    .WithMany("YouviClients")

                    .HasForeignKey("YouviUserId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.HasOne("YOUVI.Database.DAL.Models.YouviHome", "YouviHome")

                    .WithMany("YouviClients")

                    .HasForeignKey("YouviHomeId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.Navigation("YouviHome");

                b.Navigation("YouviUser");
            }

            /// <summary>
            /// The YouviClient link has no IsRequired while the Device link does, so a row can lack
            /// a client but not a device; both principals expose the rows as "YouviClientDevices".
            /// </summary>
            internal void asvq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviClient", "YouviClient")

                    .WithMany("YouviClientDevices")

                    .HasForeignKey("YouviClientId")

                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")

                    .WithMany("YouviClientDevices")

                    .HasForeignKey("DeviceId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.Navigation("YouviClient");

                b.Navigation("Device");
            }

            /// <summary>
            /// A single required link whose inverse on YouviClient is the
            /// "YouviDeviceNotifications" collection.
            /// </summary>
            internal void asvr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviClient", "YouviClient")

                    .WithMany("YouviDeviceNotifications")

                    .HasForeignKey("YouviClientId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.Navigation("YouviClient");
            }

            /// <summary>
            /// The key property is SharedClientId even though the navigation is named
            /// "YouviClient"; the inverse collection on YouviClient is "YouviSharedDeviceClients".
            /// </summary>
            internal void asvs(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviClient", "YouviClient")

                    .WithMany("YouviSharedDeviceClients")

                    .HasForeignKey("SharedClientId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.Navigation("YouviClient");
            }

            /// <summary>
            /// Uses SharedClientId as the key too, but with the navigation "SharedClient" and no
            /// inverse collection; calling HasConstraintName before OnDelete changes nothing, as
            /// every call in the chain configures the same relationship.
            /// </summary>
            internal void asvt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviClient", "SharedClient")

                    .WithMany()

                    .HasForeignKey("SharedClientId")

                    .HasConstraintName("FK_YouviClientDevices_YouviClient_SharedClientId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.Navigation("SharedClient");
            }

            /// <summary>
            /// Both links are required and both carry explicit constraint names; the inverse
            /// collection on YouviClient here is "Settings".
            /// </summary>
            internal void asvu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")

                    .WithMany()

                    .HasForeignKey("DeviceId")

                    .HasConstraintName("FK_YouviClientSetting_Device_DeviceId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.HasOne("YOUVI.Database.DAL.Models.YouviClient", "YouviClient")

                    .WithMany("Settings")

                    .HasForeignKey("YouviClientId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true)

                    .HasConstraintName("FK_YouviClientSetting_YouviClient_YouviClientId");

                b.Navigation("YouviClient");

                b.Navigation("Device");
            }

            internal void asvv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // One-to-one again: YouviUserSetting holds YouviUserId, so each YouviUser has at
                // most one setting row, while many setting rows may point at the same YouviClient
                // through its "YouviUserSettings" collection.
                b.HasOne("YOUVI.Database.DAL.Models.YouviUser", "YouviUser")

                    .WithOne("YouviUserSetting")

                    .HasForeignKey("YOUVI.Database.DAL.Models.YouviUserSetting", "YouviUserId")

                    .HasConstraintName("FK_YouviUserSetting_YouviUser_YouviUserId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.HasOne("YOUVI.Database.DAL.Models.YouviClient", "YouviClient")

                    .WithMany("YouviUserSettings")

                    .HasForeignKey("YouviClientId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true)

                    .HasConstraintName("FK_YouviUserSetting_YouviClient_YouviClientId");

                b.Navigation("YouviUser");

                b.Navigation("YouviClient");
            }

            /// <summary>
            /// A single required link whose inverse on YouviClient is the "YouviClientSettings"
            /// collection.
            /// </summary>
            internal void asvw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviClient", "YouviClient")

                    .WithMany("YouviClientSettings")

                    .HasForeignKey("YouviClientId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                b.Navigation("YouviClient");
            }

            /// <summary>
            /// Three links where only Device is marked required; the YouviClient and
            /// DeviceValueChange links take their requiredness from the nullability of their key
            /// properties.
            /// </summary>
            internal void asvx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.YouviClient", "YouviClient")

                    .WithMany("YouviDeviceValueChanges")

                    .HasForeignKey("YouviClientId")

                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")

                    .WithMany("YouviDeviceValueChanges")

                    .HasForeignKey("DeviceId")

                    .OnDelete(DeleteBehavior.ClientSetNull)

                    .IsRequired(true);

                // No OnDelete is given, so EF Core's default applies instead of ClientSetNull:
                // ClientSetNull if DeviceValueChangeId turns out optional, Cascade if it is
                // required; the inverse on DeviceValueChange is "YouviChanges".
                b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")

                    .WithMany("YouviChanges")

                    .HasForeignKey("DeviceValueChangeId");

                b.Navigation("YouviClient");

                b.Navigation("Device");

                b.Navigation("DeviceValueChange");
            }
        }
    }
}
