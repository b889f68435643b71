/*
 * An Entity Framework Core migration that changes only the LastUpdateTimestamp of the CatalogIcon
 * row whose Guid key is 1. Up writes one fixed value and Down writes another, so applying or
 * reverting it switches that single column between two timestamps.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210421114214_CableIconIncreasedLineWidth")]
    public partial class CableIconIncreasedLineWidth : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No other columns or rows are touched.
            migrationBuilder.UpdateData(
                table: "CatalogIcon",
                keyColumn: "Guid",
                keyValue: 1,
                column: "LastUpdateTimestamp",
                value: new DateTime(2021, 4, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Unspecified kind attaches no time zone to the value.
            migrationBuilder.UpdateData(
                table: "CatalogIcon",
                keyColumn: "Guid",
                keyValue: 1,
                column: "LastUpdateTimestamp",
                value: new DateTime(2021, 4, 21, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}
