/*
 * Inserts two EDM entries, CSV-REPORT-FOLDER and CSV-REPORT-HISTORY, each with an empty KeyValue,
 * into GalnotoConfigurations. Downgrade deletes them by KeyGroup and KeyName.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class NewConfigForEdmBilateral : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The two-dimensional values array writes one row per inner entry, here two rows.
            // KeyValueID is left for the database to generate.
            migrationBuilder.InsertData(
                table: "GalnotoConfigurations",
                columns: new[] { "KeyGroup", "KeyName", "KeyValue" },
                values: new object[,]
                {
                    { "EDM", "CSV-REPORT-FOLDER", "" },
                    { "EDM", "CSV-REPORT-HISTORY", "" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DeleteData removes every row matching its KeyGroup and KeyName pair, including
            // copies inserted outside this migration.
            migrationBuilder.DeleteData(
                table: "GalnotoConfigurations",
                keyColumns: new[] { "KeyGroup", "KeyName" },
                keyValues: new object[] { "EDM", "CSV-REPORT-FOLDER" });

            // The second entry is removed in the same way as the first.
            migrationBuilder.DeleteData(
                table: "GalnotoConfigurations",
                keyColumns: new[] { "KeyGroup", "KeyName" },
                keyValues: new object[] { "EDM", "CSV-REPORT-HISTORY" });
        }
    }
}
