/*
 * Adds an int IsEnabled column to YOUSmartHomeLighting and to YOUShl_SmartLightingEntities; Down
 * drops both.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIsEnabledToDevicesAndCards : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-nullable with default 0, so existing lighting rows read 0 afterwards.
            migrationBuilder.AddColumn<int>(
                name: "IsEnabled",
                table: "YOUSmartHomeLighting",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Nullable with no default, so existing entity rows hold NULL, and readers must treat
            // NULL separately from 0.
            migrationBuilder.AddColumn<int>(
                name: "IsEnabled",
                table: "YOUShl_SmartLightingEntities",
                type: "int",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "IsEnabled",
                table: "YOUSmartHomeLighting");

            migrationBuilder.DropColumn(
                name: "IsEnabled",
                table: "YOUShl_SmartLightingEntities");
        }
    }
}
