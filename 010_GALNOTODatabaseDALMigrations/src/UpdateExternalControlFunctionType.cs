/*
 * Changes PluginZonesFunctionType on plugin role 10 from 119 to 121. Down writes 119 back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class UpdateExternalControlFunctionType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Down restores 119, so this migration assumes row 10 held 119 before Up.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 10,
                column: "PluginZonesFunctionType",
                value: (short)121);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Writes back the 119 that Up replaced with 121.
            migrationBuilder.UpdateData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 10,
                column: "PluginZonesFunctionType",
                value: (short)119);
        }
    }
}
