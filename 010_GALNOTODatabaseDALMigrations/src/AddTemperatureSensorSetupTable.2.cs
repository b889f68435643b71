/*
 * Creates the temperature_sensor_setups table on upgrade and drops it on downgrade. Each row
 * belongs to one shl_devices row and holds an optional threshold, an optional tolerance and an
 * optional state address id, valid from a given time.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTemperatureSensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // id is AUTO_INCREMENT. valid_from keeps microsecond precision. The three threshold
            // columns are nullable, so a setup row can exist before any threshold is set.
            // threshold_shl_state_address_id gets no foreign key, so MySQL does not check what it
            // points to.
            migrationBuilder.CreateTable(
                name: "temperature_sensor_setups",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shl_device_id = table.Column<int>(type: "int", nullable: false),
                    valid_from = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    threshold_value = table.Column<double>(type: "double", nullable: true),
                    tolerance_value = table.Column<double>(type: "double", nullable: true),
                    threshold_shl_state_address_id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key name follows EF's PK_<table> pattern, so a later migration can refer
                    // to it by this name.
                    table.PrimaryKey("PK_temperature_sensor_setups", x => x.id);
                    // shl_devices must already exist or Up fails. With cascade delete, deleting a
                    // device also removes every setup row that references it.
                    table.ForeignKey(
                        name: "FK_temperature_sensor_setups_shl_devices_shl_device_id",
                        column: x => x.shl_device_id,
                        principalTable: "shl_devices",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This removes all stored setups along with the foreign key, so a downgrade loses that
            // data.
            migrationBuilder.DropTable(
                name: "temperature_sensor_setups");
        }
    }
}
