/*
 * Adds three non-nullable double setpoint columns to the HVACModes table and removes them on
 * rollback. Down drops exactly the columns Up adds.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241126140840_AddedDefaultHVACModesSetpointTemperature")]
    public partial class AddedDefaultHVACModesSetpointTemperature : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The columns are non-nullable, so the 0.0 default fills them in existing HVACModes
            // rows, and every earlier mode reads zero setpoints until it is updated.
            migrationBuilder.AddColumn<double>(name: "SetpointTemperature", table: "HVACModes", type: "double", nullable: false, defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(name: "SecondSetpointTemperature", table: "HVACModes", type: "double", nullable: false, defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(name: "ThirdSetpointTemperature", table: "HVACModes", type: "double", nullable: false, defaultValue: 0.0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards stored setpoints, so running Up again restores the columns at 0.0,
            // not the old values.
            migrationBuilder.DropColumn(name: "SetpointTemperature", table: "HVACModes");

            migrationBuilder.DropColumn(name: "SecondSetpointTemperature", table: "HVACModes");

            migrationBuilder.DropColumn(name: "ThirdSetpointTemperature", table: "HVACModes");
        }
    }
}
