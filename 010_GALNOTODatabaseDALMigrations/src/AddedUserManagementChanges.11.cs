/*
 * Describes, for Entity Framework Core, the model this migration leaves the database in, as
 * relationships between entities named by full type-name strings rather than by their classes.
 * Each block takes one dependent entity, declares its foreign keys to principal entities, and then
 * registers the reference navigations on that side. EF Core compares this model with the model of
 * other migrations, so it has to agree with the schema the migration creates. Every relationship
 * except Roles to Device is required and uses Restrict, so a principal row can't be deleted while
 * dependent rows still point at it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230927092001_AddedUserManagementChanges")]
    public partial class AddedUserManagementChanges : Migration
    {
        /// <summary>
        /// Only declares relationships. Because entities are named by strings, renaming or moving a
        /// model class doesn't change this method, but a changed relationship needs a new migration
        /// rather than an edit here.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Holds two separate keys to the same principal, so each change row points at two
            // DeviceAspect rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Required with Restrict: a change row with NDeviceAspectId 7 can't be
                    // inserted unless aspect 7 exists, and aspect 7 can't be deleted while that
                    // row remains.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceAspect", "NDeviceAspect")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("NDeviceAspectId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Distinct navigation names on both sides and a distinct key column keep this
                    // relationship apart from the one above; with shared names EF would treat them
                    // as one relationship or report them as ambiguous.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceAspect", "NDeviceAspectPrevious")
                        .WithMany("DeviceValueChangePrevious")
                        .HasForeignKey("NDeviceAspectPreviousId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Registers the reference navigations declared above, so they are part of the
                    // compared model.
                    b.Navigation("NDeviceAspect");

                    b.Navigation("NDeviceAspectPrevious");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAspect", b =>
                {
                    // The key is placed on DeviceAspect by naming that type in HasForeignKey. As a
                    // one-to-one, each Device has at most one DeviceAspect, and EF enforces this
                    // with a unique index on DeviceId.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceAspect")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceAspect", "DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Many aspects can share one country row; a country in use can't be deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.CountryDefinition", "NDeviceAspectCountry")
                        .WithMany("DeviceAspect")
                        .HasForeignKey("NDeviceAspectCountryId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("NDeviceAspectCountry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceStatus", b =>
                {
                    // One-to-one with the key on DeviceStatus, so a device has at most one status
                    // row.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceStatus")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceStatus", "DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Session", b =>
                {
                    // A session needs both an existing device and an existing user; removing
                    // either is refused while the session exists.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "NDevice")
                        .WithMany("Session")
                        .HasForeignKey("NDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.User", "NUser")
                        .WithMany("Session")
                        .HasForeignKey("NUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("NDevice");

                    b.Navigation("NUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTop", b =>
                {
                    // Same one-to-one shape as DeviceStatus: at most one DeviceTop per device.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceTop")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceTop", "DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // Here Device is the dependent: it holds NRecipesId, so a recipe must be
                    // inserted before its device, and each recipe can back at most one device.
                    b.HasOne("YOUVI.Database.DAL.Models.Recipe", "NRecipes")
                        .WithOne("NDevice")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Device", "NRecipesId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Many devices share one prediction. The explicit constraint name replaces the
                    // default name EF would build from the table, principal and key names.
                    b.HasOne("YOUVI.Database.DAL.Models.ShelfLifePrediction", "NShelfLifePrediction")
                        .WithMany("NDevice")
                        .HasForeignKey("NShelfLifePredictionId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_Device_ShelfLifePrediction");

                    b.Navigation("NRecipes");

                    b.Navigation("NShelfLifePrediction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SessionDataPoint", b =>
                {
                    // One-to-one with the key on SessionDataPoint, so a session has at most one
                    // data point row.
                    b.HasOne("YOUVI.Database.DAL.Models.Session", "NSession")
                        .WithOne("SessionDataPoint")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SessionDataPoint", "NSessionId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("NSession");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SessionEvent", b =>
                {
                    // Also one-to-one, giving at most one SessionEvent per session.
                    b.HasOne("YOUVI.Database.DAL.Models.Session", "NSession")
                        .WithOne("SessionEvent")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SessionEvent", "NSessionId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The event's device is stored separately from its session's device; nothing
                    // here requires the two to match.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "NDevice")
                        .WithMany("SessionEvent")
                        .HasForeignKey("NDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_SessionEvent_Device");

                    b.Navigation("NSession");

                    b.Navigation("NDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Feedback", b =>
                {
                    // One-to-one with the session, so a session has at most one feedback row,
                    // while a user can have many feedback rows.
                    b.HasOne("YOUVI.Database.DAL.Models.Session", "NSession")
                        .WithOne("NFeedback")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Feedback", "NSessionId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.User", "NUser")
                        .WithMany("Feedback")
                        .HasForeignKey("NUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_Feedback_User");

                    b.Navigation("NSession");

                    b.Navigation("NUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProximitySensor", b =>
                {
                    // At most one proximity sensor row per device, held through NDeviceId.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "NDevice")
                        .WithOne("ProximitySensor")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ProximitySensor", "NDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("NDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Roles", b =>
                {
                    // A user can hold many Roles rows, each of which also needs a country.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "NUser")
                        .WithMany("Roles")
                        .HasForeignKey("NUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_Roles_User");

                    // The only optional relationship: NDeviceId is nullable and no delete behavior
                    // is set, so EF's default for optional keys applies. Roles rows that EF is
                    // tracking get their key set to null when the device is deleted; untracked
                    // rows still block the delete in the database.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "NDevice")
                        .WithMany("Roles")
                        .HasForeignKey("NDeviceId")
                        .HasConstraintName("FK_Roles_Device");

                    // A required country key on each Roles row; deleting a country is refused
                    // while roles refer to it.
                    b.HasOne("YOUVI.Database.DAL.Models.CountryDefinition", "NCountry")
                        .WithMany("Roles")
                        .HasForeignKey("NCountryId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_Roles_Country");

                    b.Navigation("NUser");

                    b.Navigation("NDevice");

                    b.Navigation("NCountry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSettings", b =>
                {
                    // At most one settings row per user, which can't exist without its user.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "NUser")
                        .WithOne("UserSettings")
                        .HasForeignKey("YOUVI.Database.DAL.Models.UserSettings", "NUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_UserSettings_User");

                    b.Navigation("NUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserDevice", b =>
                {
                    // A user can own many UserDevice rows, but the one-to-one below lets each
                    // device appear in at most one of them, so a device is tied to at most one
                    // user this way.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "NUser")
                        .WithMany("UserDevice")
                        .HasForeignKey("NUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_UserDevice_User");

                    // The key and its unique index sit on UserDevice.NDeviceId.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "NDevice")
                        .WithOne("NUserDevice")
                        .HasForeignKey("YOUVI.Database.DAL.Models.UserDevice", "NDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_UserDevice_Device");

                    b.Navigation("NDevice");

                    b.Navigation("NUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserPermission", b =>
                {
                    // Many permission rows can share one Roles row.
                    b.HasOne("YOUVI.Database.DAL.Models.Roles", "NRoles")
                        .WithMany("UserPermission")
                        .HasForeignKey("NRolesId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_UserPermission_Roles");

                    // One-to-one on the user side: each user has at most one UserPermission row,
                    // even though a role can have many.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "NUser")
                        .WithOne("NUserPermission")
                        .HasForeignKey("YOUVI.Database.DAL.Models.UserPermission", "NUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_UserPermission_User");

                    b.Navigation("NUser");

                    b.Navigation("NRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserProfile", b =>
                {
                    // At most one profile per user; the profile requires an existing user and
                    // keeps that user from being deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "NUser")
                        .WithOne("UserProfile")
                        .HasForeignKey("YOUVI.Database.DAL.Models.UserProfile", "NUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Registers the last reference navigation; the principal-side names given in
                    // WithMany and WithOne above must match navigation names on the principal
                    // entities.
                    b.Navigation("NUser");
                });
        }
    }
}
