/*
 * Seeds one row into datapointroles_mediacontrolyoutubepixels: Id 26, named "Active/Set Media",
 * with InterfaceType 1 and PluginZonesFunctionType 10. Down deletes it by Id.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedActiveSetMedia : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the Id is explicit, a row 26 that already exists makes the insert fail.
            // KNXSettingsId is null, so the role is attached to no KNX settings.
            migrationBuilder.InsertData(
                table: "datapointroles_mediacontrolyoutubepixels",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "KNXSettingsId", "NotifyValuesDataType", "PluginId", "PluginName", "PluginZonesFunctionType", "PluginZonesIndex", "PluginZonesName", "Remark" },
                values: new object[] { 26, "0/0/0", (short)1, null, (short)0, 1, "", (short)10, 0, "Active/Set Media", "" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The delete matches the key only, so later edits to row 26 are removed with it.
            migrationBuilder.DeleteData(
                table: "datapointroles_mediacontrolyoutubepixels",
                keyColumn: "Id",
                keyValue: 26);
        }
    }
}
