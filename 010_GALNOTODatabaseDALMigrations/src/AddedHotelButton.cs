/*
 * Adds toolbar row 19 with SvgId "hotel.mode" and ToggleFunctionType 39. Down removes it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedHotelButton : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The insert names ToggleFunctionType, so it needs that column from
            // AddTemperatureToggle to exist already. Id 19 must be free.
            migrationBuilder.InsertData(
                table: "svgtoolbarmenu",
                columns: new[] { "Id", "SvgId", "ToggleFunctionType" },
                values: new object[] { 19, "hotel.mode", (short)39 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Row 19 is deleted by Id, whatever its current values.
            migrationBuilder.DeleteData(
                table: "svgtoolbarmenu",
                keyColumn: "Id",
                keyValue: 19);
        }
    }
}
