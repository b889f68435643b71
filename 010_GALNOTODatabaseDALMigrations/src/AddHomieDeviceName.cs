/*
 * Adds an optional HomieName column to Device as varchar(150). Existing devices get NULL.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230904115110_AddHomieDeviceName")]
    public partial class AddHomieDeviceName : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // maxLength 150 matches varchar(150). MySQL rejects or truncates longer names
            // depending on its SQL mode.
            migrationBuilder.AddColumn<string>(
                name: "HomieName",
                table: "Device",
                type: "varchar(150)",
                maxLength: 150,
                nullable: true,
                defaultValue: null)
                .Annotation("MySql:CharSet", "utf8mb4");
        }
    }
}
