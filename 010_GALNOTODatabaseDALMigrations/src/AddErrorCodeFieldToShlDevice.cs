/*
 * Entity Framework Core migration on the YouviEntities context that gives the Device table an
 * ErrorCode column. Up adds it as a nullable varchar(99) column in utf8mb4 with a column comment,
 * and Down drops it again, losing any stored codes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210429145111_AddErrorCodeFieldToShlDevice")]
    public class AddErrorCodeFieldToShlDevice : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "ErrorCode",
                table: "Device");
        }

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing Device rows need no value and keep NULL until a code is
            // written.
            migrationBuilder.AddColumn<string>(
                name: "ErrorCode",
                table: "Device",
                type: "varchar(99)",
                nullable: true,
                comment: "Eventuell vorhandenen Fehlercode")
                .Annotation("MySql:CharSet", "utf8mb4");
        }
    }
}
