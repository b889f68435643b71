/*
 * EF Core migration that gives the device class row with logical_interface 1 a new icon name and
 * refreshes its last_changed stamp. Reverting writes only last_changed back, so the icon name
 * stays as Up set it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220304085532_AddRainSensorIcon")]
    public class AddRainSensorIcon : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Writes a fixed last_changed value first. The raw SQL below then replaces it with the
            // database server's clock.
            migrationBuilder.UpdateData(
                table: "shl_device_class",
                keyColumn: "logical_interface",
                keyValue: 1,
                column: "last_changed",
                value: new DateTime(2022, 3, 4, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Passing false keeps each raw statement inside the migration's transaction.
            migrationBuilder.Sql("UPDATE shl_device_class SET deviceclass_icon_name = 'Weather-Cloudy-Weak.Plain.Night-SAT-002655' WHERE logical_interface = 1", false);
            migrationBuilder.Sql("UPDATE shl_device_class SET last_changed = NOW() WHERE logical_interface = 1", false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restores the earlier fixed last_changed value for the same row.
            migrationBuilder.UpdateData(
                table: "shl_device_class",
                keyColumn: "logical_interface",
                keyValue: 1,
                column: "last_changed",
                value: new DateTime(2022, 2, 24, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}
