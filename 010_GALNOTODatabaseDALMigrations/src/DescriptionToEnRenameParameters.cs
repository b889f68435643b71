/*
 * Renames Parameters to Properties and ParameterStruct to PropertyStruct on
 * network_group_communication_objects and device_communication_objects, then moves the row 39
 * stamp forward. Down renames them back and restores the stamp that AddedParameterStruct.Up
 * writes. A rename keeps the column's type, nullability and data, so no values are lost in either
 * direction.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DescriptionToEnRenameParameters : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each rename needs the old name to exist and the new name to be free in that table;
            // otherwise the ALTER fails and the migration stops there.
            migrationBuilder.RenameColumn(
                name: "Parameters",
                table: "network_group_communication_objects",
                newName: "Properties");

            migrationBuilder.RenameColumn(
                name: "ParameterStruct",
                table: "network_group_communication_objects",
                newName: "PropertyStruct");

            migrationBuilder.RenameColumn(
                name: "Parameters",
                table: "device_communication_objects",
                newName: "Properties");

            migrationBuilder.RenameColumn(
                name: "ParameterStruct",
                table: "device_communication_objects",
                newName: "PropertyStruct");

            // AddNetworkProperties.Down writes this same value back.
            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 4, 10, 13, 14, 32, 646, DateTimeKind.Unspecified).AddTicks(4253));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The four renames touch different columns, so their order does not matter; Down
            // simply mirrors Up.
            migrationBuilder.RenameColumn(
                name: "Properties",
                table: "network_group_communication_objects",
                newName: "Parameters");

            migrationBuilder.RenameColumn(
                name: "PropertyStruct",
                table: "network_group_communication_objects",
                newName: "ParameterStruct");

            migrationBuilder.RenameColumn(
                name: "Properties",
                table: "device_communication_objects",
                newName: "Parameters");

            migrationBuilder.RenameColumn(
                name: "PropertyStruct",
                table: "device_communication_objects",
                newName: "ParameterStruct");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 4, 9, 11, 10, 39, 612, DateTimeKind.Unspecified).AddTicks(6234));
        }
    }
}
