/*
 * Seeds lookup data for an air-conditioning device: Up adds one DeviceType row and eleven
 * DeviceValueType rows with fixed Ids, and Down removes exactly those rows by Id. The two methods
 * stay in step only through these literal Ids, so any Id changed in Up must be changed in Down
 * too.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    using GALNOTO.Database.DAL.Models;
    using Microsoft.EntityFrameworkCore.Infrastructure;

    /// <summary>
    /// Binds this migration to the GalnotoEntities context, so EF Core applies it only to that
    /// context's database.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230718082329_AddedAirConditionDevice")]
    public class AddedAirConditionDevice : Migration
    {
        /// <summary>
        /// Only adds rows and changes no schema, so the DeviceType and DeviceValueType tables, with
        /// Id and Name columns, must already exist when this runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Id is given explicitly rather than generated, so Down can find this row again by
            // the value 8.
            migrationBuilder.InsertData(
                table: "DeviceType",
                columns: new[] { "Id", "Name" },
                values: new object[] { 8, "AirCondition" });

            migrationBuilder.InsertData(
                table: "DeviceValueType",
                columns: new[] { "Id", "Name" },
                values: new object[] { 22, "Temperature" });

            // Takes a two-dimensional array in which each inner pair is one record, ordered Id
            // then Name. With the previous call this covers Ids 22 through 32, eleven rows in all.
            migrationBuilder.InsertData(
                table: "DeviceValueType",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 23, "TemperatureThresholdHot" },
                    { 24, "TemperatureThresholdCold" },
                    { 25, "Capacity" },
                    { 26, "Power" },
                    { 27, "ErrorCodeChange" },
                    { 28, "OtherError" },
                    { 29, "ErrorCodeChangeError" },
                    { 30, "PowerOn" },
                    { 31, "PowerOff" },
                    { 32, "PowerDehumidifier" }
                });
        }

        /// <summary>
        /// Undoes Up by deleting each seeded row by its Id. Any row holding one of these Ids is
        /// removed, whoever inserted it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "Id",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 25);

            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 26);

            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 27);

            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 28);

            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 29);

            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 30);

            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 31);

            // This is the last of eleven DeviceValueType deletions. The range 22 to 32 must match
            // Up exactly, or rows are left behind.
            migrationBuilder.DeleteData(
                table: "DeviceValueType",
                keyColumn: "Id",
                keyValue: 32);
        }
    }
}
