/*
 * Seeds ventilation-control role 33 with the Remark "Active Temperature SetValue". Down removes it
 * by Id.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedTemperatureSetValueVentilation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // NotifyValuesDataType is 0 and VentilationStateSettingId is null, so the role is tied
            // to no ventilation state. Id 33 must be free.
            migrationBuilder.InsertData(
                table: "datapointroles_ventilationcontrol",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "NotifyValuesDataType", "PluginId", "PluginName", "Remark", "VentilationStateSettingId" },
                values: new object[] { 33, "0/0/0", (short)1, (short)0, 1, "", "Active Temperature SetValue", null });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Row 33 is deleted by key, including any later edits.
            migrationBuilder.DeleteData(
                table: "datapointroles_ventilationcontrol",
                keyColumn: "Id",
                keyValue: 33);
        }
    }
}
