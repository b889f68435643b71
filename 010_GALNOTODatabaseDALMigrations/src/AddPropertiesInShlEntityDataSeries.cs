/*
 * Adds two nullable double columns, valueMax and valueMin, to entity_data_series, and Down drops
 * them again. Because both are nullable, existing rows need no default and read back as null until
 * something writes them.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240227092116_AddPropertiesInShlEntityDataSeries")]
    public partial class AddPropertiesInShlEntityDataSeries : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<double>(
                name: "valueMax",
                table: "entity_data_series",
                type: "double",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "valueMin",
                table: "entity_data_series",
                type: "double",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any values stored in them; running Up again brings
            // them back as null for every row.
            migrationBuilder.DropColumn(
                name: "valueMax",
                table: "entity_data_series");

            migrationBuilder.DropColumn(
                name: "valueMin",
                table: "entity_data_series");
        }
    }
}
