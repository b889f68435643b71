/*
 * Adds a required mission name column to package plans and a Waiting panel tour state; Down
 * removes both in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddMissionNameToPackagePlan : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL with a default, so existing package plans receive the default
            // value, and so do new rows that omit the name. It is capped at 255 characters in
            // utf8mb4.
            migrationBuilder.AddColumn<string>(
                name: "c_mission_name",
                table: "package_plans",
                maxLength: 255,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Needs the c_panel_tour_states table to exist already, and the key Waiting must not
            // be present yet.
            migrationBuilder.InsertData(
                table: "c_panel_tour_states",
                columns: new[] { "c_panel_tour_state", "c_editable", "c_name" },
                values: new object[] { "Waiting", (sbyte)1, "Waiting" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "c_panel_tour_states",
                keyColumn: "c_panel_tour_state",
                keyValue: "Waiting");

            migrationBuilder.DropColumn(
                name: "c_mission_name",
                table: "package_plans");
        }
    }
}
