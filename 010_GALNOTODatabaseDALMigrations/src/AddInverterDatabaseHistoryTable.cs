/*
 * Creates inverter_history on Up and drops it on Down. Each row stores one inverter state with its
 * readings at last_updated, under its own identity id. id_inverter is a plain int with no foreign
 * key, so the database does not check it against any other table.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddInverterDatabaseHistoryTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // on_off, device_state, grid_state, last_updated and id_inverter are required;
            // current_consumption, voltage_level and power_grid may be NULL.
            migrationBuilder.CreateTable(
                name: "inverter_history",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    on_off = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    device_state = table.Column<int>(type: "int", nullable: false),
                    grid_state = table.Column<int>(type: "int", nullable: false),
                    current_consumption = table.Column<double>(type: "double", nullable: true),
                    voltage_level = table.Column<double>(type: "double", nullable: true),
                    power_grid = table.Column<double>(type: "double", nullable: true),
                    last_updated = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    id_inverter = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_inverter_history", x => x.id);
                });

            // Unique index on the primary key, under the name the InverterDatabaseHistory mapping
            // uses.
            migrationBuilder.CreateIndex(
                name: "IX_inverter_history_id",
                table: "inverter_history",
                column: "id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the table with every stored history row; Up would recreate it empty.
            migrationBuilder.DropTable(
                name: "inverter_history");
        }
    }
}
