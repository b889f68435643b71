/*
 * Adds a non-nullable HasError bit column to tblshldevice, with existing rows set to false, and
 * drops it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHasErrorToShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default lets a NOT NULL column be added to a table that already holds
            // rows.
            migrationBuilder.AddColumn<bool>(
                name: "HasError",
                table: "tblshldevice",
                type: "bit(1)",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "tblshldevice");
        }
    }
}
