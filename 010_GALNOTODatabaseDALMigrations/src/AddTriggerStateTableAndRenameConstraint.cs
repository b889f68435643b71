/*
 * Replaces the iconInformation and iconState tables with system_information and system_state,
 * which have the same layout. It also moves the primary key of configuration_device_type_file from
 * the pair (DeviceTypeId, FileName) to the single Id column. Up drops the old tables outright, so
 * their rows are not copied into the new ones. Down reverses each step: it drops the new tables,
 * restores the two-column key and recreates both icon tables empty, with their SystemState index.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTriggerStateTableAndRenameConstraint : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping iconInformation also removes its indexes and rows.
            migrationBuilder.DropTable(
                name: "iconInformation");

            // iconState rows are discarded as well. system_state below starts empty.
            migrationBuilder.DropTable(
                name: "iconState");

            // A table can have only one primary key, so the existing one is dropped before the new
            // one is added.
            migrationBuilder.DropPrimaryKey(
                name: "PK_configuration_device_type_file",
                table: "configuration_device_type_file");

            // Every existing row needs a distinct, non-null Id for this key to be created.
            migrationBuilder.AddPrimaryKey(
                name: "PK_configuration_device_type_fileId",
                table: "configuration_device_type_file",
                column: "Id");

            // SystemInformationId is assigned by the server on insert. Icon and IconCode are
            // optional text of at most 50 characters.
            migrationBuilder.CreateTable(
                name: "system_information",
                columns: table => new
                {
                    SystemInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Icon = table.Column<string>(maxLength: 50, nullable: true),
                    IconCode = table.Column<string>(maxLength: 50, nullable: true),
                    DeviceCounterState = table.Column<int>(nullable: false),
                    SystemState = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_system_information", x => x.SystemInformationId);
                });

            // Same columns as iconState, with SystemInformationId in place of IconInformationId.
            migrationBuilder.CreateTable(
                name: "system_state",
                columns: table => new
                {
                    SystemInformationId = table.Column<int>(nullable: false),
                    StateCombinationId = table.Column<string>(maxLength: 36, nullable: false),
                    Index = table.Column<int>(nullable: false),
                    Value = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // One row per (SystemInformationId, StateCombinationId) pair: (3, "x") and (3,
                    // "y") can coexist, but a second (3, "x") cannot.
                    table.PrimaryKey("PK_system_state", x => new { x.SystemInformationId, x.StateCombinationId });
                });

            // Created after its table. It serves lookups on system_information by SystemState.
            migrationBuilder.CreateIndex(
                name: "system_information_state_id_idx",
                table: "system_information",
                column: "SystemState");
        }

        /// <summary>
        /// Down removes the new tables first, so the key swap and the icon tables are restored
        /// without them in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "system_information");

            migrationBuilder.DropTable(
                name: "system_state");

            // Reverts the key swap in the same drop-then-add order as Up.
            migrationBuilder.DropPrimaryKey(
                name: "PK_configuration_device_type_fileId",
                table: "configuration_device_type_file");

            // Restoring the two-column key needs every (DeviceTypeId, FileName) pair to be unique.
            // Two rows for device type 4 with the same file name would make this step fail.
            migrationBuilder.AddPrimaryKey(
                name: "PK_configuration_device_type_file",
                table: "configuration_device_type_file",
                columns: new[] { "DeviceTypeId", "FileName" });

            // Recreated without any rows, with Icon rather than IconName as the name column.
            migrationBuilder.CreateTable(
                name: "iconInformation",
                columns: table => new
                {
                    IconInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceCounterState = table.Column<int>(nullable: false),
                    Icon = table.Column<string>(maxLength: 50, nullable: true),
                    IconCode = table.Column<string>(maxLength: 50, nullable: true),
                    SystemState = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_iconInformation", x => x.IconInformationId);
                });

            migrationBuilder.CreateTable(
                name: "iconState",
                columns: table => new
                {
                    IconInformationId = table.Column<int>(nullable: false),
                    StateCombinationId = table.Column<string>(maxLength: 36, nullable: false),
                    Index = table.Column<int>(nullable: false),
                    Value = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_iconState", x => new { x.IconInformationId, x.StateCombinationId });
                });

            // Restores the SystemState index under the name AddIconInformationTable gave it.
            migrationBuilder.CreateIndex(
                name: "IX_icon_information_system_state_idx",
                table: "iconInformation",
                column: "SystemState");
        }
    }
}
