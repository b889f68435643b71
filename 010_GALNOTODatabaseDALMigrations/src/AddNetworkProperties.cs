/*
 * Adds a nullable longtext Properties column to network_group_backbones and to
 * network_group_address_areas, and moves the row 39 stamp forward. Down drops both columns and
 * restores the stamp that DescriptionToEnRenameParameters.Up writes.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddNetworkProperties : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable with no default, so every existing backbone row reads null.
            // longtext holds up to about 4 GB per value, where text stops at 65,535 bytes.
            migrationBuilder.AddColumn<string>(
                name: "Properties",
                table: "network_group_backbones",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same column, type and charset on the address-area table, so both tables can store
            // the same content.
            migrationBuilder.AddColumn<string>(
                name: "Properties",
                table: "network_group_address_areas",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 4, 11, 7, 16, 14, 570, DateTimeKind.Unspecified).AddTicks(2087));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards their contents; running Up again brings them back as
            // null.
            migrationBuilder.DropColumn(
                name: "Properties",
                table: "network_group_backbones");

            migrationBuilder.DropColumn(
                name: "Properties",
                table: "network_group_address_areas");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 4, 10, 13, 14, 32, 646, DateTimeKind.Unspecified).AddTicks(4253));
        }
    }
}
