/*
 * Seeds plugin role 27, "FirstyoutubepixelsdataPlugin", with PluginZonesFunctionType 10 and
 * PluginZonesIndex 11. Down deletes it by Id.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedFirstyoutubepixelsdataplugin : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Unlike most plugin seeds in this set, this row uses a non-zero PluginZonesIndex. Id
            // 27 must be free, or the insert fails.
            migrationBuilder.InsertData(
                table: "datapointroles_plugin",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "KNXSettingsId", "NotifyValuesDataType", "PluginId", "PluginName", "PluginZonesFunctionType", "PluginZonesIndex", "PluginZonesName", "Remark" },
                values: new object[] { 27, "0/0/0", (short)0, null, (short)0, 1, "", (short)10, 11, "FirstyoutubepixelsdataPlugin", "" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only the key is matched, so later edits to the row are removed along with it.
            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 27);
        }
    }
}
