/*
 * Adds a non-unique index on SensorAssignment.Daily_String_Hash to speed up lookups by that hash,
 * and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210929081817_AddIndexDailyHash")]
    public class AddIndexDailyHash : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateIndex(name: "INDEX_SensorAssignment_Daily_Hash", table: "SensorAssignment", column: "Daily_String_Hash");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the index by the same name Up gave it, so renaming it in one method means
            // renaming it in the other.
            migrationBuilder.DropIndex(name: "INDEX_SensorAssignment_Daily_Hash", table: "SensorAssignment");
        }
    }
}
