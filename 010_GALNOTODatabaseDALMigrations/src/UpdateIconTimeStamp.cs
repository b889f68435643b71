/*
 * Rewrites the CreationTimestamp of the Icons row whose Id is 1, with no schema change. Up writes
 * a newer local time and Down writes back the earlier one, so the two values must stay paired for
 * a rollback to restore the row exactly.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201210121048_UpdateIconTimeStamp")]
    public partial class UpdateIconTimeStamp : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.UpdateData(
                table: "Icons",
                keyColumn: "Id",
                keyValue: 1,
                column: "CreationTimestamp",
                value: new DateTime(2020, 12, 10, 12, 10, 48, 483, DateTimeKind.Local));
        }

        /// <summary>
        /// Mirrors Up on the same table, key and column, changing only the value written.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.UpdateData(
                table: "Icons",
                keyColumn: "Id",
                keyValue: 1,
                column: "CreationTimestamp",
                value: new DateTime(2020, 12, 3, 12, 13, 40, 976, DateTimeKind.Local));
        }
    }
}
