/*
 * Up adds a nullable varchar(1000) InitializationError column to ShlDevices and a non-nullable int
 * NumberOfTelegrams column to DeviceStates, which existing rows fill with 0; Down drops both
 * columns and their values.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class extendedDeviceSpecificProperties : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "InitializationError",
                table: "ShlDevices",
                type: "varchar(1000)",
                maxLength: 1000,
                nullable: true);

            // The comment is stored on the MySQL column and disappears with it on Down.
            migrationBuilder.AddColumn<int>(
                name: "NumberOfTelegrams",
                table: "DeviceStates",
                type: "int",
                nullable: false,
                defaultValue: 0,
                comment: "The number of telegrams which are collected for the device state");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "InitializationError",
                table: "ShlDevices");

            migrationBuilder.DropColumn(
                name: "NumberOfTelegrams",
                table: "DeviceStates");
        }
    }
}
