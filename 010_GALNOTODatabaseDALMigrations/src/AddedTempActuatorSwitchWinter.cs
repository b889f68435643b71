/*
 * Seeds temperature-actuator KNX config role 15 with InterfaceType 2 and plugin function type 1 at
 * index 10. Down removes it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedTempActuatorSwitchWinter : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // TempActuatorKnxCircuitsId is null, so the row belongs to no circuit, and the config
            // function type and its index are both 0. Id 15 must be free.
            migrationBuilder.InsertData(
                table: "datapointroles_temperatureactuatorknxconfig",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "Remark", "TempActuatorKnxCircuitsId", "TempActuatorKnxConfigFunctionType", "TempActuatorKnxPluginConfigIndex", "TempActuatorPluginFunctionType", "TempActuatorPluginFunctionTypeIndex" },
                values: new object[] { 15, "0/0/0", (short)2, "", null, (short)0, 0, (short)1, 10 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The row is removed by key alone, whatever its current values.
            migrationBuilder.DeleteData(
                table: "datapointroles_temperatureactuatorknxconfig",
                keyColumn: "Id",
                keyValue: 15);
        }
    }
}
