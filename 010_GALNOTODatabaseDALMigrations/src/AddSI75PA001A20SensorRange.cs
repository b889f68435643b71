/*
 * Adds device property 63, I/O property 6 and one IoReferences row with id 8. Down deletes these
 * three ids, starting with the reference.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddSI75PA001A20SensorRange : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Row 63 repeats the Name, limit and Unit of row 62 from AddPressureSensorSetup2 but
            // stores Decimals 3 instead of 4.
            migrationBuilder.InsertData(
                table: "DeviceProperties",
                columns: new[] { "Id", "Decimals", "MaximumMeasuringLimit", "Name", "Unit" },
                values: new object[] { 63, 3, 1.0m, "SI7500-A20", "kpa" });

            // Addr and IoPeripheralType are left out, so they take the table's defaults, and
            // DataType is Float rather than the SInt16 used by property 4.
            migrationBuilder.InsertData(
                table: "IoProperties",
                columns: new[] { "Id", "DataType", "PropertyDescription" },
                values: new object[] { 6, "Float", "SIXXX002 meter constant" });

            // The reference joins IoPeripheral 4, which AddPressureSensorSetup2 seeds, with the
            // new IoProperty 6, using DeviceProperty 26 and IoMask 1.
            migrationBuilder.InsertData(
                table: "IoReferences",
                columns: new[] { "Id", "DeviceProperty", "IoMask", "IoPeripheral", "IoProperty" },
                values: new object[] { 8, 26, 1, 4, 6 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "IoReferences",
                keyColumn: "Id",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 63);

            migrationBuilder.DeleteData(
                table: "IoProperties",
                keyColumn: "Id",
                keyValue: 6);
        }
    }
}
