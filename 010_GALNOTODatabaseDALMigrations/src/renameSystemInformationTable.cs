/*
 * Drops device_location, device_value_change and system_information, then creates
 * system_states_icons along with new versions of device_location and device_value_change. Every
 * dropped table loses its rows, and the new tables start empty. device_location is now keyed by
 * (PceId, DeviceId) with a cascading foreign key to pce. device_value_change is keyed by device,
 * datapoint and time, and DeviceValueChangeId is kept unique. Down drops the three new tables and
 * recreates only system_information, with four columns.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class renameSystemInformationTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // device_location is dropped and rebuilt rather than altered, so its old rows, keys
            // and indexes go with it.
            migrationBuilder.DropTable(
                name: "device_location");

            migrationBuilder.DropTable(
                name: "device_value_change");

            migrationBuilder.DropTable(
                name: "system_information");

            // IconInformationId is generated by the server on insert. IconCode and Icon are
            // optional, capped at 50 characters, and On is a required boolean.
            migrationBuilder.CreateTable(
                name: "system_states_icons",
                columns: table => new
                {
                    IconInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IconCode = table.Column<string>(maxLength: 50, nullable: true),
                    Icon = table.Column<string>(maxLength: 50, nullable: true),
                    DeviceCounterState = table.Column<int>(nullable: false),
                    On = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_system_states_icons", x => x.IconInformationId);
                });

            // LogicName may be null and holds at most 100 characters. DeviceId, LocationId and
            // Datapoint are required.
            migrationBuilder.CreateTable(
                name: "device_location",
                columns: table => new
                {
                    PceId = table.Column<int>(nullable: false),
                    DeviceId = table.Column<int>(nullable: false),
                    LocationId = table.Column<int>(nullable: false),
                    LogicName = table.Column<string>(maxLength: 100, nullable: true),
                    Datapoint = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // One row per (PceId, DeviceId): (1, 10) and (2, 10) can coexist, but a second
                    // (1, 10) is rejected.
                    table.PrimaryKey("PK_device_location", x => new { x.PceId, x.DeviceId });
                    // Cascade: deleting a pce row also deletes every device_location row that
                    // carries its PceId.
                    table.ForeignKey(
                        name: "device_location_pce_id_fk",
                        column: x => x.PceId,
                        principalTable: "pce",
                        principalColumn: "PceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // OldValue and NewValue are required binary values of at most 255 bytes. HasOldValue
            // and HasNewValue are separate required flags.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    DeviceId = table.Column<int>(nullable: false),
                    Datapoint = table.Column<int>(nullable: false),
                    DateTime = table.Column<DateTime>(nullable: false),
                    NewType = table.Column<byte>(nullable: false),
                    NewValue = table.Column<byte[]>(type: "VARBINARY(255)", nullable: false),
                    OldType = table.Column<byte>(nullable: false),
                    OldValue = table.Column<byte[]>(type: "VARBINARY(255)", nullable: false),
                    HasOldValue = table.Column<bool>(nullable: false),
                    HasNewValue = table.Column<bool>(nullable: false),
                    LocationId = table.Column<int>(nullable: false),
                    DeviceValueChangeId = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                },
                constraints: table =>
                {
                    // Rows are identified by device, datapoint and timestamp, so a second change
                    // for the same device and datapoint at the same DateTime is rejected.
                    table.PrimaryKey("PK_device_value_change", x => new { x.DeviceId, x.Datapoint, x.DateTime });
                    // MySQL requires an auto-increment column to be indexed, and this unique
                    // constraint provides that index. It also lets DeviceValueChangeId identify a
                    // row on its own.
                    table.UniqueConstraint("AK_device_value_change_DeviceValueChangeId", x => x.DeviceValueChangeId);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows in all three new tables are discarded.
            migrationBuilder.DropTable(
                name: "system_states_icons");

            migrationBuilder.DropTable(
                name: "device_location");

            migrationBuilder.DropTable(
                name: "device_value_change");

            // Recreated empty, with SystemInformationId as the identity key.
            migrationBuilder.CreateTable(
                name: "system_information",
                columns: table => new
                {
                    SystemInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Icon = table.Column<string>(maxLength: 50, nullable: true),
                    IconCode = table.Column<string>(maxLength: 50, nullable: true),
                    DeviceCounterState = table.Column<int>(nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_system_information", x => x.SystemInformationId);
                });
        }
    }
}
