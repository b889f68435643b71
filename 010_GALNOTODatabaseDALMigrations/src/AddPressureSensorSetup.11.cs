/*
 * Seeds two DeviceProperties rows with the fixed ids 17 and 18, and Down deletes exactly those
 * ids. Fixed ids let later migrations, such as FIXPressureSensorSetupScripts, update these rows by
 * key. The DbContext and Migration attributes bind the migration to YouviEntities and give it the
 * id that EF Core stores in its migrations history.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20211018090314_AddPressureSensorSetup")]
    public partial class AddPressureSensorSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Values follow the column list in order, so row 17 gets Decimals 0,
            // MaximumMeasuringLimit 1.0 and Unit Pa.
            migrationBuilder.InsertData(
                table: "DeviceProperties",
                columns: new[] { "Id", "Decimals", "MaximumMeasuringLimit", "Name", "Unit" },
                values: new object[] { 17, 0, 1.0m, "Standard", "Pa" });

            migrationBuilder.InsertData(
                table: "DeviceProperties",
                columns: new[] { "Id", "Decimals", "MaximumMeasuringLimit", "Name", "Unit" },
                values: new object[] { 18, 0, 0.3m, "Manomètre 0-0.3 (-0.3?)", "Pa" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "DeviceProperties",
                keyColumn: "Id",
                keyValue: 18);
        }
    }
}
