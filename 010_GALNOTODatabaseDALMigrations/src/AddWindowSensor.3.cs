/*
 * Builds, through an Entity Framework Core migration for MySQL, a schema for sensor devices: a
 * parent SensorDevice table and six child tables, each with a DeviceFk foreign key to
 * SensorDevice.ID that deletes in cascade. Up creates the parent first, then the children with
 * their keys, then the indexes. Down drops the children before the parent, so no foreign key
 * points at a missing table. The attributes bind the migration to the GalnotoEntities context and
 * give the ID that the tooling uses to order and record applied migrations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250401074915_AddWindowSensor")]
    public partial class AddWindowSensor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Created first because every later table declares a foreign key to its ID, and MySQL
            // rejects a foreign key whose principal table does not exist yet. ID is an
            // auto-increment identity, so inserts leave it out.
            migrationBuilder.CreateTable("SensorDevice", table => new
            {
                ID = table.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                DeviceName = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true)
            }, constraints: table => table.PrimaryKey("PK_SensorDevice", x => x.ID), comment: "Abstract base-class of a value-changing device");
            // Holds free-form property/value pairs per device. Both text columns are non-null and
            // limited to 80 characters.
            migrationBuilder.CreateTable("SensorDeviceMetaData", table => new
            {
                DeviceFk = table.Column<int>(type: "int", nullable: false),
                DeviceMetaProperty = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: false),
                DeviceMetaData = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: false)
            }, constraints: table =>
            {
                // With this composite key, a device has at most one row per property name. A
                // second "Location" row for device 5 is rejected rather than added. Because
                // DeviceFk leads this key, the foreign key below can use it as its index, so this
                // table gets no separate DeviceFk index.
                table.PrimaryKey("PK_SensorDeviceMetaData", x => new { x.DeviceFk, x.DeviceMetaProperty });
                // Cascade means deleting a SensorDevice row removes its metadata rows too. The
                // same rule is set on every child table here.
                table.ForeignKey(
                    name: "FK_SensorDevice_ID",
                    column: x => x.DeviceFk,
                    principalTable: "SensorDevice",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
            }, comment: "Meta-properties for device");
            // This table name is lowercase, unlike the others. The same exact string is used in
            // both CreateIndex calls and in Down, and those strings must stay in step if it is
            // renamed.
            migrationBuilder.CreateTable("sensordevicecommandtelegram", table => new
            {
                ID = table.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                DeviceFk = table.Column<int>(type: "int", nullable: false),
                CheckSum = table.Column<int>(type: "int(1) unsigned", nullable: false),
                SendTime = table.Column<DateTime>(type: "timestamp", nullable: true),
                Frequency = table.Column<int>(type: "int", nullable: true),
                SpecificMetaData = table.Column<string>(type: "varchar(40)", nullable: false),
                TelegramName = table.Column<string>(type: "varchar(20)", nullable: false),
                Citext = table.Column<string>(type: "text", nullable: true)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_sensordevicecommandtelegram", x => x.ID);
                table.ForeignKey(
                    name: "FK_SensorDeviceCommandTelegram_Device",
                    column: x => x.DeviceFk,
                    principalTable: "SensorDevice",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
            }, comment: "Periodic telegram which updates/confirms actors on new device value");
            // ReceiveTime defaults to CURRENT_TIMESTAMP, so an insert that omits it gets the
            // server's time at insert.
            migrationBuilder.CreateTable("SensorDeviceError", table => new
            {
                ID = table.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                ReceiveTime = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                DeviceFk = table.Column<int>(type: "int", nullable: false),
                ErrorFk = table.Column<int>(type: "int", nullable: false),
                BusTelegram = table.Column<string>(type: "text", nullable: false)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_SensorDeviceError", x => x.ID);
                table.ForeignKey(
                    name: "FK_DeviceError_DeviceFk",
                    column: x => x.DeviceFk,
                    principalTable: "SensorDevice",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
            }, comment: "Stores errors in periodic updated ShowLinker devices, e.g. timeouts");
            // Stores one current value per device and value ID. CharValue and NumValue are both
            // nullable, so a row can carry text, a number, both, or neither. NumValue is
            // decimal(20,8): 20 digits in total, 8 of them after the point, which leaves 12 before
            // it. The largest value it can hold is 999999999999.99999999.
            migrationBuilder.CreateTable("SensorDeviceValue", table => new
            {
                DeviceFk = table.Column<int>(type: "int", nullable: false),
                UniqueValueID = table.Column<int>(type: "int", nullable: false),
                CharValue = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                NumValue = table.Column<decimal>(type: "decimal(20,8)", nullable: true, comment: "Decimal 20 vor-, 8 hinter dem Komma, vorzeichenbehaftet ")
            }, constraints: table =>
            {
                // With the key (DeviceFk, UniqueValueID), a new reading for an existing value ID
                // has to update that row, not insert a second one.
                table.PrimaryKey("PK_SensorDeviceValue", x => new { x.DeviceFk, x.UniqueValueID });
                table.ForeignKey(
                    name: "FK_SensorDeviceValue_DeviceRef",
                    column: x => x.DeviceFk,
                    principalTable: "SensorDevice",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
            }, comment: "Meta-properties for device");
            // Logs state-change telegrams. As in the error table, ReceiveTime is filled by the
            // server when omitted, and DeviceStateChange is limited to 20 characters.
            migrationBuilder.CreateTable("SensorDeviceStateEvent", table => new
            {
                ID = table.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                ReceiveTime = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                DeviceFk = table.Column<int>(type: "int", nullable: false),
                BusTelegram = table.Column<string>(type: "text", nullable: false),
                DeviceStateChange = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_SensorDeviceStateEvent", x => x.ID);
                table.ForeignKey(
                    name: "FK_SensorDeviceStateEvent_DeviceRef",
                    column: x => x.DeviceFk,
                    principalTable: "SensorDevice",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
            }, comment: "Devices state changes telegrams log");
            // NumValue here uses decimal(20,8) like SensorDeviceValue, so a logged value such as
            // 12.5 fits both the current-value table and this log column.
            migrationBuilder.CreateTable("SensorDeviceValueChange", table => new
            {
                ID = table.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                ReceiveTime = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                DeviceFk = table.Column<int>(type: "int", nullable: false),
                BusTelegram = table.Column<string>(type: "text", nullable: false),
                VarIndex = table.Column<int>(type: "int", nullable: false),
                CharValue = table.Column<string>(type: "text", nullable: true),
                NumValue = table.Column<decimal>(type: "decimal(20,8)", nullable: true)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_SensorDeviceValueChange", x => x.ID);
                table.ForeignKey(
                    name: "FK_DeviceValueChange_DeviceRef",
                    column: x => x.DeviceFk,
                    principalTable: "SensorDevice",
                    principalColumn: "ID",
                    onDelete: ReferentialAction.Cascade);
            }, comment: "Device value changes telegrams log");
            // Device names must be unique. DeviceName is nullable, and a MySQL unique index allows
            // several NULLs, so many unnamed devices can still coexist.
            migrationBuilder.CreateIndex(
                name: "UNIQ_SensorDevice_DeviceName",
                table: "SensorDevice",
                column: "DeviceName",
                unique: true);
            // Plain index on the foreign key column for per-device lookups of command telegrams.
            migrationBuilder.CreateIndex(
                name: "IX_SensorDeviceCommandTelegram_DeviceFk",
                table: "sensordevicecommandtelegram",
                column: "DeviceFk");
            // This unique pair lets one device have several telegrams, but only one with each
            // name. For device 3, a second telegram named "Status" fails, while device 4 may also
            // have a "Status" telegram.
            migrationBuilder.CreateIndex(
                name: "IX_SensorDeviceCommandTelegram_TelegramName",
                table: "sensordevicecommandtelegram",
                columns: new[] { "DeviceFk", "TelegramName" },
                unique: true);
            // The indexes from here down put DeviceFk first for the remaining child tables, which
            // MySQL needs so that it can check and cascade their foreign keys.
            migrationBuilder.CreateIndex(
                name: "FK_DeviceError_DeviceFk_idx",
                table: "SensorDeviceError",
                column: "DeviceFk");
            // SensorDeviceValue already starts its primary key with DeviceFk, and this extra index
            // covers the same leading column.
            migrationBuilder.CreateIndex(
                name: "FK_SensorDeviceValue_DeviceRef_idx",
                table: "SensorDeviceValue",
                column: "DeviceFk");
            migrationBuilder.CreateIndex(
                name: "IX_SensorDeviceStateEvent_DeviceFk",
                table: "SensorDeviceStateEvent",
                column: "DeviceFk");
            migrationBuilder.CreateIndex(
                name: "FK_DeviceValueChange_DeviceRef_idx",
                table: "SensorDeviceValueChange",
                column: "DeviceFk");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each child table is dropped before SensorDevice, since a table still referenced by a
            // foreign key cannot be dropped. Dropping a table also removes its indexes, so none
            // are dropped separately.
            migrationBuilder.DropTable("SensorDeviceMetaData");

            migrationBuilder.DropTable("sensordevicecommandtelegram");

            migrationBuilder.DropTable("SensorDeviceError");

            migrationBuilder.DropTable("SensorDeviceValue");

            migrationBuilder.DropTable("SensorDeviceStateEvent");

            migrationBuilder.DropTable("SensorDeviceValueChange");

            // SensorDevice goes last, once nothing references its ID. This reverses the creation
            // order in Up.
            migrationBuilder.DropTable("SensorDevice");
        }
    }
}
