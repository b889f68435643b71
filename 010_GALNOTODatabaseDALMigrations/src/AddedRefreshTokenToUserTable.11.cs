/*
 * Rebuilds, for Entity Framework Core, the relational model that the database context should have
 * once this migration has run, following MySQL provider conventions. The single override first
 * sets model-wide annotations. It then goes through each dependent entity to declare its foreign
 * keys, delete behaviours, owned types and reference navigations. Finally it revisits the
 * principal entities to declare the collection navigations that those relationships created.
 * Entities are referenced by name strings, so renaming a model class does not change what this
 * model says. Many relationships cascade, so the delete behaviours here decide how far a single
 * deletion reaches.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20231024111907_AddedRefreshTokenToUserTable")]
    public partial class AddedRefreshTokenToUserTable : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // An identifier length of 64 matches MySQL's limit on table, column and constraint
            // names; EF shortens generated names that would exceed it. ProductVersion records the
            // EF Core version that produced this model.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.0");

            // The owning AnalyticCommand has no navigation on this side (null name), so tokens are
            // reached only through the command's AnalyticCommandTokens collection declared near
            // the end.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AnalyticCommandToken", b =>
                {
                    // Required and cascading: every token must belong to a command, and deleting
                    // the command deletes its tokens.
                    b.HasOne("YOUVI.Database.DAL.Models.AnalyticCommand", null)
                        .WithMany("AnalyticCommandTokens")
                        .HasForeignKey("AnalyticCommandId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Application depends on UserType here and is the principal for devices, elements and
            // user applications further down.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Application", b =>
                {
                    // There is no IsRequired, so UserTypeId may be null; yet deleting a type still
                    // deletes every application that references it.
                    b.HasOne("YOUVI.Database.DAL.Models.UserType", "UserType")
                        .WithMany("Applications")
                        .HasForeignKey("UserTypeId")
                        .HasConstraintName("FK_Application_UserType")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Reference side of the relationship above; the inverse Applications
                    // collection is declared in the UserType block at the end.
                    b.Navigation("UserType");
                });

            // Links an application to a device; both keys are optional and both cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ApplicationDevice", b =>
                {
                    // Deleting the application removes this link row even when a device is still
                    // set.
                    b.HasOne("YOUVI.Database.DAL.Models.Application", "Application")
                        .WithMany("ApplicationDevices")
                        .HasForeignKey("ApplicationId")
                        .HasConstraintName("FK_ApplicationDevice_Application")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting the device also removes the row, so a link survives only while
                    // neither side is deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("ApplicationDevices")
                        .HasForeignKey("DeviceId")
                        .HasConstraintName("FK_ApplicationDevice_Device")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Application");

                    b.Navigation("Device");
                });

            // ApplicationElement sits between Application and DateTimeCyclicField, so deleting an
            // application also removes its elements and their cyclic fields.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ApplicationElement", b =>
                {
                    // Optional key that still cascades from the application.
                    b.HasOne("YOUVI.Database.DAL.Models.Application", "Application")
                        .WithMany("ApplicationElements")
                        .HasForeignKey("ApplicationId")
                        .HasConstraintName("FK_ApplicationElement_Application")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Application");
                });

            // One of five heartbeat children that are deleted together with their
            // GatewayHeartbeat.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ApplicationHeartbeat", b =>
                {
                    // Required: an application heartbeat cannot exist without its gateway
                    // heartbeat.
                    b.HasOne("YOUVI.Database.DAL.Models.GatewayHeartbeat", "GatewayHeartbeat")
                        .WithMany("ApplicationHeartbeats")
                        .HasForeignKey("GatewayHeartbeatId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GatewayHeartbeat");
                });

            // Card reader items hang off a screen, which in turn hangs off a panel.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CardReaderItem", b =>
                {
                    // Optional ScreenId, but deleting the screen deletes its items.
                    b.HasOne("YOUVI.Database.DAL.Models.Screen", "Screen")
                        .WithMany("CardReaderItems")
                        .HasForeignKey("ScreenId")
                        .HasConstraintName("FK_CardReaderItem_Screen")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Screen");
                });

            // Cyclic fields are the end of the UserType → Application → ApplicationElement cascade
            // chain.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DateTimeCyclicField", b =>
                {
                    // Required and cascading, so every cyclic field must name an existing element.
                    b.HasOne("YOUVI.Database.DAL.Models.ApplicationElement", "ApplicationElement")
                        .WithMany("DateTimeCyclicFields")
                        .HasForeignKey("ApplicationElementId")
                        .HasConstraintName("FK_DateTimeCyclicField_ApplicationElement")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ApplicationElement");
                });

            // Device value changes are the only heartbeat child with an optional key that still
            // cascades.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // A null GatewayHeartbeatId is allowed; when the key is set, deleting the
                    // heartbeat deletes the change.
                    b.HasOne("YOUVI.Database.DAL.Models.GatewayHeartbeat", "GatewayHeartbeat")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("GatewayHeartbeatId")
                        .HasConstraintName("FK_DeviceValueChange_GatewayHeartbeat")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("GatewayHeartbeat");
                });

            // Gateway holds a key to its most recent heartbeat, while each heartbeat also holds a
            // key back to its gateway.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Gateway", b =>
                {
                    // One-to-one with the key on Gateway. Restrict blocks deleting a heartbeat
                    // that is still some gateway's latest until LatestHeartbeatId is changed or
                    // cleared. The heartbeat's "Gateway" navigation belongs to this relationship,
                    // not to the GatewayId key below.
                    b.HasOne("YOUVI.Database.DAL.Models.GatewayHeartbeat", "LatestHeartbeat")
                        .WithOne("Gateway")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Gateway", "LatestHeartbeatId")
                        .HasConstraintName("FK_Gateway_LatestGatewayHeartbeat")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("LatestHeartbeat");
                });

            // The heartbeat side of the gateway relationship has no reference navigation.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GatewayHeartbeat", b =>
                {
                    // Required Restrict key. Together with LatestHeartbeatId this forms a cycle:
                    // to delete a gateway, its LatestHeartbeatId must be cleared and its
                    // heartbeats deleted first, and each of those deletions cascades to the
                    // heartbeat's own children.
                    b.HasOne("YOUVI.Database.DAL.Models.Gateway", null)
                        .WithMany("GatewayHeartbeats")
                        .HasForeignKey("GatewayId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // Alerts belong optionally to a category.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HealthAndSafetyAlert", b =>
                {
                    // No OnDelete is set, so EF's default for an optional relationship applies and
                    // deleting a category does not delete its alerts.
                    b.HasOne("YOUVI.Database.DAL.Models.HealthAndSafetyAlertCategory", "HealthAndSafetyAlertCategory")
                        .WithMany("HealthAndSafetyAlerts")
                        .HasForeignKey("HealthAndSafetyAlertCategoryId")
                        .HasConstraintName("FK_HealthAndSafetyAlert_HealthAndSafetyAlertCategory");

                    b.Navigation("HealthAndSafetyAlertCategory");
                });

            // Items tie an alert to an optional device.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HealthAndSafetyAlertItem", b =>
                {
                    // Default delete behaviour: deleting a device leaves its alert items in place.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("HealthAndSafetyAlertItems")
                        .HasForeignKey("DeviceId")
                        .HasConstraintName("FK_HealthAndSafetyAlertItem_Device");

                    // Deleting an alert deletes its items.
                    b.HasOne("YOUVI.Database.DAL.Models.HealthAndSafetyAlert", "HealthAndSafetyAlert")
                        .WithMany("HealthAndSafetyAlertItems")
                        .HasForeignKey("HealthAndSafetyAlertId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("HealthAndSafetyAlert");
                });

            // Settings start the deepest cascade: alert → setting → reaction definition → reaction
            // definition contacts.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HealthAndSafetyAlertSetting", b =>
                {
                    // Example: deleting an alert with 2 settings, each holding a reaction
                    // definition with 3 contacts, removes 2 settings, 2 definitions and 6
                    // ReactionDefinitionContact rows, plus the alert's items.
                    b.HasOne("YOUVI.Database.DAL.Models.HealthAndSafetyAlert", "HealthAndSafetyAlert")
                        .WithMany("HealthAndSafetyAlertSettings")
                        .HasForeignKey("HealthAndSafetyAlertId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("HealthAndSafetyAlert");
                });

            // Input fields follow the same optional, cascading pattern as card reader items.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.InputField", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Screen", "Screen")
                        .WithMany("InputFields")
                        .HasForeignKey("ScreenId")
                        .HasConstraintName("FK_InputField_Screen")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Screen");
                });

            // Links a panel to one exact plugin version.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelPlugins", b =>
                {
                    // Composite key: PluginsPluginId and PluginsPluginVersion together must match
                    // Plugin's (PluginId, PluginVersion) key in that order. A row pointing to
                    // plugin 5 at one version does not refer to other versions of plugin 5, and
                    // deleting that version deletes the row.
                    b.HasOne("YOUVI.Database.DAL.Models.Plugin", "Plugin")
                        .WithMany("PanelPlugins")
                        .HasForeignKey("PluginsPluginId", "PluginsPluginVersion")
                        .HasConstraintName("FK_PanelPlugin_Plugin")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Plugin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GatewayHeartbeat", "GatewayHeartbeat")
                        .WithMany("PeriodicDateTimeTelegrams")
                        .HasForeignKey("GatewayHeartbeatId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GatewayHeartbeat");
                });

            // Plugin's only member in this block is an owned settings value.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
                {
                    // The owned type is mapped to the Plugin table itself, so the settings share
                    // the plugin's row instead of having a table of their own.
                    b.OwnsOne("YOUVI.Database.DAL.Models.PluginSettingsJson", "OwnedPluginSettingsJson", b1 =>
                        {
                            // The owned type's key columns repeat the owner's key with the same
                            // column types, because both live in one row.
                            b1.Property<long>("PluginId")
                                .HasColumnType("bigint");

                            b1.Property<string>("PluginVersion")
                                .HasColumnType("longtext");

                            // The key equals the owner's key, so there is at most one settings
                            // value per plugin row.
                            b1.HasKey("PluginId", "PluginVersion");

                            b1.ToTable("Plugin");

                            // The same two columns also act as the foreign key to the owner, so
                            // settings cannot exist apart from their plugin.
                            b1.WithOwner()
                                .HasForeignKey("PluginId", "PluginVersion");
                        });

                    b.Navigation("OwnedPluginSettingsJson");
                });

            // Protocol log messages are the one heartbeat child that outlives its heartbeat.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProtocolLogMessage", b =>
                {
                    // SetNull is used only here: deleting the heartbeat keeps the messages and
                    // clears their GatewayHeartbeatId.
                    b.HasOne("YOUVI.Database.DAL.Models.GatewayHeartbeat", "GatewayHeartbeat")
                        .WithMany("ProtocolLogMessages")
                        .HasForeignKey("GatewayHeartbeatId")
                        .HasConstraintName("FK_ProtocolLogMessage_GatewayHeartbeat")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("GatewayHeartbeat");
                });

            // Reaction definitions map one-to-one to alert settings.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReactionDefinition", b =>
                {
                    // The key sits on ReactionDefinition; IsRequired means each definition belongs
                    // to exactly one setting, and deleting the setting deletes the definition.
                    b.HasOne("YOUVI.Database.DAL.Models.HealthAndSafetyAlertSetting", "HealthAndSafetyAlertSetting")
                        .WithOne("ReactionDefinition")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ReactionDefinition", "HealthAndSafetyAlertSettingId")
                        .HasConstraintName("FK_ReactionDefinition_HealthAndSafetyAlertSetting")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("HealthAndSafetyAlertSetting");
                });

            // Links a reaction definition to an optional contact.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReactionDefinitionContact", b =>
                {
                    // Default delete behaviour, so deleting a contact does not remove these rows.
                    b.HasOne("YOUVI.Database.DAL.Models.Contact", "Contact")
                        .WithMany("ReactionDefinitionContacts")
                        .HasForeignKey("ContactId");

                    // Deleting the reaction definition removes its contact rows.
                    b.HasOne("YOUVI.Database.DAL.Models.ReactionDefinition", "ReactionDefinition")
                        .WithMany("ReactionDefinitionContacts")
                        .HasForeignKey("ReactionDefinitionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Contact");

                    b.Navigation("ReactionDefinition");
                });

            // Mirrors ReactionDefinitionContact for relation reaction definitions.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelationReactionDefinitionContact", b =>
                {
                    // Same default, non-cascading contact link as above.
                    b.HasOne("YOUVI.Database.DAL.Models.Contact", "Contact")
                        .WithMany("RelationReactionDefinitionContacts")
                        .HasForeignKey("ContactId");

                    // Required and cascading from the relation reaction definition.
                    b.HasOne("YOUVI.Database.DAL.Models.RelationReactionDefinition", "RelationReactionDefinition")
                        .WithMany("RelationReactionDefinitionContacts")
                        .HasForeignKey("RelationReactionDefinitionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Contact");

                    b.Navigation("RelationReactionDefinition");
                });

            // Items are the second collection that a relation reaction definition owns by cascade.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelationReactionDefinitionItem", b =>
                {
                    // Every item must name an existing definition, and deleting the definition
                    // deletes its items.
                    b.HasOne("YOUVI.Database.DAL.Models.RelationReactionDefinition", "RelationReactionDefinition")
                        .WithMany("RelationReactionDefinitionItems")
                        .HasForeignKey("RelationReactionDefinitionId")
                        .HasConstraintName("FK_RelationReactionDefinitionItem_RelationReactionDefinition")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("RelationReactionDefinition");
                });

            // Another required, cascading heartbeat child.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RequestHeartbeat", b =>
                {
                    // Deleted together with its gateway heartbeat.
                    b.HasOne("YOUVI.Database.DAL.Models.GatewayHeartbeat", "GatewayHeartbeat")
                        .WithMany("RequestHeartbeats")
                        .HasForeignKey("GatewayHeartbeatId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GatewayHeartbeat");
                });

            // Screens are required children of a panel.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Screen", b =>
                {
                    // Deleting a panel removes its screens and, through their cascading keys,
                    // their card reader items and input fields.
                    b.HasOne("YOUVI.Database.DAL.Models.Panel", "Panel")
                        .WithMany("Screens")
                        .HasForeignKey("PanelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Panel");
                });

            // The last of the required, cascading heartbeat children.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ServiceMessage", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GatewayHeartbeat", "GatewayHeartbeat")
                        .WithMany("ServiceMessages")
                        .HasForeignKey("GatewayHeartbeatId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GatewayHeartbeat");
                });

            // User keeps its settings as an owned value in its own table, in the same way Plugin
            // does.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    // Stored in the User table, so the settings share the user's row.
                    b.OwnsOne("YOUVI.Database.DAL.Models.UserSettingsJson", "UserSettingsJson", b1 =>
                        {
                            // A single bigint key column, matching User's key.
                            b1.Property<long>("UserId")
                                .HasColumnType("bigint");

                            // At most one settings value per user.
                            b1.HasKey("UserId");

                            b1.ToTable("User");

                            // Owner link over the same UserId column.
                            b1.WithOwner()
                                .HasForeignKey("UserId");
                        });

                    b.Navigation("UserSettingsJson");
                });

            // UserApplication joins an application to a contact.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserApplication", b =>
                {
                    // Optional key that cascades from Application.
                    b.HasOne("YOUVI.Database.DAL.Models.Application", "Application")
                        .WithMany("UserApplications")
                        .HasForeignKey("ApplicationId")
                        .HasConstraintName("FK_UserApplication_Application")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Also cascades from Contact, so deleting either side removes the row and,
                    // below, its settings.
                    b.HasOne("YOUVI.Database.DAL.Models.Contact", "Contact")
                        .WithMany("UserApplications")
                        .HasForeignKey("ContactId")
                        .HasConstraintName("FK_UserApplication_Contact")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Application");

                    b.Navigation("Contact");
                });

            // Settings are the last step of the UserType → Application → UserApplication chain.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserApplicationSetting", b =>
                {
                    // Optional key that still cascades from UserApplication.
                    b.HasOne("YOUVI.Database.DAL.Models.UserApplication", "UserApplication")
                        .WithMany("UserApplicationSettings")
                        .HasForeignKey("UserApplicationId")
                        .HasConstraintName("FK_UserApplicationSetting_UserApplication")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("UserApplication");
                });

            // From here on, each block only declares principal-side navigations. Each name must
            // match a WithMany or WithOne call above, so a relationship renamed or removed there
            // must be changed here as well.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AnalyticCommand", b =>
                {
                    b.Navigation("AnalyticCommandTokens");
                });

            // Example: deleting a UserType deletes its applications, and each of those deletes its
            // device links, its elements with their cyclic fields, and its user applications with
            // their settings.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Application", b =>
                {
                    b.Navigation("ApplicationDevices");

                    b.Navigation("ApplicationElements");

                    b.Navigation("UserApplications");
                });

            // Collection for the cyclic-field relationship declared earlier.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ApplicationElement", b =>
                {
                    b.Navigation("DateTimeCyclicFields");
                });

            // Of a contact's three collections, only UserApplications cascades when the contact is
            // deleted; the two reaction-contact links keep the default.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Contact", b =>
                {
                    b.Navigation("ReactionDefinitionContacts");

                    b.Navigation("RelationReactionDefinitionContacts");

                    b.Navigation("UserApplications");
                });

            // A device's application links cascade when it is deleted, but its alert items do not.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("ApplicationDevices");

                    b.Navigation("HealthAndSafetyAlertItems");
                });

            // Collection for the required GatewayId key; it is separate from the LatestHeartbeat
            // reference.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Gateway", b =>
                {
                    b.Navigation("GatewayHeartbeats");
                });

            // Of these six collections, five cascade when the heartbeat is deleted, and
            // ProtocolLogMessages is set to null instead.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GatewayHeartbeat", b =>
                {
                    b.Navigation("ApplicationHeartbeats");

                    b.Navigation("DeviceValueChanges");

                    b.Navigation("PeriodicDateTimeTelegrams");

                    b.Navigation("ProtocolLogMessages");

                    b.Navigation("RequestHeartbeats");

                    b.Navigation("ServiceMessages");
                });

            // Both collections cascade from the alert.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HealthAndSafetyAlert", b =>
                {
                    b.Navigation("HealthAndSafetyAlertItems");

                    b.Navigation("HealthAndSafetyAlertSettings");
                });

            // Inverse of the optional, non-cascading category key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HealthAndSafetyAlertCategory", b =>
                {
                    b.Navigation("HealthAndSafetyAlerts");
                });

            // A reference navigation rather than a collection, because the relationship is
            // one-to-one.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HealthAndSafetyAlertSetting", b =>
                {
                    b.Navigation("ReactionDefinition");
                });

            // Collection for the required Screen → Panel key.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Panel", b =>
                {
                    b.Navigation("Screens");
                });

            // Collection for the composite-key PanelPlugins relationship; the owned settings
            // navigation was declared in the first Plugin block.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Plugin", b =>
                {
                    b.Navigation("PanelPlugins");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReactionDefinition", b =>
                {
                    b.Navigation("ReactionDefinitionContacts");
                });

            // Both collections cascade from the relation reaction definition.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelationReactionDefinition", b =>
                {
                    b.Navigation("RelationReactionDefinitionContacts");

                    b.Navigation("RelationReactionDefinitionItems");
                });

            // Both collections belong to optional keys that cascade from the screen.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Screen", b =>
                {
                    b.Navigation("CardReaderItems");

                    b.Navigation("InputFields");
                });

            // Collection for the optional key that cascades from UserType.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserType", b =>
                {
                    b.Navigation("Applications");
                });

            // Closes the UserApplication → UserApplicationSetting relationship declared earlier.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserApplication", b =>
                {
                    b.Navigation("UserApplicationSettings");
                });
#pragma warning restore 612, 618
        }
    }
}
