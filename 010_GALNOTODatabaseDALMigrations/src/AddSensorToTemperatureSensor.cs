/*
 * Up adds one device_value_change entry, value name sensorStatus with code 0 for device type 190,
 * and Down deletes exactly that entry.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddSensorToTemperatureSensor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No id is given, so the row is identified only by its three values.
            migrationBuilder.InsertData(
                table: "device_value_change",
                columns: new[] { "value_name", "value_code", "device_type" },
                values: new object[] { "sensorStatus", 0, 190 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Matching on all three columns together leaves other rows that share just the name or
            // the type untouched.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "sensorStatus", 0, 190 });
        }
    }
}
