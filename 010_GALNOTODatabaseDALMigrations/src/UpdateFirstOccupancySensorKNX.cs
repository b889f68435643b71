/*
 * Seeds occupancy-sensor role 25, "External Control Of Auxiliary Heat", with InterfaceType 0. Down
 * deletes it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class UpdateFirstOccupancySensorKNX : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Remark matches the name of plugin role 10 from userFlattenGroupPlugin, but this
            // row is in a different table. Id 25 must be free.
            migrationBuilder.InsertData(
                table: "datapointroles_occupancysensor",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "KNXZoneDatapointRoleId", "NotifyValuesDataType", "PluginId", "PluginName", "Remark" },
                values: new object[] { 25, "", (short)0, null, (short)0, 1, "", "External Control Of Auxiliary Heat" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The delete matches Id 25 only, so later edits to the row go with it.
            migrationBuilder.DeleteData(
                table: "datapointroles_occupancysensor",
                keyColumn: "Id",
                keyValue: 25);
        }
    }
}
