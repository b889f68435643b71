/*
 * Adds three non-null result columns to ProcedureLog. Each has a default, so existing rows are
 * filled: ProcedureResult 0, ErrorMessage empty, RuntimeEllapsed 0.0.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210623143604_AddProcedureLogErrorMessage")]
    public partial class AddProcedureLogErrorMessage : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // tinyint unsigned maps to byte and limits results to 0–255.
            migrationBuilder.AddColumn<byte>(
                name: "ProcedureResult",
                table: "ProcedureLog",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (byte)0);

            // The column is non-null with an empty-string default, so a missing message is stored
            // as "" rather than NULL. The maximum is 1000 characters.
            migrationBuilder.AddColumn<string>(
                name: "ErrorMessage",
                table: "ProcedureLog",
                type: "varchar(1000)",
                maxLength: 1000,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");

            // A double column with default 0.0. No unit is fixed by the schema.
            migrationBuilder.AddColumn<double>(
                name: "RuntimeEllapsed",
                table: "ProcedureLog",
                type: "double",
                nullable: false,
                defaultValue: 0.0);
        }
    }
}
