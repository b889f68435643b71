/*
 * Adds a nullable InstructionTime and three not-null time(6) instruction windows to ShlDevice. The
 * windows start at zero in existing rows.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddInstructionTimeValidation : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // RemoveInstructionTimeEntityFieldType drops this same column, and that drop only
            // succeeds once this column exists.
            migrationBuilder.AddColumn<DateTime>(
                name: "InstructionTime",
                table: "ShlDevice",
                type: "datetime",
                nullable: true);

            // The column is not null and defaults to a zero TimeSpan, so every existing device
            // reads 00:00:00 here and in the two columns below.
            migrationBuilder.AddColumn<TimeSpan>(
                name: "EndInstructionValidationTimespan",
                table: "ShlDevice",
                type: "time(6)",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));

            migrationBuilder.AddColumn<TimeSpan>(
                name: "EndInstructionTimespan",
                table: "ShlDevice",
                type: "time(6)",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));

            migrationBuilder.AddColumn<TimeSpan>(
                name: "StartInstructionValidationTimespan",
                table: "ShlDevice",
                type: "time(6)",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));
        }
    }
}
