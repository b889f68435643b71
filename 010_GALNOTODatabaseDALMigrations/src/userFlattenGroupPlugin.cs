/*
 * Reworks plugin roles 3 to 5 and seeds roles 6 to 10. Up renames rows 3, 4 and 5 from "Flatten
 * Group All", "Lights" and "Generic", which had function type 101, to "Switch", "Scene" and
 * "Shutter" with type 102. It then inserts Media with type 101, and View, Feedback, Climate and
 * "External Control Of Auxiliary Heat" with type 10. Down deletes rows 6 to 10 and restores the
 * old names and type 101 on rows 3 to 5. usedFlattenGroupFunctionType and
 * UpdateExternalControlFunctionType update rows 6, 8, 9 and 10, so they depend on these inserts.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class userFlattenGroupPlugin : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The columns and values arrays are paired by position, so row 3 gets type 102 and the
            // name "Flatten Group Switch" in one update.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 3,
                columns: new[] { "PluginZonesFunctionType", "PluginZonesName" },
                values: new object[] { (short)102, "Flatten Group Switch" });

            // Row 4 changes from "Flatten Group Lights" to "Flatten Group Scene", with type 102.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 4,
                columns: new[] { "PluginZonesFunctionType", "PluginZonesName" },
                values: new object[] { (short)102, "Flatten Group Scene" });

            // Row 5 changes from "Flatten Group Generic" to "Flatten Group Shutter", with type
            // 102.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 5,
                columns: new[] { "PluginZonesFunctionType", "PluginZonesName" },
                values: new object[] { (short)102, "Flatten Group Shutter" });

            // Rows 6 to 10 use explicit Ids, so a row that already holds any of them makes the
            // insert fail. Row 6 takes type 101, the type rows 3 to 5 had before Up.
            migrationBuilder.InsertData(
                table: "datapointroles_plugin",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "KNXSettingsId", "NotifyValuesDataType", "PluginId", "PluginName", "PluginZonesFunctionType", "PluginZonesIndex", "PluginZonesName", "Remark" },
                values: new object[,]
                {
                    { 6, "0/0/0", (short)0, null, (short)0, 1, "", (short)101, 0, "Flatten Group Media", "" },
                    { 7, "0/0/0", (short)0, null, (short)0, 1, "", (short)10, 0, "Flatten Group View", "" },
                    { 8, "0/0/0", (short)0, null, (short)0, 1, "", (short)10, 0, "Flatten Group Feedback", "" },
                    { 9, "0/0/0", (short)0, null, (short)0, 1, "", (short)10, 0, "Flatten Group Climate", "" },
                    { 10, "0/0/0", (short)0, null, (short)0, 1, "", (short)10, 0, "External Control Of Auxiliary Heat", "" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down deletes rows 6 to 10 first, then restores rows 3 to 5, reversing Up.
            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 6);

            // Deletes seed row 7 by key.
            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 7);

            // Deletes seed row 8 by key.
            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 8);

            // Deletes seed row 9 by key.
            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 9);

            // Deletes seed row 10 by key.
            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 10);

            // Restores the name and type 101 that row 3 held before Up.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 3,
                columns: new[] { "PluginZonesFunctionType", "PluginZonesName" },
                values: new object[] { (short)101, "Flatten Group All" });

            // Restores the name and type 101 that row 4 held before Up.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 4,
                columns: new[] { "PluginZonesFunctionType", "PluginZonesName" },
                values: new object[] { (short)101, "Flatten Group Lights" });

            // Restores the name and type 101 that row 5 held before Up.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 5,
                columns: new[] { "PluginZonesFunctionType", "PluginZonesName" },
                values: new object[] { (short)101, "Flatten Group Generic" });
        }
    }
}
