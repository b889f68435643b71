/*
 * Adds a required int HasError column to YOUSmartHomeSwitching and YOUSmartHomeSound; Down drops
 * both.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateQuavaNor4 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Default 0 fills every existing switching row.
            migrationBuilder.AddColumn<int>(
                name: "HasError",
                table: "YOUSmartHomeSwitching",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The same default fills every existing sound row.
            migrationBuilder.AddColumn<int>(
                name: "HasError",
                table: "YOUSmartHomeSound",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "YOUSmartHomeSwitching");

            migrationBuilder.DropColumn(
                name: "HasError",
                table: "YOUSmartHomeSound");
        }
    }
}
