/*
 * Seeds two datapoint roles, primary and secondary display text, into shldevicedatapointrole, and
 * on rollback removes exactly those two rows again, matching them by ID.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddApButtonDisplayText : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both rows share Extension dev-ApDisplText but differ in Name, so they fit the unique
            // (Name, Extension) index. IDs 23 and 24 are given explicitly, and the capabilities
            // JSON allows reading and writing dp1 as a string.
            migrationBuilder.InsertData(
                table: "shldevicedatapointrole",
                columns: new[] { "ID", "Capabilities", "Description", "Extension", "Name" },
                values: new object[] { 23, "{\"read\":{\"dp1\":\"string\"},\"write\":{\"dp1\":\"string\"}}", "String of max 15 chars", "dev-ApDisplText", "Primary display text" });

            migrationBuilder.InsertData(
                table: "shldevicedatapointrole",
                columns: new[] { "ID", "Capabilities", "Description", "Extension", "Name" },
                values: new object[] { 24, "{\"read\":{\"dp1\":\"string\"},\"write\":{\"dp1\":\"string\"}}", "String of max 12 chars", "dev-ApDisplText", "Secondary display text" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes by primary key only, so rows 23 and 24 are removed even if they were edited
            // after Up.
            migrationBuilder.DeleteData(
                table: "shldevicedatapointrole",
                keyColumn: "ID",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "shldevicedatapointrole",
                keyColumn: "ID",
                keyValue: 24);
        }
    }
}
