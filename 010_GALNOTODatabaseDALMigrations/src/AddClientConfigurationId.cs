/*
 * Entity Framework Core migration that adds a nullable 64-character ClientConfigurationID string
 * column to a configuration table, and drops that column again when the migration is rolled back.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210330133008_AddClientConfigurationId")]
    public partial class AddClientConfigurationId : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows get NULL and need no default; values longer
            // than 64 characters won't fit varchar(64).
            migrationBuilder.AddColumn<string>(                name: "ClientConfigurationID",                table: "youviconfiguration",                type: "varchar(64)",                maxLength: 64,                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes any IDs stored in the column.
            migrationBuilder.DropColumn(                name: "ClientConfigurationID",                table: "youviconfiguration");
        }
    }
}
