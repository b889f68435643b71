/*
 * Drops the int column ChillersFlap from Shl and ShlSnapshot. Rollback re-adds it to both tables
 * as a non-null int with default 0.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemoveChillersFlagFromShl : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The stored values are lost. Down restores the column, but every row then holds 0
            // rather than its former value.
            migrationBuilder.DropColumn(
                name: "ChillersFlap",
                table: "Shl");

            migrationBuilder.DropColumn(
                name: "ChillersFlap",
                table: "ShlSnapshot");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Because the restored column is non-null, default 0 fills it for all existing rows.
            migrationBuilder.AddColumn<int>(
                name: "ChillersFlap",
                table: "Shl",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "ChillersFlap",
                table: "ShlSnapshot",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }
    }
}
