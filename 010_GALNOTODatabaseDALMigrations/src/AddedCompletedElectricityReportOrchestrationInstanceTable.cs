/*
 * Creates completed_electricity_report_execution and logs the step as row 6. The table keeps one
 * row per execution_id, holding a device GUID, a recipient, and the from and until dates of the
 * covered period. Down removes the log row and then drops the table.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedCompletedElectricityReportOrchestrationInstanceTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is a caller-supplied execution_id string of up to 64 characters rather than
            // a generated int, so inserting the same id twice fails on the primary key; from_date
            // and until_date use the SQL date type, so any time of day in their DateTime values is
            // not stored.
            migrationBuilder.CreateTable(
                name: "completed_electricity_report_execution",
                columns: table => new
                {
                    execution_id = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                        .Annotation("MySQL:CharSet", "utf8mb3"),
                    shl_device_guid = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false)
                        .Annotation("MySQL:CharSet", "utf8mb3"),
                    recipient = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                        .Annotation("MySQL:CharSet", "utf8mb3"),
                    from_date = table.Column<DateTime>(type: "date", nullable: false),
                    until_date = table.Column<DateTime>(type: "date", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__complete__BD7DF17524F4BFB3", x => x.execution_id);
                })
                .Annotation("MySQL:CharSet", "utf8mb3");

            // Log id 6 is fixed, so running Up while that row already exists fails on the
            // duplicate key.
            migrationBuilder.InsertData(
                table: "_log_migration",
                columns: new[] { "id", "created", "data", "type", "updated" },
                values: new object[] { 6, 1728674495, "{\"classname\":\"AddedCompletedElectricityReportOrchestrationInstanceTable\"}", 2, 0 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes log row 6 as well, so Up can insert it again.
            migrationBuilder.DeleteData(
                table: "_log_migration",
                keyColumn: "id",
                keyValue: 6);

            // The table is dropped after the log row, which mirrors Up in reverse.
            migrationBuilder.DropTable(
                name: "completed_electricity_report_execution");
        }
    }
}
