/*
 * Adds color, in-room position and rotation columns to both IhuDevice and IndoorStationDevice. It
 * then indexes ColorId in each table and links it to TetrisColor. The indexes come before the
 * foreign keys so the constraints can use them, and TetrisColor must already exist.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SettingsDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ColorId is nullable, so existing devices hold NULL and the foreign keys added at the
            // end have no values to verify.
            migrationBuilder.AddColumn<int>(
                name: "ColorId",
                table: "IhuDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "ColorId",
                table: "IndoorStationDevice",
                type: "int",
                nullable: true);

            // PosXinRoom and PosYinRoom are nullable ints, so a device without a position holds
            // NULL rather than a number.
            migrationBuilder.AddColumn<int>(
                name: "PosXinRoom",
                table: "IndoorStationDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "PosYinRoom",
                table: "IndoorStationDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "PosXinRoom",
                table: "IhuDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "PosYinRoom",
                table: "IhuDevice",
                type: "int",
                nullable: true);

            // Rotation is not null, so existing devices get 0 here and in IhuDevice below.
            migrationBuilder.AddColumn<int>(
                name: "Rotation",
                table: "IndoorStationDevice",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "Rotation",
                table: "IhuDevice",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Each table gets one index on ColorId, named in the IX_Table_Column pattern.
            migrationBuilder.CreateIndex(
                name: "IX_IhuDevice_ColorId",
                table: "IhuDevice",
                column: "ColorId");

            migrationBuilder.CreateIndex(
                name: "IX_IndoorStationDevice_ColorId",
                table: "IndoorStationDevice",
                column: "ColorId");

            // Restrict refuses deleting a TetrisColor that any device still references. Each table
            // gets its own constraint name.
            migrationBuilder.AddForeignKey(
                name: "FK_IhuDevice_TetrisColor_ColorId",
                table: "IhuDevice",
                column: "ColorId",
                principalTable: "TetrisColor",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_IndoorStationDevice_TetrisColor_ColorId",
                table: "IndoorStationDevice",
                column: "ColorId",
                principalTable: "TetrisColor",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
