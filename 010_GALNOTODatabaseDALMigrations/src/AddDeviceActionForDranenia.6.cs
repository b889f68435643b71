/*
 * Moves the DisplayName of two seeded DeviceAction rows, those with DeviceActionId 1 and 2,
 * between fixed text labels and the names of two ActionCode members. Up writes the member names
 * and Down writes back the text labels, each with two UpdateData calls keyed by DeviceActionId, so
 * only that one column of those two rows changes. BuildTargetModel never touches the database: it
 * records the entity model snapshot that EF Core compares against when it applies this migration
 * or scaffolds the next one. The snapshot lists each entity's columns, keys, indexes,
 * relationships and seed rows, with column types written for MySQL through the Pomelo provider.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Pomelo.EntityFrameworkCore.MySql.Metadata.Internal;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20220920071335_AddDeviceActionForDranenia")]
    public partial class AddDeviceActionForDranenia : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Becomes an UPDATE on the DeviceAction table that sets DisplayName WHERE
            // DeviceActionId = 1. nameof(ActionCode.OpenAH) is fixed at compile time to the text
            // "OpenAH", so the column gets the member name, not a numeric value. If that member is
            // renamed, this migration writes the new name the next time it is built.
            migrationBuilder.UpdateData(
                table: nameof(DeviceAction),
                keyColumn: DeviceActionColumns.DeviceActionId,
                keyValue: 1,
                column: DeviceActionColumns.DisplayName,
                value: nameof(ActionCode.OpenAH));

            // Same update for the row with key 2, which gets the text "CloseAH". The two calls are
            // independent, so their order does not matter.
            migrationBuilder.UpdateData(
                table: nameof(DeviceAction),
                keyColumn: DeviceActionColumns.DeviceActionId,
                keyValue: 2,
                column: DeviceActionColumns.DisplayName,
                value: nameof(ActionCode.CloseAH));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down puts back the literal labels so that rolling back returns both rows to the text
            // they held before Up ran. These strings match the DeviceAction seed rows in
            // BuildTargetModel below, and they must stay in step with them.
            migrationBuilder.UpdateData(
                table: nameof(DeviceAction),
                keyColumn: DeviceActionColumns.DeviceActionId,
                keyValue: 1,
                column: DeviceActionColumns.DisplayName,
                value: "Set Value");
            // Restores row 2. Like Up, it changes only DisplayName, so Name and DeviceCategoryId
            // stay as they are in both directions.
            migrationBuilder.UpdateData(
                table: nameof(DeviceAction),
                keyColumn: DeviceActionColumns.DeviceActionId,
                keyValue: 2,
                column: DeviceActionColumns.DisplayName,
                value: "Update Value");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            // MaxIdentifierLength 64 tells EF Core to shorten any generated name, such as an index
            // or foreign key name, to at most 64 characters, which is MySQL's identifier limit.
            // ProductVersion records the tooling version that produced this snapshot.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.9")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Each entity is named by a full type-name string, and the differ matches on that
            // text, so the string must equal the model's type name. The property names come from
            // nameof, which is read from the current model classes at compile time, so renaming a
            // model property also changes this snapshot.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessRole", b =>
                {
                    // An int key with ValueGeneratedOnAdd is filled by the database on insert,
                    // which for MySQL means an auto-increment column. EF Core then reads the new
                    // key back, so callers leave it unset.
                    b.Property<int>(nameof(AccessRole.AccessRoleId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>(nameof(AccessRole.AccessRoleValue))
                        .HasColumnType("nvarchar(max)");

                    b.HasKey(nameof(AccessRole.AccessRoleId));

                    b.ToTable(nameof(AccessRole));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.Property<int>(nameof(Building.BuildingId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>(nameof(Building.CustomerId))
                        .HasColumnType("int");

                    // Identifier is NOT NULL and holds at most 177 characters. Together with the
                    // unique index below, no two Building rows can share an Identifier, and an
                    // insert of a duplicate fails at the database.
                    b.Property<string>(nameof(Building.Identifier))
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>(nameof(Building.Name))
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>(nameof(Building.Remark))
                        .HasColumnType("nvarchar(max)");

                    b.HasKey(nameof(Building.BuildingId));

                    // The index is unique on Identifier alone, so the rule holds across all
                    // customers, including rows whose CustomerId is null.
                    b.HasIndex(nameof(Building.Identifier))
                        .IsUnique();

                    b.ToTable(nameof(Building));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Component", b =>
                {
                    b.Property<int>(nameof(Component.ComponentId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>(nameof(Component.CustomerId))
                        .HasColumnType("int");

                    // Component.Identifier is required and capped at 177 characters like
                    // Building's. Unlike Building, no unique index is declared for it, so
                    // duplicate identifiers are not rejected by the schema.
                    b.Property<string>(nameof(Component.Identifier))
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>(nameof(Component.Remarks))
                        .HasColumnType("nvarchar(max)");

                   b.Property<string>(nameof(Component.FirmwareVersion))
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>(nameof(Component.Name))
                        .HasColumnType("nvarchar(max)");

                    // Type is required. The seed rows below fill it from BaseComponent or
                    // UnknownComponent constants, so each seeded component carries a type.
                    b.Property<string>(nameof(Component.Type))
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey(nameof(Component.ComponentId));

                    b.ToTable(nameof(Component));

                    // The five seed rows use fixed keys 1 to 5 because seed data must supply key
                    // values even for generated keys. Their Identifier and Type come from
                    // constants, and the differ compares the resulting values, so changing a
                    // constant produces an UpdateData in the next migration. Each anonymous
                    // object's property names must match the entity's properties.
                    b.HasData(
                        new
                        {
                            ComponentId = 1,
                            Identifier = IdentifierRequest.YouviNodeName,
                            Type = BaseComponent.Structural.Gateway
                        },
                        new
                        {
                            ComponentId = 2,
                            Identifier = IdentifierRequest.DataGeneratorName,
                            Type = UnknownComponent.Unknown
                        },
                        new
                        {
                            ComponentId = 3,
                            Identifier = IdentifierRequest.ModusNodeName,
                            Type = BaseComponent.Structural.Gateway
                        },
                        new
                        {
                            ComponentId = 4,
                            Identifier = IdentifierRequest.MqttPublisher,
                            Type = UnknownComponent.Unknown
                        },
                        new
                        {
                            ComponentId = 5,
                            Identifier = IdentifierRequest.UdpPublisher,
                            Type = UnknownComponent.Unknown
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Customer", b =>
                {
                    b.Property<int>(nameof(Customer.CustomerId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Balance is a concurrency token, so EF Core adds its original value to the
                    // WHERE clause of every UPDATE or DELETE on Customer. If another writer
                    // changed Balance meanwhile, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException rather than overwriting. For example, two
                    // sessions both load Balance 10: the first saves 15, and the second save then
                    // finds no row with Balance 10.
                    b.Property<int?>(nameof(Customer.Balance))
                        .IsConcurrencyToken()
                        .HasColumnType("int");

                    b.Property<string>(nameof(Customer.LicenceCode))
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Name is required with a 177-character cap, while LicenceCode above is capped
                    // but nullable.
                    b.Property<string>(nameof(Customer.Name))
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey(nameof(Customer.CustomerId));

                    b.ToTable(nameof(Customer));

                    // Seeds one customer with key 1 named SYSTEM, so CustomerId 1 exists in every
                    // database this model creates.
                    b.HasData(
                        new
                        {
                            CustomerId = 1,
                            Name = "SYSTEM"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatapointReference", b =>
                {
                    b.Property<int>(nameof(DatapointReference.ComponentId))
                        .HasColumnType("int");

                    // This property is registered by the string "PackedReference" rather than by
                    // nameof, so renaming it on the class does not change this line. Its column is
                    // varchar(255), not the nvarchar(max) used by the other text fields here.
                    b.Property<string>("PackedReference")
                        .HasColumnType("varchar(255)");

                    b.Property<string>(nameof(DatapointReference.Alias))
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>(nameof(DatapointReference.GenericReference))
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>(nameof(DatapointReference.Label))
                        .HasColumnType("nvarchar(max)");

                    // Indexes the foreign key column so that looking up or cascade-deleting the
                    // references of one Component does not scan the table.
                    b.HasIndex("ComponentId");

                    b.ToTable(nameof(DatapointReference));

                    // Each DatapointReference belongs to one Component through ComponentId, and
                    // the non-nullable int makes the link required. Passing null means the
                    // reference has no navigation back to Component. WithMany names the collection
                    // on Component, and deleting a Component also deletes its references.
                    b.HasOne("YOUVI.Database.DAL.Models.Component", null)
                        .WithMany(nameof(DatapointReference))
                        .HasForeignKey(nameof(DatapointReference.ComponentId))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>(nameof(Device.DeviceId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>(nameof(Device.BuildingId))
                        .HasColumnType("int");

                    b.Property<int?>(nameof(Device.ComponentId))
                        .HasColumnType("int");

                    b.Property<int?>(nameof(Device.CustomerId))
                        .HasColumnType("int");

                    // The ComputedColumn value-generation annotation marks FirstContact as
                    // produced by the database rather than sent by EF Core, so EF reads it back
                    // after a save instead of writing it.
                    b.Property<DateTime>(nameof(Device.FirstContact))
                        .HasColumnType("timestamp(6)")
                        .HasAnnotation(MySqlAnnotationNames.ValueGenerationStrategy, MySqlValueGenerationStrategy.ComputedColumn);

                    b.Property<string>(nameof(Device.FirmwareVersion))
                        .HasColumnType("nvarchar(max)");

                    // Registered by the string "ID" with a nullable int, apart from DeviceId,
                    // which stays the primary key declared below.
                    b.Property<int?>("ID")
                        .HasColumnType("int");

                    b.Property<string>(nameof(Device.Identifier))
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("LogParticipantId")
                        .HasColumnType("int");

                    b.Property<string>(nameof(Device.Label))
                        .HasColumnType("nvarchar(max)");

                    // Unlike FirstContact, LastContact has no value-generation annotation, so
                    // whatever the application assigns is written as it is.
                    b.Property<DateTime>(nameof(Device.LastContact))
                        .HasColumnType("timestamp(6)");

                    // The column type is int, so the 8-character maximum recorded here has no
                    // effect on the int column itself.
                    b.Property<int?>(nameof(Device.LogicalMeterId))
                        .HasMaxLength(8)
                        .HasColumnType("int");

                    b.Property<string>(nameof(Device.Manufacturer))
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>(nameof(Device.Method))
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>(nameof(Device.Name))
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>(nameof(Device.ProtocolType))
                        .HasColumnType("nvarchar(max)");

                    b.HasKey(nameof(Device.DeviceId));

                    // The three indexes cover the lookup columns. The last is a composite index on
                    // BuildingId and then Identifier, is not unique, and serves queries that
                    // filter by building, or by building and identifier together.
                    b.HasIndex(nameof(Device.ComponentId));

                    b.HasIndex("LogParticipantId");

                    // Because this index is not unique, the same Identifier can appear more than
                    // once in a building, and also across buildings.
                    b.HasIndex(nameof(Device.BuildingId), nameof(Device.Identifier));

                    b.ToTable(nameof(Device));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAction", b =>
                {
                    b.Property<int>(nameof(DeviceAction.DeviceActionId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // DisplayName is nullable and capped at 177 characters, and the values that Up
                    // writes, such as OpenAH, fit well within it. Name is capped at 178.
                    b.Property<string>(nameof(DeviceAction.DisplayName))
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>(nameof(DeviceAction.Name))
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    // ComponentId is nullable, so an action need not belong to a component, while
                    // DeviceCategoryId is a required int. Both are indexed below for lookups by
                    // component or category.
                    b.Property<int?>(nameof(DeviceAction.ComponentId))
                        .HasColumnType("int");

                    b.Property<int>(nameof(DeviceAction.DeviceCategoryId))
                        .HasColumnType("int");

                    b.HasKey(nameof(DeviceAction.DeviceActionId));

                    b.HasIndex(nameof(DeviceAction.ComponentId));

                    b.HasIndex(nameof(DeviceAction.DeviceCategoryId));

                    b.ToTable(nameof(DeviceAction));

                    // These seed rows carry the keys 1 and 2 that Up and Down address. Both share
                    // the same DeviceCategoryId, and Name comes from ActionCode constants, so the
                    // UpdateData calls above change only DisplayName and leave these Name values
                    // alone.
                    b.HasData(
                        new
                        {
                            DeviceActionId = 1,
                            DeviceCategoryId = DeviceClass.HCL,
                            Name = ActionCode.setValue,
                            DisplayName = "Set Value"
                        },
                        new
                        {
                            DeviceActionId = 2,
                            DeviceCategoryId = DeviceClass.HCL,
                            Name = ActionCode.updateValue,
                            DisplayName = "Update Value"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceActionParameterHint", b =>
                {
                    b.Property<int>(nameof(DeviceActionParameterHint.DeviceActionParameterHintId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // DataType is a nullable int. A null here means no data type is recorded for
                    // the hint.
                    b.Property<int?>(nameof(DeviceActionParameterHint.DataType))
                        .HasColumnType("int");

                    b.Property<int?>(nameof(DeviceActionParameterHint.DeviceActionParameterId))
                        .HasColumnType("int");

                    b.Property<string>(nameof(DeviceActionParameterHint.HelpText))
                        .HasColumnType("nvarchar(max)");

                    // Pomelo stores bool as tinyint(1), where 0 is false and 1 is true. Both flags
                    // are non-nullable, so every hint states whether it can be read and whether it
                    // can be written.
                    b.Property<bool>(nameof(DeviceActionParameterHint.IsReadable))
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>(nameof(DeviceActionParameterHint.IsWritable))
                        .HasColumnType("tinyint(1)");

                    b.Property<string>(nameof(DeviceActionParameterHint.UpdateMethodName))
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey(nameof(DeviceActionParameterHint.DeviceActionParameterHintId));

                    // Indexes the parameter reference so that the hints for one parameter can be
                    // fetched directly. No relationship is declared for it in this snapshot.
                    b.HasIndex(nameof(DeviceActionParameterHint.DeviceActionParameterId));

                    b.ToTable(nameof(DeviceActionParameterHint));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceClass", b =>
                {
                    // The key is typed as DeviceClass on the CLR side but stored in an int column,
                    // so EF Core converts between that type and an integer on every read and
                    // write.
                    b.Property<DeviceClass>(nameof(DeviceClass.DeviceClassId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>(nameof(DeviceClass.DeviceClassValue))
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>(nameof(DeviceClass.DeviceType))
                        .HasColumnType("nvarchar(max)");

                    b.HasKey(nameof(DeviceClass.DeviceClassId));

                    b.ToTable(nameof(DeviceClass));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>(nameof(DeviceValueChange.DeviceValueChangeId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // DatapointName and Value are both required and capped at 177 characters.
                    // Value is stored as text, so numbers such as 0 and 1 in the seed rows below
                    // are kept as strings.
                    b.Property<string>(nameof(DeviceValueChange.DatapointName))
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>(nameof(DeviceValueChange.DeviceId))
                        .HasColumnType("int");

                    b.Property<DateTime>(nameof(DeviceValueChange.OccurredAt))
                        .HasColumnType("timestamp(6)");

                    b.Property<string>(nameof(DeviceValueChange.Value))
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey(nameof(DeviceValueChange.DeviceValueChangeId));

                    b.HasIndex(nameof(DeviceValueChange.DeviceId));

                    b.ToTable(nameof(DeviceValueChange));

                    // Seeds two changes for DeviceId 1 on the Temperature datapoint, one day
                    // apart, with the values "0" and "1". DateTimeKind.Unspecified means EF Core
                    // applies no time-zone conversion to OccurredAt, and these seed values are
                    // compared by the differ, so editing them produces a data update in the next
                    // migration.
                    b.HasData(
                        new
                        {
                            DeviceValueChangeId = 1,
                            DatapointName = DatapointNames.Temperature,
                            DeviceId = 1,
                            OccurredAt = new DateTime(2020, 10, 23, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Value = "0"
                        },
                        new
                        {
                            DeviceValueChangeId = 2,
                            DatapointName = DatapointNames.Temperature,
                            DeviceId = 1,
                            OccurredAt = new DateTime(2020, 10, 24, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Value = "1"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Diagnose", b =>
                {
                    b.Property<int>(nameof(Diagnose.DiagnoseId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>(nameof(Diagnose.ActionType))
                        .HasColumnType("int");

                    b.Property<int>(nameof(Diagnose.DeviceId))
                        .HasColumnType("int");

                    b.Property<int>(nameof(Diagnose.Finished))
                        .HasColumnType("int");

                    b.Property<int>(nameof(Diagnose.FoundErrors))
                        .HasColumnType("int");

                    b.Property<int>(nameof(Diagnose.NoResponseMessages))
                        .HasColumnType("int");

                    // RetransmissionRate is the only short here, stored as smallint. A value
                    // outside the short range cannot be assigned in the CLR model.
                    b.Property<short>(nameof(Diagnose.RetransmissionRate))
                        .HasColumnType("smallint");

                    b.Property<int>(nameof(Diagnose.SuccessfulMessages))
                        .HasColumnType("int");

                    b.Property<int>(nameof(Diagnose.TotalMessages))
                        .HasColumnType("int");

                    b.HasKey(nameof(Diagnose.DiagnoseId));

                    b.HasIndex(nameof(Diagnose.DeviceId));

                    // HasTrigger only records that a trigger named tgrInsertTimestamp exists on
                    // Diagnose, so that EF Core can build save statements that stay correct when a
                    // trigger fires. It does not create the trigger.
                    b.ToTable(nameof(Diagnose), tb => tb.HasTrigger("tgrInsertTimestamp"));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Employee", b =>
                {
                    b.Property<int>(nameof(Employee.EmployeeId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // AccessRoleId is a plain required int. No relationship to AccessRole is
                    // declared here, so the schema does not check that the referenced role exists.
                    b.Property<int>(nameof(Employee.AccessRoleId))
                        .HasColumnType("int");

                    b.Property<string>(nameof(Employee.Password))
                        .HasColumnType("longtext");

                    b.Property<string>(nameof(Employee.UserName))
                        .HasColumnType("longtext");

                    b.HasKey(nameof(Employee.EmployeeId));

                    b.ToTable(nameof(Employee));

                    // Seeds four employees with keys 1 to 4, where each AccessRoleId equals its
                    // own EmployeeId. Password and UserName are longtext with no length cap, and
                    // the values are stored exactly as written.
                    b.HasData(
                        new
                        {
                            EmployeeId = 1,
                            AccessRoleId = 1,
                            Password = "master",
                            UserName = "master"
                        },
                        new
                        {
                            EmployeeId = 2,
                            AccessRoleId = 2,
                            Password = "admin",
                            UserName = "admin"
                        },
                        new
                        {
                            EmployeeId = 3,
                            AccessRoleId = 3,
                            Password = "contractor",
                            UserName = "contractor"
                        },
                        new
                        {
                            EmployeeId = 4,
                            AccessRoleId = 4,
                            Password = "planer",
                            UserName = "planer"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Gateway", b =>
                {
                    b.Property<int>(nameof(Gateway.GatewayId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>(nameof(Gateway.BuildingId))
                        .HasColumnType("int");

                    // GatewayStart is a nullable timestamp with microsecond precision. Null means
                    // no start time is recorded.
                    b.Property<DateTime?>(nameof(Gateway.GatewayStart))
                        .HasColumnType("timestamp(6)");

                    b.Property<string>(nameof(Gateway.GatewaySerialNumber))
                        .HasColumnType("varchar(255)");

                    b.Property<string>(nameof(Gateway.IpAddress))
                        .HasColumnType("varchar(255)");

                    b.HasKey(nameof(Gateway.GatewayId));

                    b.ToTable(nameof(Gateway));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModusNode", b =>
                {
                    b.Property<int>(nameof(ModusNode.ModusNodeId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // EndpointUri is required and capped at 177 characters. SecurityToken has the
                    // same cap but may be null.
                    b.Property<string>(nameof(ModusNode.EndpointUri))
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>(nameof(ModusNode.SecurityToken))
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey(nameof(ModusNode.ModusNodeId));

                    b.ToTable(nameof(ModusNode));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModusSession", b =>
                {
                    b.Property<int>(nameof(ModusSession.ModusSessionId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>(nameof(ModusSession.EmployeeId))
                        .HasColumnType("int");

                    b.Property<DateTime?>(nameof(ModusSession.LastActive))
                        .HasColumnType("timestamp(6)");

                    b.Property<DateTime?>(nameof(ModusSession.LastLogin))
                        .HasColumnType("timestamp(6)");

                    b.Property<string>(nameof(ModusSession.SessionToken))
                        .HasColumnType("varchar(255)");

                    b.HasKey(nameof(ModusSession.ModusSessionId));

                    // Indexes EmployeeId so that a user's sessions can be found without a scan.
                    // SessionToken is varchar(255) and has no index here, so looking up a session
                    // by token reads the whole table.
                    b.HasIndex(nameof(ModusSession.EmployeeId));

                    b.ToTable(nameof(ModusSession));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OwnHeartbeat", b =>
                {
                    b.Property<int>(nameof(OwnHeartbeat.OwnHeartbeatId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>(nameof(OwnHeartbeat.Endpoint))
                        .HasColumnType("longtext");

                    // Like Device.FirstContact, LastStatusUpdate carries the ComputedColumn
                    // annotation, so its value comes from the database.
                    b.Property<DateTime?>(nameof(OwnHeartbeat.LastStatusUpdate))
                        .HasColumnType("timestamp(6)")
                        .HasAnnotation(MySqlAnnotationNames.ValueGenerationStrategy, MySqlValueGenerationStrategy.ComputedColumn);

                    b.Property<string>(nameof(OwnHeartbeat.MachineName))
                        .HasColumnType("longtext");

                    // ServiceRunning and Status are separate non-nullable flags, and StatusMessage
                    // is free longtext.
                    b.Property<bool>(nameof(OwnHeartbeat.ServiceRunning))
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>(nameof(OwnHeartbeat.Status))
                        .HasColumnType("tinyint(1)");

                    b.Property<string>(nameof(OwnHeartbeat.StatusMessage))
                        .HasColumnType("longtext");

                    b.HasKey(nameof(OwnHeartbeat.OwnHeartbeatId));

                    b.ToTable(nameof(OwnHeartbeat));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductServiceWorker", b =>
                {
                    b.Property<int>(nameof(ProductServiceWorker.ProductServiceWorkerId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>(nameof(ProductServiceWorker.Active))
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>(nameof(ProductServiceWorker.StatusUpdateTime))
                        .HasColumnType("timestamp(6)");

                    // WorkDuration is a double column, so it may hold fractional values. WorkerId
                    // is a required int with no index or relationship declared.
                    b.Property<double>(nameof(ProductServiceWorker.WorkDuration))
                        .HasColumnType("double");

                    b.Property<int>(nameof(ProductServiceWorker.WorkerId))
                        .HasColumnType("int");

                    b.HasKey(nameof(ProductServiceWorker.ProductServiceWorkerId));

                    b.ToTable(nameof(ProductServiceWorker));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RestApiSession", b =>
                {
                    b.Property<int>(nameof(RestApiSession.RestApiSessionId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // RestApiSessionToken is capped at 177 characters and has no index.
                    // RestApiUserAccountId is stored as a plain int, with no relationship to
                    // RestApiUserAccount declared here.
                    b.Property<string>(nameof(RestApiSession.RestApiSessionToken))
                        .HasColumnType("varchar(177)");

                    b.Property<int>(nameof(RestApiSession.RestApiUserAccountId))
                        .HasColumnType("int");

                    b.Property<DateTime?>(nameof(RestApiSession.SessionExpire))
                        .HasColumnType("timestamp(6)");

                    b.Property<DateTime?>(nameof(RestApiSession.SessionStart))
                        .HasColumnType("timestamp(6)");

                    b.HasKey(nameof(RestApiSession.RestApiSessionId));

                    b.ToTable(nameof(RestApiSession));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RestApiUserAccount", b =>
                {
                    b.Property<int>(nameof(RestApiUserAccount.RestApiUserAccountId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>(nameof(RestApiUserAccount.Active))
                        .HasColumnType("tinyint(1)");

                    // UserKey and UserPassword are both NOT NULL and capped at 177 characters.
                    // Active defaults to false in the CLR model when it is not set.
                    b.Property<string>(nameof(RestApiUserAccount.UserKey))
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>(nameof(RestApiUserAccount.UserPassword))
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey(nameof(RestApiUserAccount.RestApiUserAccountId));

                    b.ToTable(nameof(RestApiUserAccount));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RestApiUserRole", b =>
                {
                    b.Property<int>(nameof(RestApiUserRole.RestApiUserRoleId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>(nameof(RestApiUserRole.RoleName))
                        .HasColumnType("nvarchar(max)");

                    b.HasKey(nameof(RestApiUserRole.RestApiUserRoleId));

                    b.ToTable(nameof(RestApiUserRole));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SourceID", b =>
                {
                    b.Property<int>(nameof(SourceID.SourceIDId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The four string columns are all nullable and capped at 177 characters. The
                    // key is SourceIDId, not one of the string identifiers.
                    b.Property<string>(nameof(SourceID.Address))
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>(nameof(SourceID.TaldaLorID))
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>(nameof(SourceID.SourceID1))
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>(nameof(SourceID.SubSourceId))
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Registered by the string "TransformationId" as a nullable int, with no index
                    // or relationship declared for it in this snapshot.
                    b.Property<int?>("TransformationId")
                        .HasColumnType("int");

                    b.HasKey(nameof(SourceID.SourceIDId));

                    b.ToTable(nameof(SourceID));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Warning", b =>
                {
                    b.Property<int>(nameof(Warning.WarningId))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>(nameof(Warning.ConfirmedByClientAt))
                        .HasColumnType("timestamp(6)");

                    b.Property<int>(nameof(Warning.DeviceId))
                        .HasColumnType("int");

                    // OccurredAt is generated by the database through the ComputedColumn
                    // annotation, while ConfirmedByClientAt above is written by the application.
                    b.Property<DateTime?>(nameof(Warning.OccurredAt))
                        .HasColumnType("timestamp(6)")
                        .HasAnnotation(MySqlAnnotationNames.ValueGenerationStrategy, MySqlValueGenerationStrategy.ComputedColumn);

                    b.Property<int>(nameof(Warning.Priority))
                        .HasColumnType("int");

                    // ReceivedByYouviAt is stored as int, not as a timestamp, so it holds whatever
                    // integer the application assigns.
                    b.Property<int>(nameof(Warning.ReceivedByYouviAt))
                        .HasColumnType("int");

                    b.Property<int>(nameof(Warning.Status))
                        .HasColumnType("int");

                    // WarningType uses MySQL's text type, which has no declared length limit here.
                    b.Property<string>(nameof(Warning.WarningType))
                        .HasColumnType("text");

                    b.HasKey(nameof(Warning.WarningId));

                    b.HasIndex(nameof(Warning.DeviceId));

                    b.ToTable(nameof(Warning));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogDevice", b =>
                {
                    // Each LogDevice must reference a Device through three foreign key columns
                    // taken together: BuildingId, LogicalDeviceLogicalMeterId and
                    // LogicalDeviceCustomerId. IsRequired makes the link mandatory, and deleting
                    // the Device also deletes its LogDevice rows. The LogDevice-side navigation is
                    // BuildingLogicalDevice, and the collection on Device is LogDevice.
                    b.HasOne(nameof(Device), nameof(Device.BuildingLogicalDevice))
                        .WithMany("LogDevice")
                        .HasForeignKey(nameof(LogDevice.BuildingId), nameof(LogDevice.LogicalDeviceLogicalMeterId), nameof(LogDevice.LogicalDeviceCustomerId))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers BuildingLogicalDevice as the navigation that the relationship
                    // above uses on LogDevice.
                    b.Navigation(nameof(Device.BuildingLogicalDevice));
                });

            // This second block for Component only declares navigations, so it must come
            // after all the entity blocks above.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Component", b =>
                {
                    // Registers the DatapointReference collection that the Component relationship
                    // declared WithMany, so each Component can load its references.
                    b.Navigation(nameof(DatapointReference));
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // Registers Device's LogDevice collection, the inverse of the required
                    // three-column relationship declared in the LogDevice block.
                    b.Navigation(nameof(LogDevice));
                });
            #pragma warning restore 612, 618
        }
    }
}
