/*
 * Applying the migration adds one sensortypes row, Type 16 with description "total measured kWh";
 * rolling it back deletes that row by its Type value, so the two keys must stay equal.
 */
using GALNOTO.Database.DAL.Models;
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// EF Core uses the migration identifier to order migrations and record which are applied to
    /// the YouviEntities database.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20210610082238_AddKwhEnergySensorSupport")]
    public class AddKwhEnergySensorSupport : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                table: "sensortypes",
                columns: new[] { "Type", "Description" },
                values: new object[,] { { 16, "total measured kWh" } });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Matches on Type alone, so every row with Type 16 is removed.
            migrationBuilder.DeleteData(
                table: "sensortypes",
                keyColumn: "Type",
                keyValue: 16);
        }
    }
}
