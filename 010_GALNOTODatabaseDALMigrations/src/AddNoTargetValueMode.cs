/*
 * Adds a required int column no_target_value_mode to user_active_command on Up and drops it on
 * Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddNoTargetValueMode : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // defaultValue 0 fills the new NOT NULL column for rows that already exist, which
            // otherwise would have no value for it.
            migrationBuilder.AddColumn<int>(
                name: "no_target_value_mode",
                table: "user_active_command",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "no_target_value_mode",
                table: "user_active_command");
        }
    }
}
