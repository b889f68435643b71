/*
 * Deletes one keyvaluepair entry for the current year, and Up and Down run the same statement, so
 * applying and rolling back have the same effect.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddPeriodicDateTimeTelegrams : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The year is taken from the clock of the machine running the migration and written into
        // the SQL text, not read from the database server.
        migrationBuilder.Sql($"DELETE FROM keyvaluepair WHERE key1={DateTime.Now.Year} and key2=0x6F765F6F6F73675F686374615F79616C705F64724F533322D3A6D;");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.Sql($"DELETE FROM keyvaluepair WHERE key1={DateTime.Now.Year} and key2=0x6F765F6F6F73675F686374615F79616C705F64724F533322D3A6D;");
    }
}
