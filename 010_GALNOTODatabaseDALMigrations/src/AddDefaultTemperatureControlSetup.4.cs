/*
 * Up seeds seven Settings rows and eight DeviceType rows with fixed primary keys, and Down deletes
 * exactly those rows by Id. The inserted values match the HasData entries for these Ids in the
 * target model, which keeps the model and the database in agreement. Since each Id is given
 * explicitly, Up cannot insert a row whose Id already exists in its table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDefaultTemperatureControlSetup : Migration
    {
        /// <summary>
        /// Both inserts write literal Ids rather than letting the database generate them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Seven settings with Ids 168 through 174. Each Value is a string because the column
            // is a required varchar(50). For example, "Tn=3000,Fi=100" has 14 characters, well
            // within that limit.
            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "Id", "Name", "Value" },
                values: new object[,]
                {
                        { 168, "KNX_Address", "1.1.2" },
                        { 169, "TC_Interval", "5000" },
                        { 170, "TC_Param", "Tn=3000,Fi=100" },
                        { 171, "TC_WD", "True" },
                        { 172, "TC_ActValue", "0" },
                        { 173, "TC_Ctrl", "ON" },
                        { 174, "TC_FlowTemp", "40" }
                });
            // Eight device types. Id 144 falls outside the 168–174 run, so this table gets one
            // more row than Settings. Names are required and can be up to 100 characters.
            migrationBuilder.InsertData(
                table: "DeviceType",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                        { 168 , "FancoilControl" },
                        { 169 , "ConstantPressureControl" },
                        { 170 , "PressurePair" },
                        { 171 , "PowerControl" },
                        { 144 , "DewPoint" },
                        { 172 , "CastStepControl" },
                        { 173 , "CastIntValue" },
                        { 174 , "ForAll" }
                });
        }

        /// <summary>
        /// Down undoes Up row by row: seven Settings deletes followed by eight DeviceType deletes,
        /// fifteen in all, each keyed only on Id.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "Settings",
                keyColumn: "Id",
                keyValue: 168);
            migrationBuilder.DeleteData(
                table: "Settings",
                keyColumn: "Id",
                keyValue: 169);
            migrationBuilder.DeleteData(
                table: "Settings",
                keyColumn: "Id",
                keyValue: 170);
            migrationBuilder.DeleteData(
                table: "Settings",
                keyColumn: "Id",
                keyValue: 171);
            migrationBuilder.DeleteData(
                table: "Settings",
                keyColumn: "Id",
                keyValue: 172);
            migrationBuilder.DeleteData(
                table: "Settings",
                keyColumn: "Id",
                keyValue: 173);
            migrationBuilder.DeleteData(
                table: "Settings",
                keyColumn: "Id",
                keyValue: 174);
            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "Id",
                keyValue: 168);
            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "Id",
                keyValue: 169);
            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "Id",
                keyValue: 170);
            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "Id",
                keyValue: 171);
            // Removes the out-of-sequence DeviceType 144 that Up added alongside 168–174.
            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "Id",
                keyValue: 144);
            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "Id",
                keyValue: 172);
            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "Id",
                keyValue: 173);
            // This is the last of the eight DeviceType Ids inserted by Up.
            migrationBuilder.DeleteData(
                table: "DeviceType",
                keyColumn: "Id",
                keyValue: 174);
        }
    }
}
