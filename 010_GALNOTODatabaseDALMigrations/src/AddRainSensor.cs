/*
 * Entity Framework Core migration that adds a "RAIN" row with Id 190 to the sensortype table on
 * upgrade and removes it again on rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210728125129_AddRainSensor")]
    public class AddRainSensor : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                "sensortype",
                new[] { "Id", "Name" },
				new object[] { 190, "RAIN" }
				);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback matches on Id alone, so it deletes row 190 whatever its Name is by then.
            migrationBuilder.DeleteData(
                "sensortype",
                "Id",
				190
			);
        }
    }
}
