/*
 * Data-only migration: Up writes on and off icon names into library definition rows 36 and 37 with
 * raw SQL, then stamps a new LastUpdate on user data set 1. Down writes the earlier LastUpdate
 * back to that row.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20251103091825_AddedIconsForSlidingDoorAndPatioDoor")]
    public partial class AddedIconsForSlidingDoorAndPatioDoor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The SQL is sent as written, so the schema-qualified table and key values must exist
            // in the target database; an UPDATE whose Id matches no row changes nothing and raises
            // no error.
            migrationBuilder.Sql("UPDATE YOUVI.LIBRARYDEFINITIONS SET StandardIconName = 'SlidingDoor' WHERE Id = 36;");
            migrationBuilder.Sql("UPDATE YOUVI.LIBRARYDEFINITIONS SET StandardIconNameOff = 'SlidingDoorOpen' WHERE Id = 36;");


            migrationBuilder.Sql("UPDATE YOUVI.LIBRARYDEFINITIONS SET StandardIconName = 'PatioDoor' WHERE Id = 37;");
            migrationBuilder.Sql("UPDATE YOUVI.LIBRARYDEFINITIONS SET StandardIconNameOff = 'PatioDoorOpen' WHERE Id = 37;");

            // UpdateData picks the row by key, so only user data set 1 changes; the DateTime kind
            // is unspecified, so no time zone is stored.
            migrationBuilder.UpdateData(
               table: "UserDataSets",
               keyColumn: "Id",
               keyValue: 1,
               column: "LastUpdate",
               value: new DateTime(2025, 11, 13, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Puts back the LastUpdate value that row 1 held before Up ran.
            migrationBuilder.UpdateData(
               table: "UserDataSets",
               keyColumn: "Id",
               keyValue: 1,
               column: "LastUpdate",
               value: new DateTime(2025, 11, 11, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}
