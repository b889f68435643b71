/*
 * Seeds SHL data: two shl_device rows, a new key_value for configuration entry 190, and a
 * data_point_config row for errors. Down deletes the three inserted rows and sets entry 190 to
 * "LightMonitor". Every row is addressed by explicit ids, so the migration assumes those ids are
 * free on Up and present on Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models.Shl;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20210625185530_AddShlDevice_DataPointConfiguration_ExtendKnxType__in_ShlDevice")]
    public partial class AddShlDevice_DataPointConfiguration_ExtendKnxType__in_ShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both devices share shl_address "1.3.0". Device 1 points to device_config 1 and
            // data_point_config 2, device 3 points to device_config 3 and data_point_config 3, and
            // every other column is null.
            migrationBuilder.InsertData(
                table: "shl_device",
                columns: new[] { "shl_device_uid", "data_point_config_uid", "device_config_uid", "group_address", "internal_unit_uid", "send_value_deciders", "shl_address", "shl_datapoint_address", "unit" },
                values: new object[,]
                {
                    { 1, 2, 1, null, null, null, "1.3.0", null, null },
                    { 3, 3, 3, null, null, null, "1.3.0", null, null }
                });

            // Entry 190 is later renamed by the KNX config migration, which again writes
            // "ShlDevice" as its value.
            migrationBuilder.UpdateData(
                table: "configuration_value",
                keyColumn: "configuration_value_uid",
                keyValue: 190,
                column: "key_value",
                value: "ShlDevice");

            // This is the single-row form of InsertData, with one flat value array. Row 4 uses
            // config_uid 4 and type_config_uid 3, and has knx_type "error".
            migrationBuilder.InsertData(
                table: "data_point_config",
                columns: new[] { "config_uid", "data_point_config_uid", "description", "display_unit", "knx_type", "type_config_uid" },
                values: new object[] { 4, 4, "ShlDataPoint - Error", "Error", "error", 3 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither seeded device points to data_point_config 4, so the order of the deletes in
            // Down does not matter.
            migrationBuilder.DeleteData(
                table: "shl_device",
                keyColumn: "shl_device_uid",
                keyValue: 1);

            // Device 3 is the second of the two devices seeded in Up.
            migrationBuilder.DeleteData(
                table: "shl_device",
                keyColumn: "shl_device_uid",
                keyValue: 3);

            // "LightMonitor" is written as a fixed value and is not read from the row before Up
            // ran.
            migrationBuilder.UpdateData(
                table: "configuration_value",
                keyColumn: "configuration_value_uid",
                keyValue: 190,
                column: "key_value",
                value: "LightMonitor");

            // This removes the error data point row that Up added.
            migrationBuilder.DeleteData(
                table: "data_point_config",
                keyColumn: "data_point_config_uid",
                keyValue: 4);
        }
    }
}
