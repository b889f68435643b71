/*
 * Adds a nullable MeasurementTime column to SerialAndIPStorage and drops it on downgrade.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddInfoToEdmPool : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // datetime(6) keeps microseconds. Because the column is nullable no default is given,
            // so existing rows hold NULL.
            migrationBuilder.AddColumn<DateTime>(
                name: "MeasurementTime",
                table: "SerialAndIPStorage",
                type: "datetime(6)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any stored times are lost when the column is dropped.
            migrationBuilder.DropColumn(
                name: "MeasurementTime",
                table: "SerialAndIPStorage");
        }
    }
}
