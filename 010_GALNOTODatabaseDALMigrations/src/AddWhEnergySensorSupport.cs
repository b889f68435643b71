/*
 * An Entity Framework Core migration that adds one row to the SensorTypes table on upgrade and
 * removes it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]

    [Migration("20220816113228_AddWhEnergySensorSupport")]

    public class AddWhEnergySensorSupport : Migration
    {

        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // Writes an explicit SensorTypeId rather than letting the database assign one, so Down
            // can find the row by that fixed value.
            migrationBuilder.InsertData(

                table: "SensorTypes",

                columns: new[] { "SensorTypeId", "Name" },

                values: new object[] { 17, "WATTHOUR" });

        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {

            // Deletes by the same key value that Up inserted, so the two values must be changed
            // together for rollback to remove the right row.
            migrationBuilder.DeleteData(

                table: "SensorTypes",

                keyColumn: "SensorTypeId",

                keyValue: 17);

        }

    }

}
