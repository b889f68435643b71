/*
 * Adds a not-null ToggleFunctionType column to svgtoolbarmenu and gives toolbar row 1 the value
 * 37. It then seeds row 18, "temperature.status.annual", with the value 38. Down deletes row 18
 * and drops the column, which also discards the value on row 1.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTemperatureToggle : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing toolbar rows all get 0 here; the update below then gives row 1 its own
            // value.
            migrationBuilder.AddColumn<short>(
                name: "ToggleFunctionType",
                table: "svgtoolbarmenu",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);

            // This step must follow the AddColumn, because before it the column does not exist.
            migrationBuilder.UpdateData(
                table: "svgtoolbarmenu",
                keyColumn: "Id",
                keyValue: 1,
                column: "ToggleFunctionType",
                value: (short)37);

            // The insert names ToggleFunctionType, so it also relies on the column added above. Id
            // 18 must not already exist.
            migrationBuilder.InsertData(
                table: "svgtoolbarmenu",
                columns: new[] { "Id", "SvgId", "ToggleFunctionType" },
                values: new object[] { 18, "temperature.status.annual", (short)38 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Row 18 is matched by Id only, so it is removed even if it was edited after seeding.
            migrationBuilder.DeleteData(
                table: "svgtoolbarmenu",
                keyColumn: "Id",
                keyValue: 18);

            // Dropping the column loses every toggle value, including those set in later
            // migrations such as AddedHotelButton.
            migrationBuilder.DropColumn(
                name: "ToggleFunctionType",
                table: "svgtoolbarmenu");
        }
    }
}
