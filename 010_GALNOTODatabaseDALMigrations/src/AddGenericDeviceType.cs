/*
 * Adds group 8 device types 239, 240 and 241 in one batch insert; Down deletes the same three
 * (group, type) pairs one by one.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241212075639_UPD-AddGenericDeviceType")]
    public class AddGenericDeviceType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The rows share group 8 and differ only in type id and name.
            migrationBuilder.InsertData(
                table: "devicetypes",
                columns: new[] { "DeviceTypeGroupId", "DeviceTypeId", "Name" },
                values: new object[,]
                {
                    { 8, 239, "Generic MIP Device LC1XX" },
                    { 8, 240, "Generic MIP Device LC55X" },
                    { 8, 241, "Generic MIP Device LC50X" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes match on the pair, so rows with the same type id in other groups stay.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 239 });

            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 240 });

            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 241 });
        }
    }
}
