/*
 * Up changes AirQualityModeFunctionType on HVAC air-quality role 2 from 101 to 112 and seeds
 * ventilation-control role 34 with the Remark "AC Control Mode". Down deletes role 34 and writes
 * 101 back. AcControlModeNotifyValueType and AcDatapointroleFunctionType update row 34, so they
 * depend on this insert.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedAcControlModeDatapointrole : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Down restores 101, so this migration assumes row 2 held 101 before Up.
            migrationBuilder.UpdateData(
                table: "datapointroles_hvacairquality",
                keyColumn: "Id",
                keyValue: 2,
                column: "AirQualityModeFunctionType",
                value: (short)112);

            // NotifyValuesDataType starts at 0 here; the explicit Id 34 collides if such a row
            // already exists.
            migrationBuilder.InsertData(
                table: "datapointroles_ventilationcontrol",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "NotifyValuesDataType", "PluginId", "PluginName", "Remark", "VentilationStateSettingId" },
                values: new object[] { 34, "0/0/0", (short)1, (short)0, 1, "", "AC Control Mode", null });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Row 34 is removed first, reversing the order of Up.
            migrationBuilder.DeleteData(
                table: "datapointroles_ventilationcontrol",
                keyColumn: "Id",
                keyValue: 34);

            // Writes back the 101 that Up replaced with 112.
            migrationBuilder.UpdateData(
                table: "datapointroles_hvacairquality",
                keyColumn: "Id",
                keyValue: 2,
                column: "AirQualityModeFunctionType",
                value: (short)101);
        }
    }
}
