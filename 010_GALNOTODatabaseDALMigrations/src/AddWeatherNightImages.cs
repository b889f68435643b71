/*
 * Fills in night-time weather image paths for icon rows of a single device code and refreshes
 * their modification time. Each row is chosen by its abbreviation plus device code through raw
 * SQL. The role row with key 1 also gets a fixed modification timestamp. Rolling back runs
 * nothing.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20251219134530_AddWeatherNightImages")]
    public partial class AddWeatherNightImages : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Matching on both Abbreviation and DeviceCode leaves same-named rows of other device
            // codes untouched; a statement that matches no row simply changes nothing.
            // CURRENT_TIMESTAMP is taken from the database clock when the statement runs. The
            // backtick quoting is MySQL syntax, so these raw statements depend on that provider.
            migrationBuilder.Sql("UPDATE `youvi_system_display_icon` SET `WeatherNightImagePath` = 'icon_weather_coverage_100_night.png', `ModifyTimestamp` = CURRENT_TIMESTAMP WHERE `Abbreviation` = 'AUC' AND `DeviceCode` = 'wettersymbol_v1';\r\n");
            migrationBuilder.Sql("UPDATE `youvi_system_display_icon` SET `WeatherNightImagePath` = 'icon_weather_coverage_70-90_few_clouds_night.png', `ModifyTimestamp` = CURRENT_TIMESTAMP WHERE `Abbreviation` = 'AUC70' AND `DeviceCode` = 'wettersymbol_v1';\r\n");
            // Unlike the icon updates, this writes a constant value, so every database that
            // applies the migration ends up with the same timestamp on role 1.
            migrationBuilder.UpdateData(
                table: "youvi_system_Role",
                keyColumn: "Id",
                keyValue: 1,
                column: "ModifyTimestamp",
                value: new DateTime(2025, 12, 15, 0, 0, 0, 0, DateTimeKind.Unspecified));

            migrationBuilder.Sql("UPDATE `youvi_system_display_icon` SET `WeatherNightImagePath` = 'icon_weather_coverage_70-90_broken_clouds_night.png', `ModifyTimestamp` = CURRENT_TIMESTAMP WHERE `Abbreviation` = 'AUR' AND `DeviceCode` = 'wettersymbol_v1';\r\n");
            migrationBuilder.Sql("UPDATE `youvi_system_display_icon` SET `WeatherNightImagePath` = 'icon_weather_coverage_50-90_scattered_clouds_night.png', `ModifyTimestamp` = CURRENT_TIMESTAMP WHERE `Abbreviation` = 'AUS' AND `DeviceCode` = 'wettersymbol_v1';\r\n");
            // This abbreviation and the next one are given the same night image file.
            migrationBuilder.Sql("UPDATE `youvi_system_display_icon` SET `WeatherNightImagePath` = 'icon_weather_partly_cloudy_day_drizzle_night.png', `ModifyTimestamp` = CURRENT_TIMESTAMP WHERE `Abbreviation` = 'AWI' AND `DeviceCode` = 'wettersymbol_v1';\r\n");
            migrationBuilder.Sql("UPDATE `youvi_system_display_icon` SET `WeatherNightImagePath` = 'icon_weather_partly_cloudy_day_drizzle_night.png', `ModifyTimestamp` = CURRENT_TIMESTAMP WHERE `Abbreviation` = 'AWI95' AND `DeviceCode` = 'wettersymbol_v1';\r\n");
            // This reuses the night image already assigned above, so two abbreviations share one
            // file.
            migrationBuilder.Sql("UPDATE `youvi_system_display_icon` SET `WeatherNightImagePath` = 'icon_weather_coverage_50-90_scattered_clouds_night.png', `ModifyTimestamp` = CURRENT_TIMESTAMP WHERE `Abbreviation` = 'AWU' AND `DeviceCode` = 'wettersymbol_v1';\r\n");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
