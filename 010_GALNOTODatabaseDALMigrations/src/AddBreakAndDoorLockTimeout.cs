/*
 * Adds three not-null time(6) duration columns, two to ShlDevice and one to IhuDevice, and fills
 * each with a zero duration in existing rows.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddBreakAndDoorLockTimeout : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // time(6) keeps microsecond precision. new TimeSpan(0, 0, 0, 0, 0) is zero days,
            // hours, minutes, seconds and milliseconds, so existing rows read 00:00:00.
            migrationBuilder.AddColumn<TimeSpan>(
                name: "BreakTimespan",
                table: "ShlDevice",
                type: "time(6)",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));

            migrationBuilder.AddColumn<TimeSpan>(
                name: "BreakValidationTimespan",
                table: "ShlDevice",
                type: "time(6)",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));

            migrationBuilder.AddColumn<TimeSpan>(
                name: "DoorLockTimeout",
                table: "IhuDevice",
                type: "time(6)",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));
        }
    }
}
