/*
 * Moves a MySQL database between two schema states as an Entity Framework Core migration. Up sets
 * the database collation, creates the defaulthvacmodesettingstemp table and seeds ten
 * defaulthvacmodesettingsvp rows. It then indexes and links the defaulthvacmodesettingsvp and
 * hvacmodevp tables to their parent tables with foreign keys. Down undoes these steps in a
 * different order: foreign keys first, then the new table and indexes, and last the seeded rows,
 * deleted one by one by id.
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
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241126140840_AddedDefaultHVACModesSetpointTemperature")]
    public partial class AddedDefaultHVACModesSetpointTemperature : Migration
    {
        /// <summary>
        /// Runs the steps top to bottom, so the seed rows are already in place when the foreign key
        /// on defaultHvacModeSettingsId is added and are checked against defaulthvacmodesettings at
        /// that point.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sets the default collation for the whole database, which applies to tables created
            // later without their own collation rather than to this one table.
            migrationBuilder.AlterDatabase()
                .Annotation("Relational:Collation", "utf8_unicode_ci");

            // The new table gets only a primary key: DefaultHVACModeSettingsId is a plain int with
            // no foreign key or index, so nothing stops it holding an id with no parent row.
            migrationBuilder.CreateTable(
                name: "defaulthvacmodesettingstemp",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    HeatingSetpointTemp = table.Column<double>(type: "double", nullable: false),
                    CoolingSetpointTemp = table.Column<double>(type: "double", nullable: false),
                    DefaultHVACModeSettingsId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Id is filled by MySQL auto-increment (the IdentityColumn strategy above), so
                    // inserts into this table leave Id out.
                    table.PrimaryKey("PK_defaulthvacmodesettingstemp", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Writes two rows for each defaultHvacModeSettingsId from 1 to 5, a
            // HEATINGSETPOINTTEMP row and a COOLINGSETPOINTTEMP row, with fixed ids 39 to 48. For
            // example, id 41 is the heating row for settings 2 and id 42 its cooling row. The ids
            // are explicit, so any existing row with one of these ids makes the insert fail with a
            // duplicate key. Settings ids 1 to 5 must also exist, or adding the foreign key
            // further down fails.
            migrationBuilder.InsertData(
                table: "defaulthvacmodesettingsvp",
                columns: new[] { "id", "dateTimeCreated", "dateTimeModified", "defaultHvacModeSettingsId", "description", "extstreamid", "vPName" },
                values: new object[,]
                {
                    { 39, new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), 1, null, null, "HEATINGSETPOINTTEMP" },
                    { 40, new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), 1, null, null, "COOLINGSETPOINTTEMP" },
                    { 41, new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), 2, null, null, "HEATINGSETPOINTTEMP" },
                    { 42, new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), 2, null, null, "COOLINGSETPOINTTEMP" },
                    { 43, new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), 3, null, null, "HEATINGSETPOINTTEMP" },
                    { 44, new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), 3, null, null, "COOLINGSETPOINTTEMP" },
                    { 45, new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), 4, null, null, "HEATINGSETPOINTTEMP" },
                    { 46, new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), 4, null, null, "COOLINGSETPOINTTEMP" },
                    { 47, new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), 5, null, null, "HEATINGSETPOINTTEMP" },
                    { 48, new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), new DateTime(2024, 11, 6, 0, 0, 0, 0, DateTimeKind.Local), 5, null, null, "COOLINGSETPOINTTEMP" }
                });

            // Indexes the column that the defaulthvacmodeVaPa foreign key will use, before that
            // key is created.
            migrationBuilder.CreateIndex(
                name: "defaultHvacModeSettingsVPId",
                table: "defaulthvacmodesettingsvp",
                column: "defaultHvacModeSettingsId");

            // Same pattern for hvacmodevp: the index on hvacModeId comes before the hvacModeVaPa
            // key.
            migrationBuilder.CreateIndex(
                name: "hvacModeVPId",
                table: "hvacmodevp",
                column: "hvacModeId");

            // Restrict means a defaulthvacmodesettings row cannot be deleted while
            // defaulthvacmodesettingsvp rows, including the seeded ones, still point at it.
            migrationBuilder.AddForeignKey(
                name: "defaulthvacmodeVaPa",
                table: "defaulthvacmodesettingsvp",
                column: "defaultHvacModeSettingsId",
                principalTable: "defaulthvacmodesettings",
                principalColumn: "id",
                onDelete: ReferentialAction.Restrict);

            // Deleting an hvacmode row is refused while hvacmodevp rows reference it.
            migrationBuilder.AddForeignKey(
                name: "hvacModeVaPa",
                table: "hvacmodevp",
                column: "hvacModeId",
                principalTable: "hvacmode",
                principalColumn: "id",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Reverses Up. The seeded rows are deleted last, after the foreign keys are gone, so
        /// Restrict no longer applies.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign keys are dropped before their indexes, because MySQL will not drop an
            // index that a foreign key still needs.
            migrationBuilder.DropForeignKey(
                name: "defaulthvacmodeVaPa",
                table: "defaulthvacmodesettingsvp");

            migrationBuilder.DropForeignKey(
                name: "hvacModeVaPa",
                table: "hvacmodevp");

            // Dropping the table also discards any data written to it since Up ran.
            migrationBuilder.DropTable(
                name: "defaulthvacmodesettingstemp");

            migrationBuilder.DropIndex(
                name: "defaultHvacModeSettingsVPId",
                table: "defaulthvacmodesettingsvp");

            migrationBuilder.DropIndex(
                name: "hvacModeVPId",
                table: "hvacmodevp");

            // One DeleteData per seeded row, keyed on the fixed ids 39 to 48 used by InsertData in
            // Up. If a seed id changes there, the matching call here must change with it.
            migrationBuilder.DeleteData(
                table: "defaulthvacmodesettingsvp",
                keyColumn: "id",
                keyValue: 39);

            migrationBuilder.DeleteData(
                table: "defaulthvacmodesettingsvp",
                keyColumn: "id",
                keyValue: 40);

            migrationBuilder.DeleteData(
                table: "defaulthvacmodesettingsvp",
                keyColumn: "id",
                keyValue: 41);

            migrationBuilder.DeleteData(
                table: "defaulthvacmodesettingsvp",
                keyColumn: "id",
                keyValue: 42);

            migrationBuilder.DeleteData(
                table: "defaulthvacmodesettingsvp",
                keyColumn: "id",
                keyValue: 43);

            migrationBuilder.DeleteData(
                table: "defaulthvacmodesettingsvp",
                keyColumn: "id",
                keyValue: 44);

            migrationBuilder.DeleteData(
                table: "defaulthvacmodesettingsvp",
                keyColumn: "id",
                keyValue: 45);

            migrationBuilder.DeleteData(
                table: "defaulthvacmodesettingsvp",
                keyColumn: "id",
                keyValue: 46);

            migrationBuilder.DeleteData(
                table: "defaulthvacmodesettingsvp",
                keyColumn: "id",
                keyValue: 47);

            migrationBuilder.DeleteData(
                table: "defaulthvacmodesettingsvp",
                keyColumn: "id",
                keyValue: 48);
        }
    }
}
