/*
 * Adds a non-unique index, IX_MessageLogs_Timestamp, on MessageLogs.Timestamp and drops it on
 * downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class MessageLogMapping : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The index is not unique, so several log rows may share one timestamp. It supports
            // filtering and sorting by time.
            migrationBuilder.CreateIndex(
                name: "IX_MessageLogs_Timestamp",
                table: "MessageLogs",
                column: "Timestamp");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_MessageLogs_Timestamp",
                table: "MessageLogs");
        }
    }
}
