/*
 * Adds the nullable double column energy_counter to inverter_history on Up, and Down drops it
 * again, so the two directions undo each other.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddEnergyCounterToInverterHistory : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<double>(
                name: "energy_counter",
                table: "inverter_history",
                type: "double",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every value stored in it; a later Up brings back only
            // an empty column.
            migrationBuilder.DropColumn(
                name: "energy_counter",
                table: "inverter_history");
        }
    }
}
