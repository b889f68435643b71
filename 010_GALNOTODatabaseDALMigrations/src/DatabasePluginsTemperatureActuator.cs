/*
 * Seeds plugin roles 18, "Temperature Plugins Read", and 19, "Temperature Plugins Write", both
 * with function type 10 and index 0. Down deletes them one by one.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DatabasePluginsTemperatureActuator : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The two rows differ only in Id and name, and neither is linked to a KNX settings
            // row. Ids 18 and 19 must both be free.
            migrationBuilder.InsertData(
                table: "datapointroles_plugin",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "KNXSettingsId", "NotifyValuesDataType", "PluginId", "PluginName", "PluginZonesFunctionType", "PluginZonesIndex", "PluginZonesName", "Remark" },
                values: new object[,]
                {
                    { 18, "0/0/0", (short)0, null, (short)0, 1, "", (short)10, 0, "Temperature Plugins Read", "" },
                    { 19, "0/0/0", (short)0, null, (short)0, 1, "", (short)10, 0, "Temperature Plugins Write", "" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each seed row is removed by its own call, matched on Id alone.
            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 19);
        }
    }
}
