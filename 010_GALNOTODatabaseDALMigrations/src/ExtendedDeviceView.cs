/*
 * Seeds two entries, User_EditOnly and User_ForceDistributeSchedule, into map_device_visibility,
 * and Down removes them.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ExtendedDeviceView : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No key is given, so the database assigns the idmapDeviceVisibility values.
            migrationBuilder.InsertData(
                table: "map_device_visibility",
                columns: new[] { "name", "description" },
                values: new object[,]
                {
                    { "User_EditOnly", "" },
                    { "User_ForceDistributeSchedule", "" }
                });
        }

        /// <summary>
        /// Rows are removed by keys 3 and 4, not by name, so Down matches what Up inserted only
        /// when those were the keys the database assigned.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "map_device_visibility",
                keyColumn: "idmapDeviceVisibility",
                keyValue: 3L);

            migrationBuilder.DeleteData(
                table: "map_device_visibility",
                keyColumn: "idmapDeviceVisibility",
                keyValue: 4L);
        }
    }
}
