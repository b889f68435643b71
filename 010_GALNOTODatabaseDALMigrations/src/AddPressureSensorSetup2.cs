/*
 * Seeds the lookup rows for two I/O peripherals and maps their values to device properties, and
 * Down deletes the same ids. Peripherals, device properties and I/O properties are inserted first,
 * and the IoReferences rows that carry their ids come last. Down removes the references first and
 * then the rows they name.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPressureSensorSetup2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The ids 4 and 5 are fixed so that the IoProperties and IoReferences inserts below
            // can name these peripherals.
            migrationBuilder.InsertData(
                table: "IoPeripherals",
                columns: new[] { "Id", "DeviceTypeIdent", "Name" },
                values: new object[] { 4, "SI75PA001", "SI7500-A20" });

            migrationBuilder.InsertData(
                table: "IoPeripherals",
                columns: new[] { "Id", "DeviceTypeIdent", "Name" },
                values: new object[] { 5, "LPUS2C050150U", "LPUS-2C050..." });

            // With a two-dimensional array, each inner row is one record in column order, so this
            // single call inserts ids 25 and 62.
            migrationBuilder.InsertData(
                table: "DeviceProperties",
                columns: new[] { "Id", "Decimals", "MaximumMeasuringLimit", "Name", "Unit" },
                values: new object[,]
                {
                    { 25, 3, 50.0m, "Manostat -50-50Pa", "Pa" },
                    { 62, 4, 1.0m, "SI7500-A20", "kpa" }
                });

            // IoPeripheralType is set to 4, the same value as the id of the SI7500-A20 peripheral
            // inserted above.
            migrationBuilder.InsertData(
                table: "IoProperties",
                columns: new[] { "Id", "Addr", "DataType", "IoPeripheralType", "PropertyDescription" },
                values: new object[] { 4, 0, "SInt16", 4, "SI7500 A20 pressure sensor" });

            // Only Id, Addr and PropertyDescription are given, so DataType and IoPeripheralType
            // take the table's defaults for this row.
            migrationBuilder.InsertData(
                table: "IoProperties",
                columns: new[] { "Id", "Addr", "PropertyDescription" },
                values: new object[] { 5, 1, "LPUS2C050150U pump" });

            // Each reference combines a device property, a peripheral and an I/O property by id:
            // DeviceProperty 62, IoPeripheral 4 and IoProperty 4, all inserted earlier in this
            // method.
            migrationBuilder.InsertData(
                table: "IoReferences",
                columns: new[] { "Id", "DeviceProperty", "IoPeripheral", "IoProperty" },
                values: new object[] { 4, 62, 4, 4 });

            migrationBuilder.InsertData(
                table: "IoReferences",
                columns: new[] { "Id", "DeviceProperty", "IoPeripheral", "IoProperty" },
                values: new object[] { 5, 63, 5, 5 });

            // Unlike the other references, this row sets IoMask to 1, and it pairs DeviceProperty
            // 25 with IoPeripheral 1 and IoProperty 2.
            migrationBuilder.InsertData(
                table: "IoReferences",
                columns: new[] { "Id", "DeviceProperty", "IoMask", "IoPeripheral", "IoProperty" },
                values: new object[] { 6, 25, 1, 1, 2 });

            // DeviceProperty 25 gets a second reference here, to peripheral 4 and property 4, the
            // same pair that row 4 uses.
            migrationBuilder.InsertData(
                table: "IoReferences",
                columns: new[] { "Id", "DeviceProperty", "IoPeripheral", "IoProperty" },
                values: new object[] { 7, 25, 4, 4 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deleting the references first makes Down the reverse of Up, so no row is removed
            // while a reference row still carries its id.
            migrationBuilder.DeleteData(
                table: "IoReferences",
                keyColumn: "Id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "IoReferences",
                keyColumn: "Id",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "IoReferences",
                keyColumn: "Id",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "IoReferences",
                keyColumn: "Id",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 25);

            migrationBuilder.DeleteData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 62);

            migrationBuilder.DeleteData(
                table: "IoProperties",
                keyColumn: "Id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "IoProperties",
                keyColumn: "Id",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "IoPeripherals",
                keyColumn: "Id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "IoPeripherals",
                keyColumn: "Id",
                keyValue: 5);
        }
    }
}
