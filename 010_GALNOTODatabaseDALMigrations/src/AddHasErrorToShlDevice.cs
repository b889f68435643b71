/*
 * Adds a required boolean HasError column to ShlDevice.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHasErrorToShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills existing rows, so the NOT NULL column can be added to a
            // populated table.
            migrationBuilder.AddColumn<bool>(
                name: "HasError",
                table: "ShlDevice",
                nullable: false,
                defaultValue: false);
        }
    }
}
