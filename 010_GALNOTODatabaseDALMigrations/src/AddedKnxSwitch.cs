/*
 * Seeds monovalent-structure role 44 with the Remark "Temperature Override". Down removes it by
 * Id.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedKnxSwitch : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // GroupAddress is an empty string rather than "0/0/0", and Interval and
            // KNXMonoValentStructureCircuitId are both null. Id 44 must be free.
            migrationBuilder.InsertData(
                table: "datapointroles_monovalentstructure",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "Interval", "KNXMonoValentStructureCircuitId", "NotifyValuesDataType", "PluginId", "PluginName", "Remark" },
                values: new object[] { 44, "", (short)0, null, null, (short)0, 1, "", "Temperature Override" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The delete matches the key only, so it removes later edits along with the row.
            migrationBuilder.DeleteData(
                table: "datapointroles_monovalentstructure",
                keyColumn: "Id",
                keyValue: 44);
        }
    }
}
