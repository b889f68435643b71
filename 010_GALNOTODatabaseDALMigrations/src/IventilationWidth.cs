/*
 * Adds not-null int columns MinWidth and Width to iventilationdevicesconfig and explicitly sets
 * both to 0 on row 1. Down drops both columns.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class IventilationWidth : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every existing row starts with MinWidth 0.
            migrationBuilder.AddColumn<int>(
                name: "MinWidth",
                table: "iventilationdevicesconfig",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Every existing row also starts with Width 0.
            migrationBuilder.AddColumn<int>(
                name: "Width",
                table: "iventilationdevicesconfig",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Row 1 already holds 0 in both columns from the defaults, so this update leaves its
            // values as they are.
            migrationBuilder.UpdateData(
                table: "iventilationdevicesconfig",
                keyColumn: "Id",
                keyValue: 1,
                columns: new[] { "MinWidth", "Width" },
                values: new object[] { 0, 0 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The two drops are independent; together they discard all stored widths.
            migrationBuilder.DropColumn(
                name: "MinWidth",
                table: "iventilationdevicesconfig");

            migrationBuilder.DropColumn(
                name: "Width",
                table: "iventilationdevicesconfig");
        }
    }
}
