/*
 * Applies a schema upgrade that disables foreign key checks, adds single-column indexes on
 * tblCountry, tblGeoIPData and tblCity, and adds a nullable city_new text column to tblGeoIPData;
 * the steps run in the order written.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200903070800_UpdateCityNameField")]
    public partial class UpdateCityNameField : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Raw MySQL statement that turns off foreign key checks for the session before the
            // schema changes run.
            migrationBuilder.Sql("SET FOREIGN_KEY_CHECKS=0;");

            // Each index follows the ix_<table>_idx<column> naming and is non-unique, since no
            // unique flag is passed.
            migrationBuilder.CreateIndex(
                name: "ix_tblCountry_idxCountry",
                table: "tblCountry",
                column: "Country");

            migrationBuilder.CreateIndex(
                name: "ix_tblCountry_idxSortNumber",
                table: "tblCountry",
                column: "SortNumber");

            migrationBuilder.CreateIndex(
                name: "ix_tblGeoIPData_idxLogDatum",
                table: "tblGeoIPData",
                column: "LogDatum");

            // Being nullable lets existing rows receive no value; the column holds at most 100
            // characters.
            migrationBuilder.AddColumn<string>(
                name: "city_new",
                table: "tblGeoIPData",
                maxLength: 100,
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "ix_tblCity_idxCityName",
                table: "tblCity",
                column: "CityName");

            migrationBuilder.CreateIndex(
                name: "ix_tblCity_idxSortNumber",
                table: "tblCity",
                column: "SortNumber");
        }
    }
}
