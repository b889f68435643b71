/*
 * Entity Framework Core migration for the YouviEntities context: Up adds one type icon row through
 * raw SQL and sets the UPDATETIME of external indicator group 1, while Down only writes that
 * timestamp back.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230508085223_AddISEIcon")]
    public partial class AddISEIcon : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Raw SQL with backquoted identifiers, so it assumes a MySQL-style dialect and is not
            // generated from the model.
            migrationBuilder.Sql("INSERT INTO `typeicon` (`VALUE`, `DESCRIPTION`) VALUES ('highfive_datasynchronizationicon.svg', 'Data Syncronization Icon')");


            // Changes just the UPDATETIME column of the row whose EXTERNALINDICATORGROUPID is 1,
            // to a fixed UTC value.
            migrationBuilder.UpdateData(
                table: "externalindicatorgroup",
                keyColumn: "EXTERNALINDICATORGROUPID",
                keyValue: 1L,
                column: "UPDATETIME",
                value: new DateTime(2023, 5, 2, 8, 35, 55, 0, DateTimeKind.Utc));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restores the earlier timestamp, which is two hours before the value written by Up.
            migrationBuilder.UpdateData(
                table: "externalindicatorgroup",
                keyColumn: "EXTERNALINDICATORGROUPID",
                keyValue: 1L,
                column: "UPDATETIME",
                value: new DateTime(2023, 5, 2, 6, 35, 55, 0, DateTimeKind.Utc));
        }
    }
}
