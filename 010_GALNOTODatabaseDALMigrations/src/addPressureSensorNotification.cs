/*
 * Up adds five device_value_change entries for device type 200, codes 0 to 4 for sensorStatus,
 * pressure, temperature, voltageIn and voltageOut_1, with one InsertData call each. Down deletes
 * the same five rows in the same order they were inserted, each matched on all three columns, so
 * rows for other types or codes stay in place.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class addPressureSensorNotification : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // As for type 190, sensorStatus takes code 0.
            migrationBuilder.InsertData(
                table: "device_value_change",
                columns: new[] { "value_name", "value_code", "device_type" },
                values: new object[] { "sensorStatus", 0, 200 });

            // The codes rise by one per value name, so pressure is 1.
            migrationBuilder.InsertData(
                table: "device_value_change",
                columns: new[] { "value_name", "value_code", "device_type" },
                values: new object[] { "pressure", 1, 200 });

            // temperature takes code 2, so no two names for type 200 share a code.
            migrationBuilder.InsertData(
                table: "device_value_change",
                columns: new[] { "value_name", "value_code", "device_type" },
                values: new object[] { "temperature", 2, 200 });

            // voltageIn is code 3.
            migrationBuilder.InsertData(
                table: "device_value_change",
                columns: new[] { "value_name", "value_code", "device_type" },
                values: new object[] { "voltageIn", 3, 200 });

            // voltageOut_1 is code 4, closing the run from 0 to 4.
            migrationBuilder.InsertData(
                table: "device_value_change",
                columns: new[] { "value_name", "value_code", "device_type" },
                values: new object[] { "voltageOut_1", 4, 200 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The full triple is the key, so only this exact row is removed.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "sensorStatus", 0, 200 });

            // This removes pressure, code 1, for type 200.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "pressure", 1, 200 });

            // This removes temperature, code 2, for type 200.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "temperature", 2, 200 });

            // This removes voltageIn, code 3, for type 200.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "voltageIn", 3, 200 });

            // This removes voltageOut_1, code 4, the last of the five rows that Up added.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "voltageOut_1", 4, 200 });
        }
    }
}
