/*
 * Seeds HVAC air-quality role 13 with AirQualityModeFunctionType 120 and index 1. Down deletes it
 * again by Id.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedAirHumidityOperatingFunctype : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Remark is empty and VentilationStateSettingId is null, so the row is tied to no
            // ventilation state setting. If Id 13 is already taken, the insert fails.
            migrationBuilder.InsertData(
                table: "datapointroles_hvacairquality",
                columns: new[] { "Id", "AirQualityModeFunctionType", "AirQualityModeFunctionTypeIndex", "GroupAddress", "InterfaceType", "Remark", "VentilationStateSettingId" },
                values: new object[] { 13, (short)120, (short)1, "0/0/0", (short)1, "", null });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The row is removed by primary key, whatever its current values.
            migrationBuilder.DeleteData(
                table: "datapointroles_hvacairquality",
                keyColumn: "Id",
                keyValue: 13);
        }
    }
}
