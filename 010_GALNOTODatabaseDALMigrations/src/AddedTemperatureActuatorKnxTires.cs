/*
 * Adds a not-null boolean column, HasTemperatureActuator, to knxlightcontrolcircuitsettings. Up
 * also seeds plugin roles 11 to 13: one temperature controller with function type 129 and two
 * outside-temperature roles that share type 122. Down deletes the three rows one by one and then
 * drops the column.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedTemperatureActuatorKnxTires : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing circuit rows all start with false.
            migrationBuilder.AddColumn<bool>(
                name: "HasTemperatureActuator",
                table: "knxlightcontrolcircuitsettings",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // Ids 11 to 13 must be free. The two outside-temperature rows differ only in Id and
            // name.
            migrationBuilder.InsertData(
                table: "datapointroles_plugin",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "KNXSettingsId", "NotifyValuesDataType", "PluginId", "PluginName", "PluginZonesFunctionType", "PluginZonesIndex", "PluginZonesName", "Remark" },
                values: new object[,]
                {
                    { 11, "0/0/0", (short)0, null, (short)0, 1, "", (short)129, 0, "Temperatur Controller", "" },
                    { 12, "0/0/0", (short)0, null, (short)0, 1, "", (short)122, 0, "Outside Temperature 1", "" },
                    { 13, "0/0/0", (short)0, null, (short)0, 1, "", (short)122, 0, "Outside Temperature 2", "" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each seed row is deleted by its own call, matched on Id only.
            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 11);

            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "datapointroles_plugin",
                keyColumn: "Id",
                keyValue: 13);

            // The column is dropped last; the seed rows live in another table and do not reference
            // it.
            migrationBuilder.DropColumn(
                name: "HasTemperatureActuator",
                table: "knxlightcontrolcircuitsettings");
        }
    }
}
