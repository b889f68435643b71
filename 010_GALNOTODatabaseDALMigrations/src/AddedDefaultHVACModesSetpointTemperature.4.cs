/*
 * Entity Framework Core migration that creates and seeds a table of default setpoint temperatures,
 * keyed by editor device type and HVAC mode, and adds three indexes to tbScheduleDayExceptions. Up
 * creates the table, inserts nine rows and then builds the indexes. Down drops the table and the
 * three indexes by name, so the names used here and there must stay identical.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20241126140840_AddedDefaultHVACModesSetpointTemperature")]
    public partial class AddedDefaultHVACModesSetpointTemperature : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table is created with the utf8mb4 charset; shlEditorDeviceType is capped at 177
            // characters, and every column is non-nullable.
            migrationBuilder.CreateTable(
                name: "tbHVACDefaultModesSetpointTemperature",
                columns: table => new
                {
                    intHVACDefaultModesSetpointTemperatureId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    intShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    shlEditorDeviceType = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    hvacMode = table.Column<int>(type: "int", nullable: false),
                    setpointTemperature = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key column is an identity column, but the seed below supplies explicit
                    // ids, so generated ids continue after the highest one inserted.
                    table.PrimaryKey("PK_tbHVACDefaultModesSetpointTemperature", x => x.intHVACDefaultModesSetpointTemperatureId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Values follow the order of this columns array, not the table's, so the row { 1, 0,
            // 0, 220, "shlTypeKnxSpaceCoolerPlugin" } is id 1, hvacMode 0, intShlDeviceId 0 and
            // setpointTemperature 220; each of the three device types gets three modes, all with
            // device id 0 and 220.
            migrationBuilder.InsertData(
                table: "tbHVACDefaultModesSetpointTemperature",
                columns: new[] { "intHVACDefaultModesSetpointTemperatureId", "hvacMode", "intShlDeviceId", "setpointTemperature", "shlEditorDeviceType" },
                values: new object[,]
                {
                    { 1, 0, 0, 220, "shlTypeKnxSpaceCoolerPlugin" },
                    { 2, 1, 0, 220, "shlTypeKnxSpaceCoolerPlugin" },
                    { 3, 2, 0, 220, "shlTypeKnxSpaceCoolerPlugin" },
                    { 8, 0, 0, 220, "shlTypeKnxHeaterPlugin" },
                    { 9, 1, 0, 220, "shlTypeKnxHeaterPlugin" },
                    { 10, 2, 0, 220, "shlTypeKnxHeaterPlugin" },
                    { 15, 0, 0, 220, "shlTypeGenericTHermostatRealHVAC" },
                    { 16, 1, 0, 220, "shlTypeGenericTHermostatRealHVAC" },
                    { 17, 3, 0, 220, "shlTypeGenericTHermostatRealHVAC" }
                });

            // Unique on strDate together with intScheduleDayId, so different day schedules may
            // each have an exception on the same date.
            migrationBuilder.CreateIndex(
                name: "UniqueIndex_ExceptionDate_DaySchedule",
                table: "tbScheduleDayExceptions",
                columns: new[] { "strDate", "intScheduleDayId" },
                unique: true);

            // Non-unique index on intScheduleDayId alone, for lookups by day schedule.
            migrationBuilder.CreateIndex(
                name: "IX_tbScheduleDayExceptions_intScheduleDayId",
                table: "tbScheduleDayExceptions",
                column: "intScheduleDayId");

            // Same two columns as the earlier unique index but led by intScheduleDayId, so it
            // enforces the same pairing.
            migrationBuilder.CreateIndex(
                name: "UniqueIndex_tbScheduleDayExceptions",
                table: "tbScheduleDayExceptions",
                columns: new[] { "intScheduleDayId", "strDate" },
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes the seeded rows, so no separate delete step is
            // needed.
            migrationBuilder.DropTable(
                name: "tbHVACDefaultModesSetpointTemperature");

            // The indexes belong to tbScheduleDayExceptions, so dropping the new table does not
            // remove them.
            migrationBuilder.DropIndex(
                name: "UniqueIndex_ExceptionDate_DaySchedule",
                table: "tbScheduleDayExceptions");

            migrationBuilder.DropIndex(
                name: "IX_tbScheduleDayExceptions_intScheduleDayId",
                table: "tbScheduleDayExceptions");

            // After this drop, tbScheduleDayExceptions again has none of the three indexes added
            // in Up.
            migrationBuilder.DropIndex(
                name: "UniqueIndex_tbScheduleDayExceptions",
                table: "tbScheduleDayExceptions");
        }
    }
}
