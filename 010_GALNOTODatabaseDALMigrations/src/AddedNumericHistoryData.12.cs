/*
 * Creates the device_historydata_numeric table for numeric history rows, indexes it, and links
 * device_historydata_entities to it by hashhistory; Up also replaces the meta text of translations
 * row 94. Up builds the table first, then the indexes, then the foreign key, because the key needs
 * both the table and the hashhistory index to exist. Down works in reverse order: it drops the key
 * before the table, since MySQL will not drop a table that a foreign key still references, and
 * then writes back a prior meta text.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240227074701_AddedNumericHistoryData")]
    public partial class AddedNumericHistoryData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Replaces the whole meta JSON of row 94, not single keys, so any key missing from
            // this string is gone afterwards. The messages carry placeholders such as $(MAX),
            // $(DIGITS) and $(BIT_COUNT), and some entries are arrays of strings while others are
            // plain strings.
            migrationBuilder.UpdateData(
                table: "translations",
                keyColumn: "Id",
                keyValue: 94,
                column: "meta",
                value: "{\"CHANGE_REQUEST_VALUE_ERROR\":[\"The value has to be sent with a Number as an argument\"],\"CHANGE_REQUEST_VALUE_GREATER_MAX\":[\"The value has to be smaller than $(MAX)\"],\"CHANGE_REQUEST_VALUE_TOO_LONG\":\"The value has to be a String containig less than $(DIGITS) digits\",\"CHANGE_REQUEST_BIT_ONLY_POSITIVE_VALUE\":\"Only bits from 0-$(BIT_COUNT) will be accepted\",\"CHANGE_REQUEST_BIT_ONLY_NEGATIV_VALUE\":\"Only bits from -$(BIT_COUNT)-0 will be accepted\",\"CHANGE_REQUEST_VALUE_HAS_DECIMAL\":\"The value has to be from type integer without any deciaml place\",\"CHANGE_REQUEST_BYTE_ONLY_POSITIVE_VALUE\":\"Only byteoffset from 0-$(MAX) will be accepted\",\"CHANGE_REQUEST_BYTE_ONLY_NEGATIV_VALUE\":\"Only byteoffset from -$(MAX)-0 will be accepted\"}");

            // Every row needs serieid, result, timestamp, isopen, status, triggertimestamp,
            // seriename and servertimestamp, while value, symbolicaddress, hashhistory and count
            // may be null. result and the timestamps are stored as double, and isopen and status
            // as tinyint(1) mapped to bool.
            migrationBuilder.CreateTable(
                name: "device_historydata_numeric",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(20)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    serieid = table.Column<int>(type: "int(20)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    value = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    result = table.Column<double>(type: "double", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    timestamp = table.Column<double>(type: "double", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    isopen = table.Column<bool>(type: "tinyint(1)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    status = table.Column<bool>(type: "tinyint(1)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    triggertimestamp = table.Column<double>(type: "double", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    symbolicaddress = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    hashhistory = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    seriename = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    count = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci"),
                    servertimestamp = table.Column<uint>(type: "int(10)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:Collation", "utf8mb3_unicode_ci")
                },
                constraints: table =>
                {
                    // MySQL always names a primary key PRIMARY. id is filled by auto-increment, so
                    // inserts leave it out.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:Charset", "utf8mb4");

            // Lookups by series name use this index. Like the string table, this table also
            // indexes hashhistory here.
            migrationBuilder.CreateIndex(
                name: "seriename",
                table: "device_historydata_numeric",
                column: "seriename");

            // The index is non-unique, so many rows may share a symbolicaddress, and rows where it
            // is null are allowed.
            migrationBuilder.CreateIndex(
                name: "symbolicaddress",
                table: "device_historydata_numeric",
                column: "symbolicaddress");

            // InnoDB requires an index on the referenced column of a foreign key, so this index
            // has to exist before the key below is added. It is non-unique, so several numeric
            // rows may share one hashhistory value.
            migrationBuilder.CreateIndex(
                name: "hashhistory",
                table: "device_historydata_numeric",
                column: "hashhistory");

            // The dependent side is device_historydata_entities: each non-null hashhistory there
            // must match a hashhistory in this table. Deleting a numeric row cascades to the
            // entities rows that carry its hashhistory. device_historydata_string_ibfk_1
            // constrains the same entities column, so a non-null value there has to be present in
            // both history tables.
            migrationBuilder.AddForeignKey(
                name: "device_historydata_numeric_ibfk_1",
                table: "device_historydata_entities",
                column: "hashhistory",
                principalTable: "device_historydata_numeric",
                principalColumn: "hashhistory",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This has to run before DropTable, because MySQL refuses to drop
            // device_historydata_numeric while this key still references it.
            migrationBuilder.DropForeignKey(
                name: "device_historydata_numeric_ibfk_1",
                table: "device_historydata_entities");

            migrationBuilder.DropTable(
                name: "device_historydata_numeric");

            // Writes a prior meta text back to row 94. It differs from Up's string only in the two
            // byteoffset messages, so a rollback changes just those entries.
            migrationBuilder.UpdateData(
                table: "translations",
                keyColumn: "Id",
                keyValue: 94,
                column: "meta",
                value: "{\"CHANGE_REQUEST_VALUE_ERROR\":[\"The value has to be sent with a Number as an argument\"],\"CHANGE_REQUEST_VALUE_GREATER_MAX\":[\"The value has to be smaller than $(MAX)\"],\"CHANGE_REQUEST_VALUE_TOO_LONG\":\"The value has to be a String containig less than $(DIGITS) digits\",\"CHANGE_REQUEST_BIT_ONLY_POSITIVE_VALUE\":\"Only bits from 0-$(BIT_COUNT) will be accepted\",\"CHANGE_REQUEST_BIT_ONLY_NEGATIV_VALUE\":\"Only bits from -$(BIT_COUNT)-0 will be accepted\",\"CHANGE_REQUEST_VALUE_HAS_DECIMAL\":\"The value has to be from type integer without any deciaml place\",\"CHANGE_REQUEST_BYTE_ONLY_POSITIVE_VALUE\":\"Only byteoffset from 0-$(MAX)-0 will be accepted\",\"CHANGE_REQUEST_BYTE_ONLY_NEGATIV_VALUE\":\"Only byteoffset from $(MAX)-0 will be accepted\"}");
        }
    }
}
