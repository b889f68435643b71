/*
 * Adds group 8 type 10 and moves the existing group 8 type 3 row of the same name to type 13; Down
 * moves it back to 3 and deletes type 10.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Galnoto.Database.DAL.Extensions;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240612100848_KIP-Update")]
    public class KIP_Update : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Inserted with the same name the moved row carries.
            migrationBuilder.InsertData(
                table: "devicetypes",
                columns: new[] { "DeviceTypeGroupId", "DeviceTypeId", "Name" },
                values: new object[] { 8, 10, "Universal I/O Actuator" });

            // Only the type id changes, since group and name are set to the values the WHERE
            // already requires; a (8, 3) row with another name is left as it is.
            migrationBuilder.Sql("UPDATE `devicetypes` SET `DeviceTypeGroupId` = 8, `DeviceTypeId` = 13, `Name` = 'Universal I/O Actuator' where `DeviceTypeGroupId` = 8 and `DeviceTypeId` = 3 and `Name` = 'Universal I/O Actuator';");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirror of Up; it matches only a type 13 row whose name is exactly the one Up used.
            migrationBuilder.Sql("UPDATE `devicetypes` SET `DeviceTypeGroupId` = 8, `DeviceTypeId` = 3, `Name` = 'Universal I/O Actuator' where `DeviceTypeGroupId` = 8 and `DeviceTypeId` = 13 and `Name` = 'Universal I/O Actuator';");

            // The inserted type 10 row is removed by its pair.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 10 });
        }
    }
}
