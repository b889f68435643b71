/*
 * Adds a not-null time(6) MaxCallDurationTimespan column to IhuDevice. Because the column cannot
 * hold NULL, existing devices get a zero duration, 00:00:00, from the default.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddNewFieldMaxCallDurationTimeSpan : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<TimeSpan>(
                name: "MaxCallDurationTimespan",
                table: "IhuDevice",
                type: "time(6)",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));
        }
    }
}
