/*
 * Schema migration for EF Core that, applied forward, adds two required double columns to one
 * table and, rolled back, drops two columns from a table. EF Core finds it through the DbContext
 * and Migration attributes and runs Up or Down by its migration id.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200519135618_AddTemperatureConfiguration")]

    public partial class AddTemperatureConfiguration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A default is needed because the column is non-nullable, so rows already in the table
            // get a value.
            migrationBuilder.AddColumn<double>(
                name: tu.chtf(374605),
                table: tu.chtf(374626),
                nullable: false,
                defaultValue: tx.chto(3));

            migrationBuilder.AddColumn<double>(
                name: tu.chtf(374643),
                table: tu.chtf(374626),
                nullable: false,
                defaultValue: tx.chto(3));
        }

        /// <summary>
        /// Drops two columns, and any data stored in them is lost on rollback.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: tu.chtf(374671),
                table: tu.chtf(374684));

            migrationBuilder.DropColumn(
                name: tu.chtf(374701),
                table: tu.chtf(374684));
        }
    }
}
