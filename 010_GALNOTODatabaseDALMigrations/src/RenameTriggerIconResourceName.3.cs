/*
 * Keeps Trigger.ResourceFileName as a non-null varchar(255) and only adds a column default of
 * unknown_100x100.png. Inserts that omit the column then get the placeholder icon. Existing values
 * are not changed here.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Update.Internal;
using MySqlConnector;
using System.Net.NetworkInformation;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RenameTriggerIconResourceName : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old* arguments restate the current definition, so only the default differs. This
            // makes EF issue a single column modification without changing the type.
            migrationBuilder.AlterColumn<string>(
                name: "ResourceFileName",
                table: "Trigger",
                type: "varchar(255)",
                unicode: false,
                maxLength: 255,
                nullable: false,
                defaultValue: "unknown_100x100.png",
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldUnicode: false,
                oldMaxLength: 255);
        }
    }
}
