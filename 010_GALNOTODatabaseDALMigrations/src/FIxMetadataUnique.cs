/*
 * Narrows device_metadata.Metadata from text to varchar(255), keeping it nullable and utf8mb4, and
 * moves the row 39 stamp forward. Down widens the column back to text and restores the stamp that
 * RenameDefaultTimeProfileToSource.Up writes.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FIxMetadataUnique : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL can index a varchar(255) in full, which text cannot without a prefix length.
            // Existing values longer than 255 characters make the change fail under strict SQL
            // mode and are cut off otherwise.
            migrationBuilder.AlterColumn<string>(
                name: "Metadata",
                table: "device_metadata",
                type: "varchar(255)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "text",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 8, 22, 12, 11, 50, 126, DateTimeKind.Unspecified).AddTicks(2089));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Widening back to text keeps every value, since 255 utf8mb4 characters take at most
            // 1,020 bytes, well inside text's 65,535.
            migrationBuilder.AlterColumn<string>(
                name: "Metadata",
                table: "device_metadata",
                type: "text",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 8, 8, 11, 4, 29, 335, DateTimeKind.Unspecified).AddTicks(8681));
        }
    }
}
