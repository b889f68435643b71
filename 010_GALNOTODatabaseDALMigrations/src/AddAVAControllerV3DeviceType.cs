/*
 * Adds three device type rows to group 8, type 5 and types 242 and 243, and Down removes exactly
 * those three (group, type) pairs.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250114113911_UPD-AddAVAControllerV3DeviceType")]
    public class AddAVAControllerV3DeviceType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Single-row form: values is a flat array matching the three columns.
            migrationBuilder.InsertData(
                table: "devicetypes",
                columns: new[] { "DeviceTypeGroupId", "DeviceTypeId", "Name" },
                values: new object[] { 8, 5, "AVA Controller V3" });

            // Two-dimensional form: each inner set is one row, so two rows are inserted in one
            // operation.
            migrationBuilder.InsertData(
                table: "devicetypes",
                columns: new[] { "DeviceTypeGroupId", "DeviceTypeId", "Name" },
                values: new object[,]
                {
                    { 8, 242, "SHL 8AO (Modbus-Gateway)" },
                    { 8, 243, "SHL 8AI (Modbus-Gateway)" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each delete matches both key columns, so only the group 8 row with that type id is
            // removed.
            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 5 });

            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 242 });

            migrationBuilder.DeleteData(
                table: "devicetypes",
                keyColumns: new[] { "DeviceTypeGroupId", "DeviceTypeId" },
                keyValues: new object[] { 8, 243 });
        }
    }
}
