/*
 * An Entity Framework Core migration that seeds fixed lookup rows: Up inserts twelve device type
 * rows into iseDeviceTypes and one rule row into iseSyncerRulesN2k, and Down removes those
 * thirteen rows by their Id. Each Id inserted in Up has a matching DeleteData call in Down, so the
 * two methods must be edited together.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230403074856_ISEDeviceRulesAndType")]
    public partial class ISEDeviceRulesAndType : Migration
    {
        /// <summary>
        /// Runs when the migration is applied and only adds rows, so the target tables must already
        /// exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row of the two-dimensional array maps onto the columns in order, Id then Type,
            // so { 245, "INFRARED" } sets Id 245 and Type INFRARED. The Ids are written out
            // explicitly, not generated, and are not contiguous: 199 stands apart, and 230 to 247
            // skips 234 to 239 and 246.
            migrationBuilder.InsertData(
                table: "iseDeviceTypes",
                columns: new[] { "Id", "Type" },
                values: new object[,]
                {
                    { 245, "INFRARED" },
                    { 233, "WINDOWS_PHONE" },
                    { 232, "WINDOWS" },
                    { 231, "UNKNOWN" },
                    { 230, "UBUNTU" },
                    { 244, "PISTON_ALARM" },
                    { 243, "POTENTIAL_FREE_ALARM" },
                    { 247, "RFID_READER" },
                    { 242, "OPEN_COLLECTOR_ALARM" },
                    { 241, "N110_GATE" },
                    { 199, "Z_WAVE" },
                    { 240, "LIGHT_BARRIER" }
                });

            // A single row uses a one-dimensional values array matched to the Id and Name columns.
            migrationBuilder.InsertData(
                table: "iseSyncerRulesN2k",
                columns: new[] { "Id", "Name" },
                values: new object[] { 132, "DEFAULT" });
        }

        /// <summary>
        /// Runs when the migration is rolled back and deletes rows one key at a time. Adding an Id
        /// to Up without a matching call here would leave that row behind after a rollback.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 245);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 233);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 232);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 231);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 230);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 244);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 243);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 247);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 242);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 241);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 199);

            migrationBuilder.DeleteData(
                table: "iseDeviceTypes",
                keyColumn: "Id",
                keyValue: 240);

            // Removes the one row inserted into iseSyncerRulesN2k, mirroring the last insert in
            // Up.
            migrationBuilder.DeleteData(
                table: "iseSyncerRulesN2k",
                keyColumn: "Id",
                keyValue: 132);
        }
    }
}
