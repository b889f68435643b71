/*
 * Adds a string column ApplicationDllName to the parseless_cmds table when the migration is
 * applied and removes it when it is reverted; the attributes tie it to the YouviEntities context
 * so EF Core runs Up on update and Down on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210128103706_AddedApplicationDllNameToExternalModulePC")]
    public partial class AddedApplicationDllNameToExternalModulePC : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No column type or length is given, so the database provider's default string mapping
            // applies.
            migrationBuilder.AddColumn<string>(
                name: "ApplicationDllName",
                table: "parseless_cmds");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every value stored in it, so a later Up starts the
            // column empty.
            migrationBuilder.DropColumn(
                name: "ApplicationDllName",
                table: "parseless_cmds");
        }
    }
}
