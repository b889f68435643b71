/*
 * EF Core migration that adds three tag-value tables to the YouviEntities schema and seeds rows
 * into tblDeviceData. Up creates the tables, then indexes them on TagName, then inserts the seed
 * rows. Down drops the three tables again. The indexes must come after their tables, since each
 * index names an existing table.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200714064101_AddHistoryTables")]
    public partial class AddHistoryTables : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // tblArchive and tblPDTArchive share the same five columns. The constraints lambda
            // adds no primary key, so neither table has a key and identical rows can be stored.
            migrationBuilder.CreateTable(
                name: "tblArchive",
                columns: table => new
                {
                    TagName = table.Column<string>(maxLength: 50, nullable: false),
                    Value = table.Column<string>(nullable: false),
                    SourceTime = table.Column<DateTime>(nullable: false),
                    ServerTime = table.Column<DateTime>(nullable: false),
                    ArchiveLogTime = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                });

            migrationBuilder.CreateTable(
                name: "tblPDTArchive",
                columns: table => new
                {
                    TagName = table.Column<string>(maxLength: 50, nullable: false),
                    Value = table.Column<string>(nullable: false),
                    SourceTime = table.Column<DateTime>(nullable: false),
                    ServerTime = table.Column<DateTime>(nullable: false),
                    ArchiveLogTime = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                });

            // Unlike the archive tables, this one has no ServerTime or ArchiveLogTime, and
            // ChangeLog is stored as a signed byte.
            migrationBuilder.CreateTable(
                name: "tblVariableValue",
                columns: table => new
                {
                    TagName = table.Column<string>(maxLength: 50, nullable: false),
                    Value = table.Column<string>(nullable: false),
                    SourceTime = table.Column<DateTime>(nullable: false),
                    ChangeLog = table.Column<sbyte>(nullable: false)
                },
                constraints: table =>
                {
                });

            // These indexes on the archive tables are not unique, so lookups by tag are indexed
            // while many rows per tag stay allowed.
            migrationBuilder.CreateIndex(
                name: "IDX_TagName",
                table: "tblArchive",
                column: "TagName");

            migrationBuilder.CreateIndex(
                name: "IDX_PDTTagName",
                table: "tblPDTArchive",
                column: "TagName");

            // The index is unique on TagName alone, so tblVariableValue holds at most one row per
            // tag name and a second insert of the same name fails.
            migrationBuilder.CreateIndex(
                name: "IDX_TagName_ChangeLog",
                table: "tblVariableValue",
                column: "TagName",
                unique: true);

            // tblDeviceData is not created here, so it must already exist before Up runs. Each
            // InsertData adds one row of TagName and Value.
            migrationBuilder.InsertData(
                table: "tblDeviceData",
                columns: new[] { "TagName", "Value" },
                values: new object[] { "Version", "40" });

            migrationBuilder.InsertData(
                table: "tblDeviceData",
                columns: new[] { "TagName", "Value" },
                values: new object[] { 1, "6" });

            migrationBuilder.InsertData(
                table: "tblDeviceData",
                columns: new[] { "TagName", "Value" },
                values: new object[] { 13, "15" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping each table also removes the index created on it in Up.
            migrationBuilder.DropTable(name: "tblArchive");

            migrationBuilder.DropTable(name: "tblPDTArchive");

            migrationBuilder.DropTable(name: "tblVariableValue");
        }
    }
}
