/*
 * Moves the two foreign keys from ShlDeviceValueImages and ShlDeviceValues to Icons off a
 * constraint named "Icons" and onto conventionally named ones, and makes
 * ShlHomeButtons.DisplayOnTabPage a required int defaulting to 0. Up drops the old keys, fills
 * NULL flags, changes the column, then adds the new keys. Down runs the reverse steps in the same
 * order and restores the nullable tinyint column and the restrict-delete keys.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201027144507_ShlIconsConfiguration")]
    public partial class ShlIconsConfiguration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "Icons",
                table: "ShlDeviceValueImages");

            migrationBuilder.DropForeignKey(
                name: "Icons",
                table: "ShlDeviceValues");

            // Existing NULL rows are set to 0 first, because making the column NOT NULL would fail
            // while any NULL remains.
            migrationBuilder.Sql("UPDATE ShlHomeButtons SET DisplayOnTabPage = 0 WHERE DisplayOnTabPage IS NULL;");

            // The column changes from sbyte (tinyint) to int, and new rows get 0 when no value is
            // given.
            migrationBuilder.AlterColumn<int>(
                name: "DisplayOnTabPage",
                table: "ShlHomeButtons",
                nullable: false,
                defaultValueSql: "0",
                oldClrType: typeof(sbyte),
                oldDefaultValueSql: "NULL");

            // With cascade, deleting an Icons row also deletes the ShlDeviceValueImages rows whose
            // IconId points to it.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDeviceValueImages_Icons_IconId",
                table: "ShlDeviceValueImages",
                column: "IconId",
                principalTable: "Icons",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlDeviceValues_Icons_IconId",
                table: "ShlDeviceValues",
                column: "IconId",
                principalTable: "Icons",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_ShlDeviceValueImages_Icons_IconId",
                table: "ShlDeviceValueImages");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlDeviceValues_Icons_IconId",
                table: "ShlDeviceValues");

            // Rows keep the values they had, so rows set to 0 in Up stay 0 and do not return to
            // NULL.
            migrationBuilder.AlterColumn<sbyte>(
                name: "DisplayOnTabPage",
                table: "ShlHomeButtons",
                type: "tinyint",
                nullable: true,
                defaultValueSql: "NULL",
                oldClrType: typeof(int),
                oldDefaultValueSql: "0");

            // The restored key is named "Icons" again and uses Restrict, so deleting an icon that
            // is still referenced is refused.
            migrationBuilder.AddForeignKey(
                name: "Icons",
                table: "ShlDeviceValueImages",
                column: "IconId",
                principalTable: "Icons",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "Icons",
                table: "ShlDeviceValues",
                column: "IconId",
                principalTable: "Icons",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
