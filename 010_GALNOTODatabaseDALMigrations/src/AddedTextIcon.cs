/*
 * Entity Framework Core migration: going up, it rewrites field profile icons stored as 'ico' to
 * '.ico' and changes the seeded creation time of the message whose UUID is 1; going down, it
 * restores only that message's creation time.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedTextIcon : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only rows whose Icon equals 'ico' exactly match, so rows already holding '.ico' are
            // left unchanged.
            migrationBuilder.Sql(sql: @"UPDATE `fieldprofiles` SET `Icon` = '.ico'
WHERE `Icon` = 'ico';");

            // Targets a single row by its UUID key 1; the value carries DateTimeKind.Unspecified
            // even though the column name says Utc.
            migrationBuilder.UpdateData(
                table: "messages",
                keyColumn: "UUID",
                keyValue: 1,
                column: "CreationTimeUtc",
                value: new DateTime(2024, 5, 25, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverts only the creation time set in Up; icon values rewritten there stay as '.ico'
            // after rollback.
            migrationBuilder.UpdateData(
                table: "messages",
                keyColumn: "UUID",
                keyValue: 1,
                column: "CreationTimeUtc",
                value: new DateTime(2024, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}
