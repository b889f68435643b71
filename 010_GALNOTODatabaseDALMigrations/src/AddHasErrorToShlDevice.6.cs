/*
 * Gives shl_device a required has_error flag in Up and drops it again in Down, which discards the
 * stored values.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHasErrorToShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // NOT NULL with default 0 lets the column be added to a populated table, each existing
            // row receiving 0.
            migrationBuilder.AddColumn<sbyte>(
                name: "has_error",
                table: "shl_device",
                nullable: false,
                defaultValue: (sbyte)0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "has_error",
                table: "shl_device");
        }
    }
}
