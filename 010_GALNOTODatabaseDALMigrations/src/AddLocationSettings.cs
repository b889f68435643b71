/*
 * An Entity Framework Core migration that adds three location columns to the
 * settings_global_presets table in Up and drops the same three in Down, so both methods must name
 * the same columns.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200109100048_AddLocationSettings")]
    public partial class AddLocationSettings : Migration
    {
        /// <summary>
        /// Existing rows get null in the nullable column and 0.0 in both non-nullable double
        /// columns, because a non-null column added to a populated table needs a default value.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "LocationLatitude",
                table: "settings_global_presets",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "LocationLongitude",
                table: "settings_global_presets",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "SunElevationAngle",
                table: "settings_global_presets",
                nullable: false,
                defaultValue: 0.0);
        }

        /// <summary>
        /// Dropping the columns discards their stored values, so re-running Up afterwards resets
        /// the doubles to 0.0.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "LocationLatitude",
                table: "settings_global_presets");

            migrationBuilder.DropColumn(
                name: "LocationLongitude",
                table: "settings_global_presets");

            migrationBuilder.DropColumn(
                name: "SunElevationAngle",
                table: "settings_global_presets");
        }
    }
}
