/*
 * Resets the icon file of every Trigger row to the placeholder unknown_100x100.png.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210917130732_ChangeResourcename")]
    public partial class ChangeResourcename : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Trigger is quoted with backticks because TRIGGER is a reserved word in MySQL. There
            // is no WHERE clause, so all rows change.
            migrationBuilder.Sql("UPDATE `Trigger` SET ResourceFileName = 'unknown_100x100.png'");
        }
    }
}
