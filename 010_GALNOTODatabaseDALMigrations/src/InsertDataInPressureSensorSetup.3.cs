/*
 * Adds two fixed rows to the hardwareconstruction table when this migration runs. The attributes
 * tie it to the YouviEntities context and place it among the other migrations by its timestamped
 * identifier.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20211122122848_InsertDataInPressureSensorSetup")]
    public partial class InsertDataInPressureSensorSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row of the two-dimensional array lines up with the columns array in order, so {
            // 1, "Type 1" } writes id 1 and name "Type 1". The ids are given explicitly rather
            // than generated.
            migrationBuilder.InsertData(
                table: "hardwareconstruction",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 1, "Type 1" },
                    { 2, "Type 2" }
                });
        }
    }
}
