/*
 * Changes PluginZonesFunctionType on plugin roles 6, 8 and 9. Up sets them to 116, 117 and 116,
 * and Down sets 117, 118 and 117, so each value in Down is one higher than in Up. Rows 6 and 9
 * share a value in both directions. Down assumes these were the values before Up.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class usedFlattenGroupFunctionType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Row 6 goes from 117 to 116.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 6,
                column: "PluginZonesFunctionType",
                value: (short)116);

            // Row 8 goes from 118 to 117, the value row 6 held before Up.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 8,
                column: "PluginZonesFunctionType",
                value: (short)117);

            // Row 9 gets 116, the same value row 6 now holds.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 9,
                column: "PluginZonesFunctionType",
                value: (short)116);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The three updates touch different keys, so their order here does not matter.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 6,
                column: "PluginZonesFunctionType",
                value: (short)117);

            // Row 8 gets 118 back.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 8,
                column: "PluginZonesFunctionType",
                value: (short)118);

            // Row 9 gets 117 back, matching row 6 again.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 9,
                column: "PluginZonesFunctionType",
                value: (short)117);
        }
    }
}
