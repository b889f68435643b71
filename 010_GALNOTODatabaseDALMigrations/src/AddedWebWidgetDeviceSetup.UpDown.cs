/*
 * Adds a webWidgetDeviceSetup table and changes DatapointCount on the device row with Id 104, and
 * Down undoes both. Up creates the table and then writes 11 into that row. Down drops the table
 * and then writes 9 into the same row. Both run through the MigrationBuilder in the order written.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedWebWidgetDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column except Id, TextNode and SinkNode is nullable, so a row needs only those
            // three values. The bools map to tinyint(1) and the string lengths cap the stored
            // text.
            migrationBuilder.CreateTable(
                name: "webWidgetDeviceSetup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    ValueMin = table.Column<double>(type: "double", nullable: true),
                    ValueMax = table.Column<double>(type: "double", nullable: true),
                    Step = table.Column<double>(type: "double", nullable: true),
                    TextStates = table.Column<string>(type: "varchar(220)", maxLength: 220, nullable: true),
                    ShowCounter = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    TextColor = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true),
                    IsCustomColor = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    ItemColor = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true),
                    TextNode = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                    SinkNode = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                    SourceNode = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: true),
                    OnValue = table.Column<double>(type: "double", nullable: true),
                    OffValue = table.Column<double>(type: "double", nullable: true)
                },
                constraints: table =>
                {
                    // Id carries no value-generation annotation, so each insert has to supply its
                    // own key.
                    table.PrimaryKey("PK_webWidgetDeviceSetup", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This is a data change on an existing row, not a schema change, so it works only if a
            // device row with Id 104 exists.
            migrationBuilder.UpdateData(
                table: "device",
                keyColumn: "Id",
                keyValue: 104,
                column: "DatapointCount",
                value: 11);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every widget setup row stored in it.
            migrationBuilder.DropTable(
                name: "webWidgetDeviceSetup");

            // This writes back 9 for the same device row that Up set to 11.
            migrationBuilder.UpdateData(
                table: "device",
                keyColumn: "Id",
                keyValue: 104,
                column: "DatapointCount",
                value: 9);
        }
    }
}
