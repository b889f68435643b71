/*
 * Up gives device type 191 fourteen co2 entries in device_value_change, codes 202 through 215, in
 * a single InsertData call with a two-dimensional value array. It also seeds devices_setup row 160
 * for device 008590, tagged DT.2022. Down deletes the fourteen co2 rows one call at a time, each
 * matched on name, code and type, and then deletes setup row 160 by id.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class severalCO2Sensors : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row of the array is one record, in the column order value_name, value_code,
            // device_type. The code rises by one per row, from 202 to 215, so the fourteen rows
            // differ only in code and each triple is distinct.
            migrationBuilder.InsertData(
                table: "device_value_change",
                columns: new[] { "value_name", "value_code", "device_type" },
                values: new object[,]
                {
                    { "co2", 202, 191 },
                    { "co2", 203, 191 },
                    { "co2", 204, 191 },
                    { "co2", 205, 191 },
                    { "co2", 206, 191 },
                    { "co2", 207, 191 },
                    { "co2", 208, 191 },
                    { "co2", 209, 191 },
                    { "co2", 210, 191 },
                    { "co2", 211, 191 },
                    { "co2", 212, 191 },
                    { "co2", 213, 191 },
                    { "co2", 214, 191 },
                    { "co2", 215, 191 }
                });

            // This follows the same shape as the other devices_setup seeds, with an explicit id,
            // both flags false and tag DT.2022, so id 160 must be free.
            migrationBuilder.InsertData(
                table: "devices_setup",
                columns: new[] { "id", "device_id", "is_setup_relais_coupling", "radar_setup_enabled", "setup_tag" },
                values: new object[] { 160, "008590", false, false, "DT.2022" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The deletes run from the lowest code, 202, upward, with one call for each row
            // inserted by the single batch in Up.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 202, 191 });

            // This removes code 203; name and type must match as well.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 203, 191 });

            // This removes code 204.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 204, 191 });

            // This removes code 205.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 205, 191 });

            // This removes code 206.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 206, 191 });

            // This removes code 207.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 207, 191 });

            // This removes code 208, the seventh of the fourteen.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 208, 191 });

            // This removes code 209.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 209, 191 });

            // This removes code 210, which applies to type 191, so it leaves type 210's own
            // deviceError entry alone.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 210, 191 });

            // This removes code 211.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 211, 191 });

            // This removes code 212.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 212, 191 });

            // This removes code 213.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 213, 191 });

            // This removes code 214.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 214, 191 });

            // This removes code 215, the last co2 row, so after this call none of the fourteen
            // rows Up added remain.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyValues: new object[] { "co2", 215, 191 });

            // The setup row is removed last, found by its id alone, which undoes the second step
            // of Up.
            migrationBuilder.DeleteData(
                table: "devices_setup",
                keyColumn: "id",
                keyValue: 160);
        }
    }
}
