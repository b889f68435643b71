/*
 * Creates PhoneBook_Entry, whose rows belong to an AuxIndoorStation and are removed along with it.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPhoneBookEntry : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "PhoneBook_Entry",
                columns: table => new
                {
                    PhoneBookEntryId = table.Column<string>(nullable: false),
                    IndoorStationId = table.Column<int>(nullable: false),
                    SubGroup = table.Column<short>(nullable: false),
                    Timestamp = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // The key is a string supplied by the caller, not generated, so each insert
                    // must provide a distinct PhoneBookEntryId.
                    table.PrimaryKey("PK_PhoneBook_Entry", x => x.PhoneBookEntryId);
                    // Cascade means that deleting an AuxIndoorStation also deletes all of its
                    // phone book entries in the same statement, unlike the Restrict keys in the
                    // other migrations.
                    table.ForeignKey(
                        name: "FK_PhoneBook_Entry_AuxIndoorStation_IndoorStationId",
                        column: x => x.IndoorStationId,
                        principalTable: "AuxIndoorStation",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index on IndoorStationId lets the entries of one station, and the rows hit by
            // the cascade delete, be found without a full scan.
            migrationBuilder.CreateIndex(
                name: "IX_PhoneBook_Entry_IndoorStationId",
                table: "PhoneBook_Entry",
                column: "IndoorStationId");
        }
    }
}
