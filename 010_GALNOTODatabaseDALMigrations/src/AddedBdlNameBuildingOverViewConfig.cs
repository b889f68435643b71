/*
 * Adds a not-null longtext column, BdlName, to buildingoverviewconfig, and drops it on Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedBdlNameBuildingOverViewConfig : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Since the column is not null, every existing configuration row receives the
            // empty-string default.
            migrationBuilder.AddColumn<string>(
                name: "BdlName",
                table: "buildingoverviewconfig",
                type: "longtext",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored name.
            migrationBuilder.DropColumn(
                name: "BdlName",
                table: "buildingoverviewconfig");
        }
    }
}
