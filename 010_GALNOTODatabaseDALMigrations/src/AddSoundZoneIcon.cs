/*
 * Migration registered against the YouviEntities context. Applying it drops the Icon column from
 * SoundZone and rewrites the ModificationTime of the seeded Item row with key 1, while reverting
 * it only sets that timestamp back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210728131141_AddSoundZoneIcon")]
    public partial class AddSoundZoneIcon : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
       {
            // The column drop is issued as raw SQL, so it runs exactly as written against
            // dbo.SoundZone.
            migrationBuilder.Sql("ALTER TABLE dbo.SoundZone DROP COLUMN Icon");
        // AddTicks adds precision finer than the constructor's millisecond argument, and the value
        // is marked as local time.
        migrationBuilder.UpdateData(
                table: "Item",
                keyColumn: "ItemID",
                keyValue: 1L,
                column: "ModificationTime",
                value: new DateTime(2021, 7, 28, 13, 11, 41, 146, DateTimeKind.Local).AddTicks(1365));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.UpdateData(
                table: "Item",
                keyColumn: "ItemID",
                keyValue: 1L,
                column: "ModificationTime",
                value: new DateTime(2021, 7, 28, 13, 2, 10, 245, DateTimeKind.Local));
        }
    }
}
