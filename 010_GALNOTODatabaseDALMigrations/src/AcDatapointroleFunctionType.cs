/*
 * Up changes NotifyValuesDataType on ventilation-control role 34 from 9 to 4, then seeds a new
 * role row 123 with the Remark "AC Control Manual Operation". Down deletes row 123 first and then
 * writes 9 back, undoing Up in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AcDatapointroleFunctionType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Down restores 9 rather than 0, so this migration assumes row 34 holds the value that
            // AcControlModeNotifyValueType wrote.
            migrationBuilder.UpdateData(
                table: "datapointroles_ventilationcontrol",
                keyColumn: "Id",
                keyValue: 34,
                column: "NotifyValuesDataType",
                value: (short)4);

            // The Id is given explicitly, so the insert fails if a row 123 already exists. The
            // null VentilationStateSettingId ties the new role to no ventilation state setting.
            migrationBuilder.InsertData(
                table: "datapointroles_ventilationcontrol",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "NotifyValuesDataType", "PluginId", "PluginName", "Remark", "VentilationStateSettingId" },
                values: new object[] { 123, "0/0/0", (short)1, (short)0, 1, "", "AC Control Manual Operation", null });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The delete matches only the Id, so it removes row 123 even if its values were edited
            // after seeding.
            migrationBuilder.DeleteData(
                table: "datapointroles_ventilationcontrol",
                keyColumn: "Id",
                keyValue: 123);

            // Puts back the 9 that Up replaced with 4.
            migrationBuilder.UpdateData(
                table: "datapointroles_ventilationcontrol",
                keyColumn: "Id",
                keyValue: 34,
                column: "NotifyValuesDataType",
                value: (short)9);
        }
    }
}
