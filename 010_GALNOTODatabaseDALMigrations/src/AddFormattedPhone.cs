/*
 * Adds a RefreshId to UserManagerUser_login and four columns to UserManagerUser: a formatted
 * phone, two sync times and a note.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddFormattedPhone : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "RefreshId",
                table: "UserManagerUser_login",
                maxLength: 182,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "FormattedPhone",
                table: "UserManagerUser",
                maxLength: 182,
                nullable: true);

            // LastSyncToShl is nullable with no default, so existing users hold NULL until a sync
            // time is written.
            migrationBuilder.AddColumn<DateTime>(
                name: "LastSyncToShl",
                table: "UserManagerUser",
                nullable: true);

            // SyncToShl is not null, so existing rows need a value. DateTime(1, 1, 1, ...) is
            // DateTime.MinValue, which is 0001-01-01 00:00:00.
            migrationBuilder.AddColumn<DateTime>(
                name: "SyncToShl",
                table: "UserManagerUser",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            migrationBuilder.AddColumn<string>(
                name: "NoteText",
                table: "UserManagerUser",
                maxLength: 170,
                nullable: true);
        }
    }
}
