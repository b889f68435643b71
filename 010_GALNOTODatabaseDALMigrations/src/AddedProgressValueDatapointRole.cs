/*
 * Seeds plugin role 28, "ProgressValueDatapointRole", with InterfaceType 2, function type 10 and
 * PluginZonesIndex 21. Down removes it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedProgressValueDatapointRole : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The explicit Id 28 must be free, or the insert fails with a key conflict.
            migrationBuilder.InsertData(
                table: "datapointroles_plugin",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "KNXSettingsId", "NotifyValuesDataType", "PluginId", "PluginName", "PluginZonesFunctionType", "PluginZonesIndex", "PluginZonesName", "Remark" },
                values: new object[] { 28, "0/0/0", (short)2, null, (short)0, 1, "", (short)10, 21, "ProgressValueDatapointRole", "" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only the key is matched, so later edits to row 28 are removed with it.
            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 28);
        }
    }
}
