/*
 * Adds four nullable double columns to variable on Up, an error and a warning limit on the lower
 * and on the upper side, and drops the same four on Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class VariableUpperLowerLimit : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All four are nullable, so existing variables get NULL limits and no default value is
            // needed.
            migrationBuilder.AddColumn<double>(
                name: "lower_limit_error",
                table: "variable",
                type: "double",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "lower_limit_warning",
                table: "variable",
                type: "double",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "upper_limit_error",
                table: "variable",
                type: "double",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "upper_limit_warning",
                table: "variable",
                type: "double",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each column is dropped separately, and the limits stored in it are lost; the columns
            // are independent, so the drop order does not matter.
            migrationBuilder.DropColumn(
                name: "lower_limit_error",
                table: "variable");

            migrationBuilder.DropColumn(
                name: "lower_limit_warning",
                table: "variable");

            migrationBuilder.DropColumn(
                name: "upper_limit_error",
                table: "variable");

            migrationBuilder.DropColumn(
                name: "upper_limit_warning",
                table: "variable");
        }
    }
}
