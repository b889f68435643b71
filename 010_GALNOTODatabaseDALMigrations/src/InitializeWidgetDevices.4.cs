/*
 * Creates the device tables of a MySQL schema through Pomelo's Entity Framework Core provider when
 * the migration is applied, and drops device tables by name when it is reverted. Up builds eight
 * tables one after another and then adds secondary indexes. The only foreign key it declares runs
 * from DeviceCounterTelegramGroup to DeviceCounterTelegram, so the counter table has to be created
 * before the group table. Some tables take auto-increment integer keys, while the telegram tables
 * are keyed by composite natural keys built from type, address and value columns.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class InitializeWidgetDevices : Migration
    {
        /// <summary>
        /// Runs when the migration is applied and emits its operations in the order written. Every
        /// CreateIndex call comes after the CreateTable calls because each index needs its table to
        /// exist already.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity annotation on DeviceId makes it an AUTO_INCREMENT column, so the
            // database assigns the key on insert. Every string column that has a maxLength becomes
            // a bounded varchar. ErrorMessage has no length, so it gets an unbounded text type.
            migrationBuilder.CreateTable(
                name: "Device",
                columns: table => new
                {
                    DeviceId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    EquipmentTelegramTemplateId = table.Column<int>(nullable: true),
                    MacAddress = table.Column<string>(maxLength: 177, nullable: false),
                    DeviceKey = table.Column<string>(maxLength: 179, nullable: false),
                    CreationDtm = table.Column<DateTime>(nullable: false),
                    SecretKey = table.Column<string>(maxLength: 178, nullable: true),
                    DeviceStatusId = table.Column<int>(nullable: false),
                    DeviceConfigId = table.Column<int>(nullable: false),
                    HashedPass = table.Column<string>(maxLength: 142, nullable: true),
                    LastValueChangeDtm = table.Column<DateTime>(nullable: true),
                    ErrorMessage = table.Column<string>(nullable: true),
                    SurfaceElementId = table.Column<int>(nullable: false),
                    PositionX = table.Column<double>(nullable: false),
                    PositionY = table.Column<double>(nullable: false),
                    UseSSL = table.Column<bool>(nullable: true),
                    CMId = table.Column<string>(maxLength: 142, nullable: true),
                    DeviceTypeId = table.Column<int>(nullable: true),
                    ErrorSinceDelay = table.Column<int>(nullable: true),
                    LogfileId = table.Column<string>(maxLength: 22, nullable: true),
                    ParentDeviceId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // A single-column key: each DeviceId identifies exactly one device row.
                    table.PrimaryKey("PK_Device", x => x.DeviceId);
                });

            // Operation defaults to 0, so an insert that leaves the column out stores 0 rather
            // than failing the NOT NULL rule. RequestDataType is also smallint but may stay null.
            migrationBuilder.CreateTable(
                name: "DeviceAction",
                columns: table => new
                {
                    DeviceActionId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LocaleStringId = table.Column<string>(maxLength: 21, nullable: false),
                    ExpectedData = table.Column<string>(maxLength: 22, nullable: true),
                    RequestDataType = table.Column<short>(type: "smallint", nullable: true),
                    Operation = table.Column<short>(type: "smallint", nullable: false, defaultValue: (short)0),
                    OperationDataLocaleStringId = table.Column<string>(maxLength: 20, nullable: true),
                    DeviceConfigId = table.Column<int>(nullable: false),
                    DeviceTypeId = table.Column<int>(nullable: true),
                    CreationDtm = table.Column<DateTime>(nullable: false),
                    OperationConnectorCount = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // Surrogate key on the auto-increment DeviceActionId.
                    table.PrimaryKey("PK_DeviceAction", x => x.DeviceActionId);
                });

            // Each row pairs a DeviceConfigId with a DeviceTypeId and records whether that type is
            // required. Because the key is its own auto-increment id, nothing in this table stops
            // the same pair from being stored twice.
            migrationBuilder.CreateTable(
                name: "DeviceConfigDeviceType",
                columns: table => new
                {
                    DeviceConfigDeviceTypeId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceConfigId = table.Column<int>(nullable: false),
                    DeviceTypeId = table.Column<int>(nullable: false),
                    DeviceRequired = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceConfigDeviceType", x => x.DeviceConfigDeviceTypeId);
                });

            // There is no identity column, so a row's identity comes only from the composite key
            // declared below, and inserts must supply every key column.
            migrationBuilder.CreateTable(
                name: "DeviceCounterTelegram",
                columns: table => new
                {
                    ProtocolAddressId = table.Column<short>(nullable: true),
                    Parameters = table.Column<byte[]>(maxLength: 173, nullable: false),
                    ParameterGroupIndex = table.Column<int>(nullable: false),
                    AddressTypeId = table.Column<short>(nullable: false),
                    DataTypeId = table.Column<short>(nullable: false),
                    DeviceTypeId = table.Column<int>(nullable: false),
                    RWeight = table.Column<string>(maxLength: 142, nullable: true),
                    IterationsTime = table.Column<double>(nullable: false),
                    IsInput = table.Column<bool>(nullable: false),
                    Name = table.Column<string>(maxLength: 177, nullable: false),
                    DecimalPlacesMultiplier = table.Column<double>(nullable: false),
                    DeviceValueGroupId = table.Column<int>(nullable: true),
                    IsParameter = table.Column<bool>(nullable: false),
                    IsShown = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // A seven-column key: two rows conflict only when all seven values match.
                    // DecimalPlacesMultiplier is a double, so it must be bit-for-bit equal to
                    // match. Parameters, up to 173 bytes, is compared as binary. Two rows that
                    // differ only in Name are distinct.
                    table.PrimaryKey("PK_DeviceCounterTelegram", x => new { x.AddressTypeId, x.DataTypeId, x.DecimalPlacesMultiplier, x.DeviceTypeId, x.IsInput, x.Name, x.Parameters });
                });

            migrationBuilder.CreateTable(
                name: "DeviceCounterTelegramGroup",
                columns: table => new
                {
                    DeviceGroupId = table.Column<int>(nullable: false),
                    ProtocolAddressId = table.Column<short>(nullable: true),
                    Parameters = table.Column<byte[]>(maxLength: 173, nullable: false),
                    ParameterGroupIndex = table.Column<int>(nullable: false),
                    AddressTypeId = table.Column<short>(nullable: false),
                    DataTypeId = table.Column<short>(nullable: false),
                    DeviceTypeId = table.Column<int>(nullable: false),
                    RWeight = table.Column<string>(maxLength: 142, nullable: true),
                    IterationsTime = table.Column<double>(nullable: false),
                    IsInput = table.Column<bool>(nullable: false),
                    Name = table.Column<string>(maxLength: 177, nullable: false),
                    DecimalPlacesMultiplier = table.Column<double>(nullable: false),
                    IsParameter = table.Column<bool>(nullable: false),
                    IsShown = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // Only DeviceGroupId is the key, so each group id can occur once, however many
                    // counter columns it repeats.
                    table.PrimaryKey("PK_DeviceCounterTelegramGroup", x => x.DeviceGroupId);
                    // The seven columns are listed in the same order as the principal key and must
                    // together match an existing DeviceCounterTelegram row. Restrict makes a
                    // delete of a referenced counter telegram row fail rather than cascade. The
                    // trailing tilde marks a name cut short to fit the identifier length limit.
                    table.ForeignKey(
                        name: "FK_DeviceCounterTelegramGroup_DeviceCounterTelegram_AddressTyp~",
                        columns: x => new { x.AddressTypeId, x.DataTypeId, x.DecimalPlacesMultiplier, x.DeviceTypeId, x.IsInput, x.Name, x.Parameters },
                        principalTable: "DeviceCounterTelegram",
                        principalColumns: new[] { "AddressTypeId", "DataTypeId", "DecimalPlacesMultiplier", "DeviceTypeId", "IsInput", "Name", "Parameters" },
                        onDelete: ReferentialAction.Restrict);
                });

            // DevicePeriodicDateTimeTelegramId is auto-increment. Name, Modifier and ModeId are
            // all required.
            migrationBuilder.CreateTable(
                name: "DevicePeriodicDateTimeTelegram",
                columns: table => new
                {
                    DevicePeriodicDateTimeTelegramId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 177, nullable: false),
                    PeriodicDateTimeTelegramModifier = table.Column<string>(maxLength: 142, nullable: false),
                    PeriodicDateTimeTelegramModeId = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DevicePeriodicDateTimeTelegram", x => x.DevicePeriodicDateTimeTelegramId);
                    // A second row with an existing Name is rejected. Because this is an alternate
                    // key, other tables could reference rows by Name as well as by id.
                    table.UniqueConstraint("AK_DevicePeriodicDateTimeTelegram_Name", x => x.Name);
                });

            // Parameters here is nullable and has no length bound, unlike in the counter tables,
            // and it is not part of the key.
            migrationBuilder.CreateTable(
                name: "DeviceSignalStrengthTelegram",
                columns: table => new
                {
                    Parameters = table.Column<byte[]>(nullable: true),
                    AddressTypeId = table.Column<short>(nullable: false),
                    DataTypeId = table.Column<short>(nullable: false),
                    DeviceTypeId = table.Column<int>(nullable: false),
                    RWeight = table.Column<string>(maxLength: 142, nullable: true),
                    DecimalPlacesMultiplier = table.Column<double>(nullable: false),
                    Name = table.Column<string>(maxLength: 178, nullable: true)
                },
                constraints: table =>
                {
                    // Four columns form the key, so there is at most one row per combination of
                    // address type, data type, multiplier and device type. For example, two rows
                    // with the same four values but different Names conflict.
                    table.PrimaryKey("PK_DeviceSignalStrengthTelegram", x => new { x.AddressTypeId, x.DataTypeId, x.DecimalPlacesMultiplier, x.DeviceTypeId });
                });

            // DeviceStateId is supplied by the caller, not generated. ParametersJson is unbounded
            // text.
            migrationBuilder.CreateTable(
                name: "DeviceStateTelegram",
                columns: table => new
                {
                    DeviceStateId = table.Column<int>(nullable: false),
                    AddressTypeId = table.Column<short>(nullable: false),
                    DataTypeId = table.Column<short>(nullable: false),
                    DeviceTypeId = table.Column<int>(nullable: false),
                    RWeight = table.Column<string>(maxLength: 142, nullable: true),
                    ValueToBeRecognized = table.Column<int>(nullable: false),
                    ParametersJson = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // Putting DeviceStateId first in the key lets the same state be defined once
                    // for each address, data and device type combination.
                    table.PrimaryKey("PK_DeviceStateTelegram", x => new { x.DeviceStateId, x.AddressTypeId, x.DataTypeId, x.DeviceTypeId });
                });

            // Speeds up lookups of devices by type. The index is non-unique, so many devices can
            // share a type.
            migrationBuilder.CreateIndex(
                name: "IX_Device_DeviceTypeId",
                table: "Device",
                column: "DeviceTypeId");

            // Unique, so a given ParentDeviceId can be held by at most one device. Because MySQL
            // unique indexes allow repeated NULLs, any number of devices can have no parent.
            migrationBuilder.CreateIndex(
                name: "IX_Device_ParentDeviceId",
                table: "Device",
                column: "ParentDeviceId",
                unique: true);

            // Supports looking up actions by configuration. It is non-unique.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceAction_DeviceConfigId",
                table: "DeviceAction",
                column: "DeviceConfigId");

            // This index serves the reference from a counter telegram to its value group.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceCounterTelegram_DeviceValueGroupId",
                table: "DeviceCounterTelegram",
                column: "DeviceValueGroupId");

            // Supports lookups of counter telegrams by ParameterGroupIndex.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceCounterTelegram_ParameterGroupIndex",
                table: "DeviceCounterTelegram",
                column: "ParameterGroupIndex");

            // Covers the foreign key columns in principal-key order. It serves joins from a group
            // row to its counter telegram and the Restrict check run when a counter telegram is
            // deleted.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceCounterTelegramGroup_AddressTypeId_DataTypeId_Decima~",
                table: "DeviceCounterTelegramGroup",
                columns: new[] { "AddressTypeId", "DataTypeId", "DecimalPlacesMultiplier", "DeviceTypeId", "IsInput", "Name", "Parameters" });

            // Supports lookups of group rows by ParameterGroupIndex.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceCounterTelegramGroup_ParameterGroupIndex",
                table: "DeviceCounterTelegramGroup",
                column: "ParameterGroupIndex");
        }

        /// <summary>
        /// Reverts the migration by issuing one drop per table, strictly in the order listed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Device");

            migrationBuilder.DropTable(
                name: "DeviceAction");

            migrationBuilder.DropTable(
                name: "DeviceConfig");

            migrationBuilder.DropTable(
                name: "DeviceConfigDeviceType");

            // The group table must be dropped before DeviceCounterTelegram, because its foreign
            // key references that table and MySQL refuses to drop a table that another table's
            // foreign key still points to.
            migrationBuilder.DropTable(
                name: "DeviceCounterTelegramGroup");

            // At this point no remaining table references DeviceCounterTelegram, so the drop can
            // proceed.
            migrationBuilder.DropTable(
                name: "DeviceCounterTelegram");

            migrationBuilder.DropTable(
                name: "DevicePeriodicDateTimeTelegram");

            migrationBuilder.DropTable(
                name: "DeviceSignalStrengthTelegram");

            migrationBuilder.DropTable(
                name: "DeviceStateTelegram");

            migrationBuilder.DropTable(
                name: "DeviceStatus");

            migrationBuilder.DropTable(
                name: "DeviceType");
        }
    }
}
