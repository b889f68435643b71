/*
 * Seeds occupancy-sensor role 26 with the Remark "PIR MOtion" and InterfaceType 1. Down removes
 * it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedPWempMotionfunctiontype : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // GroupAddress is empty and KNXZoneDatapointRoleId is null, so the role is tied to no
            // zone role. Id 26 must be free.
            migrationBuilder.InsertData(
                table: "datapointroles_occupancysensor",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "KNXZoneDatapointRoleId", "NotifyValuesDataType", "PluginId", "PluginName", "Remark" },
                values: new object[] { 26, "", (short)1, null, (short)0, 1, "", "PIR MOtion" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The delete matches Id 26 only, so later edits to the row go with it.
            migrationBuilder.DeleteData(
                table: "datapointroles_occupancysensor",
                keyColumn: "Id",
                keyValue: 26);
        }
    }
}
