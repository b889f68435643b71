/*
 * Adds a non-null integer HasError column to IssueDeviceList, and Down drops it again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class HasErrorColumnIssueDeviceList : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-null, existing rows get the default value 0.
            migrationBuilder.AddColumn<int>(
                name: "HasError",
                table: "IssueDeviceList",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0,
                comment: "Error code");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any error codes stored in it.
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "IssueDeviceList");
        }
    }
}
