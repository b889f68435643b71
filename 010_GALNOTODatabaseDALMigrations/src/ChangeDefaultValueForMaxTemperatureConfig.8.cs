/*
 * Migration that fixes stored values for device setting 81 and narrows a value column. Up runs
 * three steps in order: repair out-of-range values, set the default, then shrink the column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200603131824_ChangeDefaultValueForMaxTemperatureConfig")]
    public partial class ChangeDefaultValueForMaxTemperatureConfig : Migration
    {
        /// <summary>
        /// Values with a decimal point or outside -128..127 become 40. For example, "45.5" matches
        /// LIKE '%.%' and "200" exceeds 127, so both become 40.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // update item in table in case value type is invalid
            migrationBuilder.Sql("update yv_tld_device_value_change, yv_tma_device_value set value = 40 where yv_tma_device_value.id = yv_tld_device_value_change.setting_id and setting_id = 81 and (value LIKE '%.%' or value > 127 or value < -128);");

            // The default is set to the same "40" used for the repaired values, stored as a
            // string.
            migrationBuilder.UpdateData(
                table: "yv_tma_device_value",
                keyColumn: "id",
                keyValue: 81,
                column: "default_val",
                value: "40");

            // The column drops from 255 to 20 characters and stays nullable.
            migrationBuilder.AlterColumn<string>(
                name: "value",
                table: "yv_tld_device_value_change",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "VARCHAR(255)",
                oldMaxLength: 255,
                oldNullable: true);
        }

        /// <summary>
        /// Down is empty, so rolling back restores neither the old values, the default, nor the 255
        /// length.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
