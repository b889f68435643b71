/*
 * Adds a non-nullable UseAlternativePhysicalDoorSensor bit column to DoorSetups and drops it on
 * rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddUseAlternativePhysicalDoorSensorPropertyToDoorSetups : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is mapped as ulong, so its default is written as 0UL and existing door
            // setups start at 0. ChangePropertyTypesOfDoorSetup later remaps it to bool.
            migrationBuilder.AddColumn<ulong>(
                name: "UseAlternativePhysicalDoorSensor",
                table: "DoorSetups",
                type: "bit(1)",
                nullable: false,
                defaultValue: 0UL);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "UseAlternativePhysicalDoorSensor",
                table: "DoorSetups");
        }
    }
}
