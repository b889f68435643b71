/*
 * Seeds the ShlDeviceHVACModesv2 table with 38 mode rows when applied, and removes those same 38
 * rows by Id when rolled back, so the two methods mirror each other. EF Core finds this class
 * through the Migration attribute, whose id string orders it among the other migrations and is
 * recorded in the migrations history table. The DbContext attribute binds it to GalnotoEntities.
 * Up and Down share no state; their only link is the set of Id values, which must stay identical
 * in both if either list is edited.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    using Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;

    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241126140840_AddedDefaultHVACModesSetpointTemperature")]
    public partial class AddedDefaultHVACModesSetpointTemperature : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row supplies its Id explicitly, so these Ids must not already exist in the
            // table when Up runs. Values match by position to Id, Name, ShlDeviceHVACId, and row
            // order is irrelevant since each carries its own Id. Names repeat and differ only by
            // ShlDeviceHVACId: "Alternative A3" is Id 43 with 0, Id 36 with 1 and Id 49 with 2.
            // "Alternative A2" covers ShlDeviceHVACId 3 through 16 under fourteen Ids. The first
            // 21 rows all use ShlDeviceHVACId 0.
            migrationBuilder.InsertData(
                table: "ShlDeviceHVACModesv2",
                columns: new[] { "Id", "Name", "ShlDeviceHVACId" },
                values: new object[,]
                {
                    { 5, "Freeze Protection", 0 },
                    { 6, "Boost", 0 },
                    { 7, "Boost-LWU (Boost- Late Warm Up)", 0 },
                    { 8, "Morning Warm-Up", 0 },
                    { 9, "Morning Warm-Up LWU (Morning Warm-Up - Late Warm Up)", 0 },
                    { 10, "QUIET Boost", 0 },
                    { 11, "Cool-Down", 0 },
                    { 12, "Cool-Down LCD (Cool-Down - Late Cool-Down)", 0 },
                    { 13, "Eco", 0 },
                    { 14, "Eco Turbo", 0 },
                    { 74, "Alternative C4", 0 },
                    { 73, "Alternative C3", 0 },
                    { 72, "Alternative C2", 0 },
                    { 71, "Alternative C1", 0 },
                    { 44, "Alternative B4", 0 },
                    { 70, "Alternative B3", 0 },
                    { 69, "Alternative B2", 0 },
                    { 68, "Alternative B1", 0 },
                    { 45, "Alternative A4", 0 },
                    { 75, "Alternative D4", 0 },
                    { 43, "Alternative A3", 0 },
                    { 36, "Alternative A3", 1 },
                    { 49, "Alternative A3", 2 },
                    { 39, "Alternative A2", 3 },
                    { 51, "Alternative A2", 4 },
                    { 58, "Alternative A2", 5 },
                    { 53, "Alternative A2", 6 },
                    { 56, "Alternative A2", 7 },
                    { 57, "Alternative A2", 8 },
                    { 59, "Alternative A2", 9 },
                    { 60, "Alternative A2", 10 },
                    { 61, "Alternative A2", 11 },
                    { 62, "Alternative A2", 12 },
                    { 63, "Alternative A2", 13 },
                    { 64, "Alternative A2", 14 },
                    { 65, "Alternative A2", 15 },
                    { 66, "Alternative A2", 16 },
                    { 67, "Manual", 17 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up one call per Id, keyed on the Id column, walking the Ids in ascending
            // order rather than in the order Up listed them. Each call targets a single Id value
            // on its own. Every Id deleted here matches exactly one Id inserted above: 5 through
            // 14, then the scattered Ids from 36 to 75.
            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 11);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 13);

            // Id 14 closes the contiguous block 5 to 14; the next delete jumps to 36 because Up
            // inserted no Ids from 15 to 35.
            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 14);

            // From here the Ids are the ones Up listed out of order; for example 36 is the
            // "Alternative A3" row with ShlDeviceHVACId 1.
            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 36);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 39);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 43);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 44);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 45);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 49);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 51);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 53);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 56);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 57);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 58);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 59);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 60);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 61);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 62);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 63);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 64);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 65);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 66);

            // Id 67 is the only "Manual" row, which Up inserted with ShlDeviceHVACId 17, the
            // highest ShlDeviceHVACId in the seed.
            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 67);

            // Ids 68 to 75 are ShlDeviceHVACId 0 rows: 68, 69 and 70 are "Alternative B1" to "B3",
            // 71 to 74 are "C1" to "C4", and 75 is "D4".
            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 68);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 69);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 70);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 71);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 72);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 73);

            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 74);

            // Id 75 is the highest Id Up inserted, so this call completes the 38 deletes that
            // match the 38 inserted rows.
            migrationBuilder.DeleteData(
                table: "ShlDeviceHVACModesv2",
                keyColumn: "Id",
                keyValue: 75);
        }
    }
}
