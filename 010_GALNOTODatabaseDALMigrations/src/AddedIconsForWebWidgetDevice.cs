/*
 * Adds a WebWidget icon row to pm_deviceicons through raw SQL, then sets device 1 in pm_devices to
 * use that icon and updates its timestamp. The insert runs before the update so that icon id 38
 * already exists when the device row points to it.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIconsForWebWidgetDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id is fixed at 38 so the following UpdateData can refer to it directly.
            migrationBuilder.Sql(@"
    INSERT INTO pm_deviceicons (id, description, pathToIcon) VALUES
    (38,'WebWidget Icon','img/icons/svg/device-icons/WebWidget.svg');");

            migrationBuilder.UpdateData(
                table: "pm_devices",
                keyColumn: "id",
                keyValue: 1,
                columns: new[] { "DeviceIconId", "updatedAt" },
                values: new object[] { 38, new DateTime(2024, 8, 6, 0, 0, 0, 0, DateTimeKind.Unspecified) });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only updatedAt is written back here. DeviceIconId and the inserted icon row stay as
            // they are.
            migrationBuilder.UpdateData(
                table: "pm_devices",
                keyColumn: "id",
                keyValue: 1,
                column: "updatedAt",
                value: new DateTime(2024, 5, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}
