/*
 * An Entity Framework Core migration that adds a device-error table and an energy-monitoring
 * table, both keyed by device type, then seeds two error rows for device type 1. Up creates the
 * tables, inserts the rows, indexes them, then rewrites the rows' description keys. Down drops
 * both tables, which also removes the seeded rows.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210901110415_AddPluginEnergyMonitoring")]
    public partial class AddPluginEnergyMonitoring : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row links a device type and error code to a description key of at most 127
            // characters.
            migrationBuilder.CreateTable(
                name: "DeviceErrorV?",
                columns: table => new
                {
                    deviceType = table.Column<int>(type: "int", nullable: false),
                    errorCode = table.Column<int>(type: "int", nullable: false),
                    errorDescriptionLanguageKey = table.Column<string>(type: "varchar(127)", maxLength: 127, nullable: false)
                },
                constraints: table =>
                {
                    // With the composite key, one device type can have many error codes, but each
                    // (deviceType, errorCode) pair appears once.
                    table.PrimaryKey("PK_DeviceErrorV?", x => new { x.deviceType, x.errorCode });
                    table.ForeignKey(
                        name: "FK_DeviceErrorV?_DeviceTypeV?_deviceType",
                        column: x => x.deviceType,
                        principalTable: "DeviceTypeV?",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Every (deviceType, errorCode) pair must already exist in PluginError?, so
                    // the seed insert below fails unless rows (1, 0) and (1, 1) exist there.
                    // Deleting a parent row also deletes matching rows here.
                    table.ForeignKey(
                        name: "FK_DeviceErrorV?_PluginError_deviceType_errorCode",
                        columns: x => new { x.deviceType, x.errorCode },
                        principalTable: "PluginError?",
                        principalColumns: new[] { "deviceType", "errorCode" },
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "PluginEnergyMonitoring?",
                columns: table => new
                {
                    deviceType = table.Column<int>(type: "int", nullable: false),
                    id = table.Column<int>(type: "int", nullable: false, comment: "Unique identifier"),
                    kind = table.Column<string>(type: "varchar(65)", maxLength: 65, nullable: false)
                },
                constraints: table =>
                {
                    // Ids are unique only within a device type, so (1, 5) and (2, 5) can both
                    // exist.
                    table.PrimaryKey("PK_PluginEnergyMonitoring?", x => new { x.deviceType, x.id });
                    table.ForeignKey(
                        name: "FK_PluginEnergyMonitoring?_DeviceTypeV?_deviceType",
                        column: x => x.deviceType,
                        principalTable: "DeviceTypeV?",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Inserting after both tables exist lets the foreign keys be checked against
            // DeviceTypeV? and PluginError?.
            migrationBuilder.InsertData(
                table: "DeviceErrorV?",
                columns: new[] { "deviceType", "errorCode", "errorDescriptionLanguageKey" },
                values: new object[,]
                {
                    { 1, 0, ":.id.718695488.718699280" },
                    { 1, 1, ":.id.718695488.1154959031" }
                });

            migrationBuilder.CreateIndex(
                name: "IX_DeviceErrorV?_deviceType_errorCode",
                table: "DeviceErrorV?",
                columns: new[] { "deviceType", "errorCode" });

            // This overwrites the key inserted above for (1, 0), so after Up the row holds this
            // value rather than the inserted one. The next call does the same for (1, 1).
            migrationBuilder.UpdateData(
                table: "DeviceErrorV?",
                keyColumns: new[] { "deviceType", "errorCode" },
                keyValues: new object[] { 1, 0 },
                column: "errorDescriptionLanguageKey",
                value: ":.id.87884277.87903869");

            migrationBuilder.UpdateData(
                table: "DeviceErrorV?",
                keyColumns: new[] { "deviceType", "errorCode" },
                keyValues: new object[] { 1, 1 },
                column: "errorDescriptionLanguageKey",
                value: ":.id.87884277.86013136");

            // This index covers only deviceType, the column used by this table's foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_PluginEnergyMonitoring?_deviceType",
                table: "PluginEnergyMonitoring?",
                column: "deviceType");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither table references the other, so the drop order does not matter here.
            migrationBuilder.DropTable(
                name: "DeviceErrorV?");

            migrationBuilder.DropTable(
                name: "PluginEnergyMonitoring?");
        }
    }
}
