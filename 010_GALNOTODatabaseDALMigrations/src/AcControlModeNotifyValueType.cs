/*
 * Changes one seed value and nothing else. Up sets NotifyValuesDataType to 9 on the
 * ventilation-control datapoint role row with Id 34, and Down writes 0 back. A round trip
 * therefore leaves the row as it started only if it held 0 before Up.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AcControlModeNotifyValueType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The row is matched by primary key alone; if no row with Id 34 exists, the update
            // changes nothing and raises no error.
            migrationBuilder.UpdateData(
                table: "datapointroles_ventilationcontrol",
                keyColumn: "Id",
                keyValue: 34,
                column: "NotifyValuesDataType",
                value: (short)9);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.UpdateData(
                table: "datapointroles_ventilationcontrol",
                keyColumn: "Id",
                keyValue: 34,
                column: "NotifyValuesDataType",
                value: (short)0);
        }
    }
}
