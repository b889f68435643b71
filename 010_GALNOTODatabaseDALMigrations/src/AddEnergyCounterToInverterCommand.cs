/*
 * Adds the nullable double column energy_counter_command to inverter_command on Up, and Down drops
 * it again, so the two directions undo each other.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddEnergyCounterToInverterCommand : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows that already exist need no default and read NULL until a value is
            // written.
            migrationBuilder.AddColumn<double>(
                name: "energy_counter_command",
                table: "inverter_command",
                type: "double",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "energy_counter_command",
                table: "inverter_command");
        }
    }
}
