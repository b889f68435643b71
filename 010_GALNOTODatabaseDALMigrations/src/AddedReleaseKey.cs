/*
 * Adds a nullable ReleaseKey text column of at most 20 characters to the Youviregister table when
 * applied, and drops it again on rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedReleaseKey : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable lets existing rows take the new column without needing a default value.
            migrationBuilder.AddColumn<string>(name: "ReleaseKey", table: "Youviregister", nullable: true, maxLength: 20);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up; any stored release keys are lost.
            migrationBuilder.DropColumn(name: "ReleaseKey", table: "Youviregister");
        }
    }
}
