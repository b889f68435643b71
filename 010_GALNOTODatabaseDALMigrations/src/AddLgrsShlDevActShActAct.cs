/*
 * Adds ExecuteAlerts, ExecuteInterventions and IsAutomatic as non-null boolean columns to
 * LgrsDeviceAction, which AddLgrsDeviceAction creates without them, and drops the three on
 * rollback.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddLgrsShlDevActShActAct : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table must already exist, so this runs after AddLgrsDeviceAction. Rows already
            // stored read false for each new flag, taken from defaultValue.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "LgrsDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "LgrsDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "LgrsDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // When migrations are reverted in order, the Down of RemoveUvcDevShlActFkFields
            // re-adds these columns before this Down drops them again. Values stored in them are
            // lost.
            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "LgrsDeviceAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "LgrsDeviceAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "LgrsDeviceAction");
        }
    }
}
