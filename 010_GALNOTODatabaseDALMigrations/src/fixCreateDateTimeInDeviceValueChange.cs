/*
 * Adds a required CreateDateTime column to DeviceValueChange, and Down drops it, losing the stored
 * times.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class fixCreateDateTimeInDeviceValueChange : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so rows already in the table get this default, which
            // equals DateTime.MinValue, instead of their real creation time.
            migrationBuilder.AddColumn<DateTime>(
                name: "CreateDateTime",
                table: "DeviceValueChange",
                type: "datetime(6)",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CreateDateTime",
                table: "DeviceValueChange");
        }
    }
}
