/*
 * Changes how EF Core maps four bit(1) NOT NULL columns on DoorSetups from ulong to bool:
 * UseAlternativePhysicalDoorSensor, IsOpenDetectionEnabled, Enabled and AutomaticDoorEnabled. Down
 * maps them back to ulong. Store type and nullability are the same on both sides, so the stored
 * bits are kept in either direction.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ChangePropertyTypesOfDoorSetup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only oldClrType differs from the new setting. After this, a stored 1 reads as true
            // and a 0 as false, where before they read as 1 and 0.
            migrationBuilder.AlterColumn<bool>(
                name: "UseAlternativePhysicalDoorSensor",
                table: "DoorSetups",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bit(1)");

            // Same remap for IsOpenDetectionEnabled; no data conversion step is needed.
            migrationBuilder.AlterColumn<bool>(
                name: "IsOpenDetectionEnabled",
                table: "DoorSetups",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bit(1)");

            // Same remap for Enabled.
            migrationBuilder.AlterColumn<bool>(
                name: "Enabled",
                table: "DoorSetups",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bit(1)");

            // Same remap for AutomaticDoorEnabled.
            migrationBuilder.AlterColumn<bool>(
                name: "AutomaticDoorEnabled",
                table: "DoorSetups",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bit(1)");
        }

        /// <summary>
        /// Down swaps the CLR types back, so after a rollback all four columns read as 0 and 1
        /// again.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<ulong>(
                name: "UseAlternativePhysicalDoorSensor",
                table: "DoorSetups",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "bit(1)");

            migrationBuilder.AlterColumn<ulong>(
                name: "IsOpenDetectionEnabled",
                table: "DoorSetups",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "bit(1)");

            migrationBuilder.AlterColumn<ulong>(
                name: "Enabled",
                table: "DoorSetups",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "bit(1)");

            migrationBuilder.AlterColumn<ulong>(
                name: "AutomaticDoorEnabled",
                table: "DoorSetups",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "bit(1)");
        }
    }
}
