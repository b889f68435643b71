/*
 * Widens four cost columns in ShlShiftType and ShlShiftWorker from decimal(4,2) to decimal(7,2).
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateDecimalTypes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both types keep two decimal places, so only the integer part grows. The largest
            // value goes from 99.99 to 99999.99, so every stored value still fits. oldClrType and
            // oldType describe the previous column, and the column stays not null.
            migrationBuilder.AlterColumn<decimal>(
                name: "AwakeningCost",
                table: "ShlShiftType",
                type: "decimal(7,2)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(4,2)");

            migrationBuilder.AlterColumn<decimal>(
                name: "DefaultDutyCost",
                table: "ShlShiftType",
                type: "decimal(7,2)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(4,2)");

            migrationBuilder.AlterColumn<decimal>(
                name: "AwakeningCost",
                table: "ShlShiftWorker",
                type: "decimal(7,2)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(4,2)");

            migrationBuilder.AlterColumn<decimal>(
                name: "DefaultDutyCost",
                table: "ShlShiftWorker",
                type: "decimal(7,2)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(4,2)");
        }
    }
}
