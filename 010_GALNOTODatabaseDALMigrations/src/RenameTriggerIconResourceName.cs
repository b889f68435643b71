/*
 * An Entity Framework Core migration that edits seeded rows: Up changes the stored icon file name
 * of event group 21 and Down writes the earlier name back. Both directions also set the creation
 * time of changelog entry 1.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to the YouviEntities model, and the timestamp
    /// prefix of the Migration id sets its place in the order of migrations.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20201204133249_RenameTriggerIconResourceName")]
    public class RenameTriggerIconResourceName : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The new value differs from the old one only in the case of one letter.
            migrationBuilder.UpdateData(
                table: "bpeventgroup",
                keyColumn: "BPEventGroupId",
                keyValue: 21,
                column: "ResourceName",
                value: "event_bp_tafelmodus.png");

            // Up and Down write the same CreateTime here, so rolling back leaves this row as Up
            // set it.
            migrationBuilder.UpdateData(
                table: "changelogentry",
                keyColumn: "Id",
                keyValue: 1,
                column: "CreateTime",
                value: new DateTime(253, 3, 29, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Writes back the earlier name with the capital letter, which undoes the change made
            // in Up.
            migrationBuilder.UpdateData(
                table: "bpeventgroup",
                keyColumn: "BPEventGroupId",
                keyValue: 21,
                column: "ResourceName",
                value: "event_bp_Tafelmodus.png");

            migrationBuilder.UpdateData(
                table: "changelogentry",
                keyColumn: "Id",
                keyValue: 1,
                column: "CreateTime",
                value: new DateTime(253, 3, 29, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}
