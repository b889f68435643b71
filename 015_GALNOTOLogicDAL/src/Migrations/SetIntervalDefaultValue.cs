/*
 * Gives the receptors.Interval column a database-side default of 0 for inserts that leave it out,
 * and removes that default again on rollback. Up and Down are run by the Entity Framework Core
 * migrator, and Down must undo exactly what Up sets. BuildTargetModel records the whole entity
 * model as it stands once this step has been applied: each entity's columns, keys and indexes, one
 * seeded lookup table, and every relationship with its delete rule. Entities are declared twice in
 * that model, first with their columns and then with their relationships, and the two blocks for
 * the same name add to one configuration.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <summary>
    /// Ties the migration to GalnotoLogicDbContext. The migrator sorts migrations by the id in the
    /// next attribute, so that id fixes when this step runs relative to the others.
    /// </summary>
    [DbContext(typeof(GalnotoLogicDbContext))]
    [Migration("20200415085041_SetIntervalDefaultValue")]
    public class SetIntervalDefaultValue : Migration
    {
        /// <summary>
        /// Applies the change. It only alters an existing column and creates nothing new.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column stays non-null, and defaultValueSql "0" is written into the column
            // definition unchanged. The server, not Entity Framework, turns that literal into a
            // time value. oldClrType states that the column was already TimeSpan, so the alter
            // restates the type and only the default changes.
            migrationBuilder.AlterColumn<TimeSpan>(
                name: "Interval",
                table: "receptors",
                nullable: false,
                defaultValueSql: "0",
                oldClrType: typeof(TimeSpan));
        }

        /// <summary>
        /// Reverses Up and brings the column back to the state it had before this migration.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // There is no defaultValueSql here, and oldDefaultValueSql names the "0" that Up
            // added. The result is an alter that drops the default and keeps the column non-null
            // TimeSpan. If Up's default ever changes, this value must change with it, or a
            // rollback describes the wrong starting state.
            migrationBuilder.AlterColumn<TimeSpan>(
                name: "Interval",
                table: "receptors",
                nullable: false,
                oldClrType: typeof(TimeSpan),
                oldDefaultValueSql: "0");
        }

        /// <summary>
        /// Describes the model after this migration. The two calls on modelBuilder for the same
        /// entity name in the relationship section below add to the same entity, so keys, indexes
        /// and foreign keys are split across two blocks for most types.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // 64 is MySQL's identifier length limit. Key, index and constraint names that the
            // model builds and that would be longer are shortened to fit.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Base row for activities. The GenericActivity and VisuActionActivity rows further
            // down use its ActivityId as their own key. ActivityTypeId ties each row to the seeded
            // activity_type table.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.Activity", b =>
                {
                    // An int key marked ValueGeneratedOnAdd maps to an auto-increment column. New
                    // entities are inserted without the value and get the database's number back.
                    b.Property<int>("ActivityId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ActivityTypeId");

                    b.Property<string>("ActivityTypeUuid");

                    b.HasKey("ActivityId");

                    b.HasIndex("ActivityTypeId");

                    b.ToTable("additional_activity");
                });

            // One row per routine run for a device. The index on DeviceId serves the History
            // collection that is declared in the relationship section.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.Property<int>("RoutineHistoryItemId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("Execution");

                    b.Property<int>("Status");

                    b.Property<TimeSpan>("Time");

                    b.HasKey("RoutineHistoryItemId");

                    b.HasIndex("DeviceId");

                    b.ToTable("routine_history_item");
                });

            // Login data for a gateway. Password and Username are plain string columns with no
            // length or required constraint in this model.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Addresses.Credentials", b =>
                {
                    b.Property<int>("CredentialsId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int>("GatewayId");

                    b.Property<string>("Password");

                    b.Property<string>("Username");

                    b.HasKey("CredentialsId");

                    // The unique index makes the gateway link one-to-one: a second credentials row
                    // with the same GatewayId fails at the index. Host, ProtocolConfiguration and
                    // Configuration use the same unique index on GatewayId.
                    b.HasIndex("GatewayId")
                        .IsUnique();

                    b.ToTable("credentials");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Addresses.Host", b =>
                {
                    b.Property<int>("HostId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Address");

                    b.Property<int>("Port");

                    b.Property<string>("Scheme");

                    b.Property<int>("GatewayId");

                    b.HasKey("HostId");

                    b.HasIndex("GatewayId")
                        .IsUnique();

                    b.ToTable("host");
                });

            // Host and Port here are this table's own columns and are separate from the Host
            // entity and from the gateway's own Host and Port.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.ProtocolConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("GatewayId");

                    b.Property<Guid>("Uuid");

                    b.Property<string>("Host");

                    b.Property<int>("Port");

                    b.HasKey("Id");

                    b.HasIndex("GatewayId")
                        .IsUnique();

                    b.ToTable("protocol_configuration");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.TemporaryStateCommand", b =>
                {
                    b.Property<int>("TemporaryStateCommandId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("StateCommandActivityId");

                    b.Property<bool>("Released");

                    b.Property<int>("Value");

                    b.HasKey("TemporaryStateCommandId");

                    // Unique, so each StateCommand has at most one temporary row. It is removed
                    // with its state command through the cascade further down.
                    b.HasIndex("StateCommandActivityId")
                        .IsUnique();

                    b.ToTable("temporary_state_command");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Gateways.Configuration", b =>
                {
                    b.Property<int>("ConfigurationId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Key");

                    b.Property<int>("GatewayId");

                    b.Property<string>("Value");

                    b.HasKey("ConfigurationId");

                    b.HasIndex("GatewayId")
                        .IsUnique();

                    b.ToTable("configuration");
                });

            // The entity name carries its generic argument. Renaming either Key or Credentials
            // changes this string, and the model then sees a different entity.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Assemblies.Key<GALNOTO.Logic.DAL.Model.Addresses.Credentials>", b =>
                {
                    b.Property<int>("KeyId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Version");

                    b.Property<int>("CredentialsId");

                    b.HasKey("KeyId");

                    // Unique, so a credentials row has at most one key row, matching the WithOne
                    // relationship below.
                    b.HasIndex("CredentialsId")
                        .IsUnique();

                    b.ToTable("key");
                });

            // A behavior belongs to one device, and its script body is held as bytes in
            // RawContent. Commands, a receptor and visu actions hang off it in the relationship
            // section.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Assemblies.Behavior", b =>
                {
                    b.Property<int>("BehaviorId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<string>("Name");

                    b.Property<byte[]>("RawContent");

                    b.Property<Guid>("Uuid");

                    b.Property<int>("State");

                    b.Property<string>("Details");

                    b.HasKey("BehaviorId");

                    b.HasIndex("DeviceId");

                    b.ToTable("behavior");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Command", b =>
                {
                    b.Property<int>("CommandId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("BehaviorId");

                    b.Property<int>("Value");

                    b.HasKey("CommandId");

                    b.HasIndex("BehaviorId");

                    b.ToTable("command");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Devices.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd();

                    // Id here is not the primary key. It is the foreign key to Gateway, declared
                    // further down, and the index below backs that link.
                    b.Property<int>("Id");

                    b.Property<bool>("Active");

                    b.Property<int>("ProtocolConfigurationId");

                    b.HasKey("DeviceId");

                    b.HasIndex("Id");

                    b.HasIndex("ProtocolConfigurationId");

                    b.ToTable("device");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Events.ReceptorEventArgs", b =>
                {
                    b.Property<int>("EventArgsId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ReceptorId");

                    b.Property<TimeSpan>("Delay");

                    b.Property<TimeSpan>("Duration");

                    b.HasKey("EventArgsId");

                    b.HasIndex("ReceptorId");

                    b.ToTable("event_args");
                });

            // Has no relationships in this model. It is the only entity whose columns are marked
            // required with maximum lengths; Key holds up to 256 bytes.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Debugs.DebugDevice", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.Property<byte[]>("Key")
                        .IsRequired()
                        .HasMaxLength(256);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.HasKey("DeviceId");

                    // The alternate key covers Username alone, so usernames are unique across
                    // debug devices whatever the constraint name suggests. Username also becomes
                    // usable as a principal key for relationships.
                    b.HasAlternateKey("Username")
                        .HasName("unique_username_and_apikey");

                    b.ToTable("debug_device");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Behaviors.ActivityType", b =>
                {
                    b.Property<int>("ActivityTypeId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Discriminator");

                    b.Property<string>("Name");

                    b.HasKey("ActivityTypeId");

                    b.ToTable("activity_type");

                    // Seeds three fixed rows, and each Discriminator equals its ActivityTypeId.
                    // Because the seed is part of the model, editing, adding or removing a row
                    // here makes the next migration emit the matching insert, update or delete.
                    // Deleting a seeded type would cascade to its activities.
                    b.HasData(
                        new { ActivityTypeId = 1, Discriminator = 1, Name = "StateCommand" },
                        new { ActivityTypeId = 2, Discriminator = 2, Name = "VisuActionActivity" },
                        new { ActivityTypeId = 3, Discriminator = 3, Name = "GenericActivity" });
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.EncapsulatedActivityAssociation", b =>
                {
                    b.Property<int>("GenericActivityActivityId");

                    b.Property<int>("ActivityId");

                    // The composite key makes each pair of generic activity and encapsulated
                    // activity unique. Lookups by GenericActivityActivityId use the key's leading
                    // column, so only ActivityId needs its own index below.
                    b.HasKey("GenericActivityActivityId", "ActivityId");

                    b.HasIndex("ActivityId");

                    b.ToTable("encapsulated_activity");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Devices.Gateway", b =>
                {
                    b.Property<int>("GatewayId")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Use");

                    b.Property<string>("Host");

                    b.Property<int>("Port");

                    b.HasKey("GatewayId");

                    b.ToTable("gateway");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.HttpRequestHeaderItem", b =>
                {
                    b.Property<int>("HeaderItemId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("HttpRequestId");

                    b.Property<string>("Key");

                    b.Property<int>("Position");

                    b.HasKey("HeaderItemId");

                    b.HasIndex("HttpRequestId");

                    b.ToTable("request_header_item");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Events.Subscription", b =>
                {
                    b.Property<int>("SubscriptionId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Context");

                    b.Property<int>("ActivityId");

                    b.Property<bool>("Once");

                    b.Property<int>("ReceptorId");

                    b.Property<int>("BehaviorId");

                    // Nullable, so the link to a generic activity is optional. Rows with null here
                    // are not touched when a generic activity is deleted.
                    b.Property<int?>("GenericActivityId");

                    b.HasKey("SubscriptionId");

                    b.HasIndex("ActivityId");

                    b.HasIndex("BehaviorId");

                    b.HasIndex("GenericActivityId");

                    b.HasIndex("ReceptorId");

                    b.ToTable("subscription");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.Property<int>("ActivityId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceId");

                    b.Property<int>("Value");

                    // Received is a DateTime column with no default. Callers must set it, or the
                    // CLR default value is stored.
                    b.Property<DateTime>("Received");

                    b.HasKey("ActivityId");

                    b.HasIndex("DeviceId");

                    b.ToTable("state_command");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.HttpRequest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ReceptorId");

                    b.Property<string>("RequestBody");

                    b.Property<string>("RequestMethod");

                    b.Property<bool>("Handled");

                    b.Property<string>("RequestSender");

                    b.HasKey("Id");

                    b.HasIndex("ReceptorId");

                    b.ToTable("request");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Events.VisuElementChangedEventArgs", b =>
                {
                    // There is no ValueGeneratedOnAdd, because the key is copied from the
                    // ReceptorEventArgs row it extends through the one-to-one link further down.
                    b.Property<int>("EventArgsId");

                    b.Property<double>("LastValue");

                    b.Property<double>("Value");

                    b.HasKey("EventArgsId");

                    b.ToTable("visu_element_changed_event_args");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.GenericActivity", b =>
                {
                    // The key is taken from the base Activity row and not generated, so the
                    // Activity must exist, or be saved in the same batch, before this row is
                    // inserted.
                    b.Property<int>("ActivityId");

                    b.Property<Guid>("Uuid");

                    b.Property<string>("Context");

                    b.Property<byte[]>("RawValue");

                    b.Property<string>("Value");

                    b.HasKey("ActivityId");

                    b.ToTable("generic_activity");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.VisuActionActivity", b =>
                {
                    // Shares its key with Activity the same way as GenericActivity. ContextId
                    // points at a Behavior.
                    b.Property<int>("ActivityId");

                    b.Property<int>("ContextId");

                    b.Property<bool>("Value");

                    b.HasKey("ActivityId");

                    b.HasIndex("ContextId");

                    b.ToTable("visu_action_activity");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Receptor", b =>
                {
                    // The key is the owning Behavior's id, which gives one receptor per behavior
                    // and no counter of its own.
                    b.Property<int>("ReceptorId");

                    b.Property<string>("Context");

                    b.Property<int>("State");

                    b.Property<int>("ReceptorTypeId");

                    // ValueGeneratedOnAdd together with the SQL default makes Entity Framework
                    // leave Interval out of an insert when it still holds TimeSpan.Zero, the
                    // type's default, and then read back the value the database stored. Any other
                    // value, for example five minutes, is sent as it is.
                    b.Property<TimeSpan>("Interval")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("0");

                    // ScheduledAt has no default and is written as the entity holds it.
                    b.Property<DateTime>("ScheduledAt");

                    b.HasKey("ReceptorId");

                    b.ToTable("receptors");
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.GroupAddress", b =>
                {
                    b.Property<int>("GroupAddressId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Value");

                    b.Property<string>("DetailsName");

                    b.Property<int>("AddressId");

                    b.HasKey("GroupAddressId");

                    // AddressId is the foreign key to Host, which is declared below. It is not a
                    // separate address table.
                    b.HasIndex("AddressId");

                    b.ToTable("group_address");
                });

            // Has no relationships in this model. Value and LastValue are stored as doubles, and
            // RawState as a string.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Pickable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("LastValue");

                    b.Property<double>("Value");

                    b.Property<string>("RawState");

                    b.HasKey("Id");

                    b.ToTable("pickable_entity");
                });

            // The relationship section starts here. Each block adds foreign keys to an entity
            // whose columns were declared above.
            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.Activity", b =>
                {
                    // Cascade: deleting an activity type deletes every activity of that type, and
                    // through the later cascades also their generic and visu action rows and their
                    // encapsulation entries.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Behaviors.ActivityType")
                        .WithMany("Activities")
                        .HasForeignKey("ActivityTypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    // DeviceHistoryItem is the navigation on the history item, and History is the
                    // collection on Device. Deleting a device removes its history.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Devices.Device", "DeviceHistoryItem")
                        .WithMany("History")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Addresses.Credentials", b =>
                {
                    // WithOne plus a foreign key on Credentials makes Credentials the dependent
                    // side. Deleting the gateway deletes its credentials, and that cascades
                    // further to the credentials' key row.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Devices.Gateway", "Gateway")
                        .WithOne("Credentials")
                        .HasForeignKey("GALNOTO.Logic.DAL.Model.Addresses.Credentials", "GatewayId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Addresses.Host", b =>
                {
                    b.HasOne("GALNOTO.Logic.DAL.Model.Devices.Gateway", "Gateway")
                        .WithOne("Host")
                        .HasForeignKey("GALNOTO.Logic.DAL.Model.Addresses.Host", "GatewayId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.ProtocolConfiguration", b =>
                {
                    b.HasOne("GALNOTO.Logic.DAL.Model.Devices.Gateway", "Gateway")
                        .WithOne("ProtocolConfiguration")
                        .HasForeignKey("GALNOTO.Logic.DAL.Model.ProtocolConfiguration", "GatewayId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.TemporaryStateCommand", b =>
                {
                    // The dependent's foreign key is StateCommandActivityId, which points at
                    // StateCommand's ActivityId. Deleting the state command removes the temporary
                    // row.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.StateCommand", "StateCommand")
                        .WithOne("Temporary")
                        .HasForeignKey("GALNOTO.Logic.DAL.Model.Activities.TemporaryStateCommand", "StateCommandActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Gateways.Configuration", b =>
                {
                    b.HasOne("GALNOTO.Logic.DAL.Model.Devices.Gateway", "Gateway")
                        .WithOne("Configuration")
                        .HasForeignKey("GALNOTO.Logic.DAL.Model.Gateways.Configuration", "GatewayId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Assemblies.Key<GALNOTO.Logic.DAL.Model.Addresses.Credentials>", b =>
                {
                    b.HasOne("GALNOTO.Logic.DAL.Model.Addresses.Credentials", "Target")
                        .WithOne("Key")
                        .HasForeignKey("GALNOTO.Logic.DAL.Model.Assemblies.Key<GALNOTO.Logic.DAL.Model.Addresses.Credentials>", "CredentialsId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Assemblies.Behavior", b =>
                {
                    // Deleting a device deletes its behaviors. From there the deletes cascade to
                    // their commands, their receptor and the visu actions that use them as
                    // context.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Devices.Device", "Device")
                        .WithMany("Behaviors")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Command", b =>
                {
                    b.HasOne("GALNOTO.Logic.DAL.Model.Assemblies.Behavior", "Behavior")
                        .WithMany("Commands")
                        .HasForeignKey("BehaviorId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Devices.Device", b =>
                {
                    // The foreign key is Device.Id, not DeviceId. Deleting a gateway deletes its
                    // devices and everything that cascades from them.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Devices.Gateway", "Gateway")
                        .WithMany("Devices")
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithMany() with no argument means ProtocolConfiguration has no collection
                    // navigation back to devices. Deleting a configuration still deletes the
                    // devices that point at it.
                    b.HasOne("GALNOTO.Logic.DAL.Model.ProtocolConfiguration", "ProtocolConfiguration")
                        .WithMany()
                        .HasForeignKey("ProtocolConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Events.ReceptorEventArgs", b =>
                {
                    // Event args belong to a receptor and are deleted with it. The visu element
                    // rows that share their key go with them.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Receptor", "Receptor")
                        .WithMany("EventArgs")
                        .HasForeignKey("ReceptorId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.EncapsulatedActivityAssociation", b =>
                {
                    // Both sides cascade, so an encapsulation entry disappears when either the
                    // containing generic activity or the contained activity is deleted.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.GenericActivity", "GenericActivity")
                        .WithMany("Encapsulated")
                        .HasForeignKey("GenericActivityActivityId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithMany("Encapsulated")
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.HttpRequestHeaderItem", b =>
                {
                    b.HasOne("GALNOTO.Logic.DAL.Model.HttpRequest", "HttpRequest")
                        .WithMany("HeaderItems")
                        .HasForeignKey("HttpRequestId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Events.Subscription", b =>
                {
                    // Restrict: a delete of an activity that a subscription still references is
                    // rejected. Subscriptions must be removed first.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithMany()
                        .HasForeignKey("ActivityId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Also Restrict. Deleting a receptor, including through the cascade from its
                    // behavior, fails while subscriptions reference it, so subscriptions have to
                    // be removed before the behavior.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Receptor", "Receptor")
                        .WithMany("Subscriptions")
                        .HasForeignKey("ReceptorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Restrict on the behavior as well. Together with the two links above,
                    // subscriptions block deletes of their activity, receptor and behavior until
                    // they are removed.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Assemblies.Behavior", "Behavior")
                        .WithMany()
                        .HasForeignKey("BehaviorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Unlike the other three links this one cascades: deleting a generic activity
                    // deletes its subscriptions. Rows with a null GenericActivityId are
                    // unaffected.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.GenericActivity", "GenericActivity")
                        .WithMany("Subscriptions")
                        .HasForeignKey("GenericActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    // WithMany() means Device has no collection navigation for state commands.
                    // Deleting a device deletes them, and through them their temporary rows.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Devices.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.HttpRequest", b =>
                {
                    // Stored requests are deleted with their receptor, and their header items go
                    // with them through the HttpRequestHeaderItem cascade.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Receptor", "Receptor")
                        .WithMany()
                        .HasForeignKey("ReceptorId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Events.VisuElementChangedEventArgs", b =>
                {
                    // VisuElementChangedEventArgs uses EventArgsId as both its key and its foreign
                    // key, which is why no value is generated for it.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Events.ReceptorEventArgs", "EventArgs")
                        .WithOne("VisuElementChanged")
                        .HasForeignKey("GALNOTO.Logic.DAL.Model.Events.VisuElementChangedEventArgs", "EventArgsId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.GenericActivity", b =>
                {
                    // The foreign key is GenericActivity's own ActivityId, so the row is a
                    // one-to-one extension of its Activity and is deleted with it.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("GenericActivity")
                        .HasForeignKey("GALNOTO.Logic.DAL.Model.Activities.GenericActivity", "ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Activities.VisuActionActivity", b =>
                {
                    // The Context navigation points at a Behavior through ContextId. Deleting that
                    // behavior deletes the visu actions tied to it.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Assemblies.Behavior", "Context")
                        .WithMany()
                        .HasForeignKey("ContextId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Logic.DAL.Model.Activities.Activity", "Activity")
                        .WithOne("VisuActionActivity")
                        .HasForeignKey("GALNOTO.Logic.DAL.Model.Activities.VisuActionActivity", "ActivityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.Receptor", b =>
                {
                    // The foreign key is ReceptorId itself: the receptor's key is the behavior's
                    // key. Deleting the behavior deletes the receptor, unless subscriptions
                    // restrict that delete.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Assemblies.Behavior", "Behavior")
                        .WithOne("Receptor")
                        .HasForeignKey("GALNOTO.Logic.DAL.Model.Receptor", "ReceptorId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Logic.DAL.Model.GroupAddress", b =>
                {
                    // Group addresses belong to a host through AddressId, so deleting a gateway
                    // removes its host and then the host's group addresses.
                    b.HasOne("GALNOTO.Logic.DAL.Model.Addresses.Host", "Host")
                        .WithMany("GroupAddresses")
                        .HasForeignKey("AddressId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
