/*
 * Seeds one plugin datapoint role, Id 22, named "Media Preset Value" with PluginZonesFunctionType
 * 132. Down removes that row again by the same Id.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddMediaPresetValueFunctionType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The explicit Id 22 makes this insert fail with a key conflict if such a row already
            // exists. KNXSettingsId is null, so the role is attached to no KNX settings row.
            migrationBuilder.InsertData(
                table: "datapointroles_plugin",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "KNXSettingsId", "NotifyValuesDataType", "PluginId", "PluginName", "PluginZonesFunctionType", "PluginZonesIndex", "PluginZonesName", "Remark" },
                values: new object[] { 22, "0/0/0", (short)0, null, (short)0, 1, "", (short)132, 0, "Media Preset Value", "" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Matching on the key alone removes the row together with any edits made to it after
            // seeding.
            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 22);
        }
    }
}
