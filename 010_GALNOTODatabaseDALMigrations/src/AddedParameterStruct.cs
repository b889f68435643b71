/*
 * Adds nullable longtext ParameterStruct and Parameters columns to both
 * network_group_communication_objects and device_communication_objects, and moves the row 39 stamp
 * forward. Down drops all four columns and restores the stamp that ShlAssociation.Up writes.
 * DescriptionToEnRenameParameters renames these columns to PropertyStruct and Properties and
 * restores this Up's stamp on Down.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedParameterStruct : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All four columns are nullable with no default, so existing rows read null and
            // inserts need not set them.
            migrationBuilder.AddColumn<string>(
                name: "ParameterStruct",
                table: "network_group_communication_objects",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "Parameters",
                table: "network_group_communication_objects",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // The device table gets the same pair with the same type and charset as the network
            // group table.
            migrationBuilder.AddColumn<string>(
                name: "ParameterStruct",
                table: "device_communication_objects",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "Parameters",
                table: "device_communication_objects",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 4, 9, 11, 10, 39, 612, DateTimeKind.Unspecified).AddTicks(6234));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards whatever the columns hold. If DescriptionToEnRenameParameters has
            // run and not been reverted, these names no longer exist and the drops fail.
            migrationBuilder.DropColumn(
                name: "ParameterStruct",
                table: "network_group_communication_objects");

            migrationBuilder.DropColumn(
                name: "Parameters",
                table: "network_group_communication_objects");

            migrationBuilder.DropColumn(
                name: "ParameterStruct",
                table: "device_communication_objects");

            migrationBuilder.DropColumn(
                name: "Parameters",
                table: "device_communication_objects");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 2, 19, 10, 0, 36, 977, DateTimeKind.Unspecified).AddTicks(2462));
        }
    }
}
