/*
 * Adds a WorkingHoursId and an OfflineWorkingTime to CntGroup, both not null.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddNotWorkingHoursInGroups : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // WorkingHoursId is a plain int with no foreign key, and existing groups get 0.
            migrationBuilder.AddColumn<int>(
                name: "WorkingHoursId",
                table: "CntGroup",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // This time(6) column is filled with 00:00:00 for existing groups.
            migrationBuilder.AddColumn<TimeSpan>(
                name: "OfflineWorkingTime",
                table: "CntGroup",
                type: "time(6)",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));
        }
    }
}
