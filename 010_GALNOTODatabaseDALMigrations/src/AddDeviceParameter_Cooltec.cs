/*
 * Adds one row to the DevicePara table when applied: ID 75, DisplayName CoolTecCH, Min 11, Max 99
 * and an empty Default string.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddDeviceParameter_Cooltec : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                table: "DevicePara",
                columns: new[] { "ID", "DisplayName", "Min", "Max", "Default" },
                values: new object[] { 75, "CoolTecCH", 11, 99, "" });
        }
    }
}
