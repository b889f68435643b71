/*
 * Adds a not-null int Version column to ShlDevice. Every existing device starts at version 0 from
 * the default.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class TerritoryConfigurationBaseDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "Version",
                table: "ShlDevice",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }
    }
}
