/*
 * Adds a required ShlGroupPanel flag to areas, devices and products and moves the row 39 stamp
 * forward. Down drops the three flags and restores the stamp that AddGroupPanelDefaultValue.Up
 * writes. FlattenGroupFunctions later renames these columns to Flattened, so this Down can only
 * run once that rename has been reverted.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ShlGroupPanel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // tinyint(1) holds the bool as 0 or 1. With the not-null rule and a default of false,
            // every existing area, device and product starts at 0.
            migrationBuilder.AddColumn<bool>(
                name: "ShlGroupPanel",
                table: "areas",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ShlGroupPanel",
                table: "devices",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ShlGroupPanel",
                table: "products",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // ShlAssociation.Down writes this same value back.
            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 2, 4, 9, 6, 23, 653, DateTimeKind.Unspecified).AddTicks(5066));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards which rows were flagged; running Up again brings all three flags
            // back as false.
            migrationBuilder.DropColumn(
                name: "ShlGroupPanel",
                table: "areas");

            migrationBuilder.DropColumn(
                name: "ShlGroupPanel",
                table: "devices");

            migrationBuilder.DropColumn(
                name: "ShlGroupPanel",
                table: "products");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 2, 4, 7, 42, 11, 915, DateTimeKind.Unspecified).AddTicks(4427));
        }
    }
}
