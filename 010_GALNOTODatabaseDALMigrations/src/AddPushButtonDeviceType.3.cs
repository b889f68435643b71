/*
 * Adds ShlDeviceType 15 named 'Taster' and renames type 14 to 'Box'. Down deletes 15 and restores
 * the name 'Istzustand' that AddTableShlDeviceType seeded for 14. The DbContext and Migration
 * attributes bind this migration to YouviEntities and supply the ID that EF Core uses to order it
 * and record it as applied.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200311090144_AddPushButtonDeviceType")]
    public partial class AddPushButtonDeviceType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID 15 is written explicitly, so the insert fails if that ID is already taken.
            migrationBuilder.InsertData(
                table: "ShlDeviceType",
                columns: new[] { "ShlDevicetypeID", "IsMultiDevicetype", "Name" },
                values: new object[] { 15, false, "Taster" });

            migrationBuilder.UpdateData(
                table: "ShlDeviceType",
                keyColumn: "ShlDevicetypeID",
                keyValue: 14,
                column: "Name",
                value: "Box");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "ShlDeviceType",
                keyColumn: "ShlDevicetypeID",
                keyValue: 15);

            migrationBuilder.UpdateData(
                table: "ShlDeviceType",
                keyColumn: "ShlDevicetypeID",
                keyValue: 14,
                column: "Name",
                value: "Istzustand");
        }
    }
}
