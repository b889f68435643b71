/*
 * Adds group 8 device types 11 and 14, two switch actuator variants, and Down deletes the same two
 * pairs.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241007081608_HeaterDeviceTypes")]
    public class HeaterDeviceTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The two rows share group 8 and differ in type id and in the 16 A or 20 A rating in
            // their names.
            migrationBuilder.InsertData(
                table: "devicetypes",
                columns: new[] { "DeviceTypeGroupId", "DeviceTypeId", "Name" },
                values: new object[,]
                {
                    { 8, 11, "Switch Actuator 3-Ch / 16 A" },
                    { 8, 14, "Switch Actuator 3-Ch / 20 A" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes match group and type together, so type 11 or 14 rows in other groups are
            // left alone.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 11 });

            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 14 });
        }
    }
}
