/*
 * Adds a nullable datetime(6) column QualityCheckOnChan to MQTTRules and drops it on downgrade.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;


#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddRepeatCheckWithDate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rules hold NULL and no default is needed.
            migrationBuilder.AddColumn<DateTime>(
                name: "QualityCheckOnChan",
                table: "MQTTRules",
                type: "datetime(6)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Stored dates are lost on downgrade.
            migrationBuilder.DropColumn(
                name: "QualityCheckOnChan",
                table: "MQTTRules");
        }
    }
}
