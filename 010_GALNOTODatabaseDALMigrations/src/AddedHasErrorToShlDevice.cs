/*
 * Adds a required int HasError column to YOUSmartHomeDevice; Down drops it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedHasErrorToShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Default 0 fills every existing device row, so no row is left without a value.
            migrationBuilder.AddColumn<int>(
                name: "HasError",
                table: "YOUSmartHomeDevice",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "YOUSmartHomeDevice");
        }
    }
}
