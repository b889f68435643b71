/*
 * Creates tbljournalentry, seeds type rows 23 and 24 in tbljournalentrytypelist, and copies every
 * tbljournal row into the new table. The copy runs last, so the table, its foreign key, its index
 * and the seed rows all exist before any data arrives. tbljournal itself is left in place. Down
 * drops the new table, losing both copied and later entries, and then deletes the two seed rows.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddiCallJournalTables : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // JournalEntryId is auto-increment. Severity and TypeCategory are MySQL enum columns,
            // so only the listed members are valid values.
            migrationBuilder.CreateTable(
                name: "tbljournalentry",
                columns: table => new
                {
                    JournalEntryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    JournalTypeId = table.Column<int>(type: "int", nullable: false),
                    UnitSubIdName = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    JournalId = table.Column<int>(type: "int", nullable: false),
                    TypeData = table.Column<string>(type: "varchar(1024)", maxLength: 1024, nullable: false),
                    Created = table.Column<DateTime>(type: "datetime", nullable: false),
                    Severity = table.Column<string>(type: "enum('Debug','Info','Warning','Error','Critical')", maxLength: 8, nullable: false),
                    TypeCategory = table.Column<string>(type: "enum('Default','Door','SHL','AO','Audio','Schedules','WDD')", maxLength: 10, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbljournalentry", x => x.JournalEntryId);
                    // Each entry must name an existing type, and deleting a type deletes its
                    // entries.
                    table.ForeignKey(
                        name: "FK_tbljournalentry_tbljournalentrytypelist_JournalTypeId",
                        column: x => x.JournalTypeId,
                        principalTable: "tbljournalentrytypelist",
                        principalColumn: "JournalEntryTypeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Type ids 23 and 24 must not already exist, or the insert fails on the key.
            migrationBuilder.InsertData(
                table: "tbljournalentrytypelist",
                columns: new[] { "CultureKey", "DisplayMessage", "JournalEntryTypeId", "JournalType", "Severity", "TypeCategory" },
                values: new object[] { "AudioShutdown", "AO device turned off LED audio path active", 23, "Device", "Info", "AO" });

            migrationBuilder.InsertData(
                table: "tbljournalentrytypelist",
                columns: new[] { "CultureKey", "DisplayMessage", "JournalEntryTypeId", "JournalType", "Severity", "TypeCategory" },
                values: new object[] { "AudioLedShutdown", "AO device turned off speaker audio path active", 24, "Device", "Info", "AO" });

            // This index on JournalTypeId serves lookups and foreign-key checks by type.
            migrationBuilder.CreateIndex(
                name: "IX_tbljournalentry_JournalTypeId",
                table: "tbljournalentry",
                column: "JournalTypeId");

            // Copies every column except the key, so the copied rows get new JournalEntryId
            // values. A source row whose JournalTypeId has no matching type row makes the whole
            // statement fail on the foreign key.
            migrationBuilder.Sql("INSERT INTO tbljournalentry (JournalTypeId, UnitSubIdName, JournalId, TypeData, Created, Severity, TypeCategory) SELECT JournalTypeId,UnitSubIdName,JournalId,TypeData,Created,Severity,TypeCategory FROM tbljournal; ");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table first removes its foreign key before the type rows are deleted.
            migrationBuilder.DropTable(
                name: "tbljournalentry");

            // Only ids 23 and 24 are removed; all other type rows stay.
            migrationBuilder.DeleteData(
                table: "tbljournalentrytypelist",
                keyColumn: "JournalEntryTypeId",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "tbljournalentrytypelist",
                keyColumn: "JournalEntryTypeId",
                keyValue: 24);
        }
    }
}
