/*
 * Adds a non-null short ReadFlag column to ShlDevice; the default fills existing rows with 0. Down
 * drops the column and its values.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddReadFlagForShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<short>(
                name: "ReadFlag",
                table: "ShlDevice",
                nullable: false,
                defaultValue: (short)0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "ReadFlag",
                table: "ShlDevice");
        }
    }
}
