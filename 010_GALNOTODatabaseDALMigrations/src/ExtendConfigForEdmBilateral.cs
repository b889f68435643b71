/*
 * Adds one EDM configuration entry, CSV-REPORT-ZIP-FOLDER, with an empty KeyValue to
 * GalnotoConfigurations, and deletes it on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ExtendConfigForEdmBilateral : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // KeyValueID is left out, so the database generates it.
            migrationBuilder.InsertData(
                table: "GalnotoConfigurations",
                columns: new[] { "KeyGroup", "KeyName", "KeyValue" },
                values: new object[] { "EDM", "CSV-REPORT-ZIP-FOLDER", "" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down finds the row by KeyGroup and KeyName, not by ID. If several rows share that
            // pair, all of them are deleted.
            migrationBuilder.DeleteData(
                table: "GalnotoConfigurations",
                keyColumns: new[] { "KeyGroup", "KeyName" },
                keyValues: new object[] { "EDM", "CSV-REPORT-ZIP-FOLDER" });
        }
    }
}
