/*
 * Adds four required int counters, btCalls, ipCalls, pfCalls and serialCalls, to ApiAccountIdLogs,
 * and removes them on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ApiXAccountIdAddedPeriod : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each counter defaults to 0. Log rows written before this migration therefore show no
            // calls of that kind, while their existing Calls value is left as it was.
            migrationBuilder.AddColumn<int>(
                name: "btCalls",
                table: "ApiAccountIdLogs",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // ipCalls follows the same rule: it is NOT NULL and starts at 0 in existing rows.
            migrationBuilder.AddColumn<int>(
                name: "ipCalls",
                table: "ApiAccountIdLogs",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "pfCalls",
                table: "ApiAccountIdLogs",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // serialCalls is the last of the four. None of them depends on another, so the order
            // of these steps does not matter.
            migrationBuilder.AddColumn<int>(
                name: "serialCalls",
                table: "ApiAccountIdLogs",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the columns in the order Up added them, and every per-kind count is lost.
            migrationBuilder.DropColumn(
                name: "btCalls",
                table: "ApiAccountIdLogs");

            migrationBuilder.DropColumn(
                name: "ipCalls",
                table: "ApiAccountIdLogs");

            migrationBuilder.DropColumn(
                name: "pfCalls",
                table: "ApiAccountIdLogs");

            migrationBuilder.DropColumn(
                name: "serialCalls",
                table: "ApiAccountIdLogs");
        }
    }
}
