/*
 * Renames two cascading foreign keys without changing what they enforce. Up drops the constraints
 * on A_CfgYvAudioTable.CfgAudioDeviceId and A_CfgVideoWallItem.CfgVideoWallDevicesId under their
 * old names. It then recreates them with FK_-prefixed names on the same columns and principals,
 * keeping cascade delete. Down mirrors this step for step, so the name strings in the two methods
 * must stay matched.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class CableIconIncreasedLineWidth : Migration
    {
        /// <summary>
        /// Both old constraints are dropped before the new ones are added, so each column ends up
        /// with one foreign key rather than two.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "A_CfgYvAudioTable_CfgYvAudioDevice_CfgAudioDeviceId",
                table: "A_CfgYvAudioTable");

            migrationBuilder.DropForeignKey(
                name: "A_CfgVideoWallItem_CfgVideoWallDevice_CfgVideoWallDevicesId",
                table: "A_CfgVideoWallItem");

            // This name must stay identical, character for character and including the trailing
            // tilde, to the one Down drops.
            migrationBuilder.AddForeignKey(
                name: "FK_A_CfgVideoWallItem_A_CfgVideoWallDevice_CfgVideoWallDevices~",
                table: "A_CfgVideoWallItem",
                column: "CfgVideoWallDevicesId",
                principalTable: "A_CfgVideoWallDevice",
                principalColumn: "CfgVideoWallDevicesId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_A_CfgYvAudioTable_A_CfgYvAudioDevice_CfgAudioDeviceId",
                table: "A_CfgYvAudioTable",
                column: "CfgAudioDeviceId",
                principalTable: "A_CfgYvAudioDevice",
                principalColumn: "CfgAudioDeviceId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Restores the original constraint names, dropping first for the same reason as in Up.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_A_CfgVideoWallItem_A_CfgVideoWallDevice_CfgVideoWallDevices~",
                table: "A_CfgVideoWallItem");

            migrationBuilder.DropForeignKey(
                name: "FK_A_CfgYvAudioTable_A_CfgYvAudioDevice_CfgAudioDeviceId",
                table: "A_CfgYvAudioTable");

            // Cascade delete is kept here, so rolling back changes only the constraint names.
            migrationBuilder.AddForeignKey(
                name: "A_CfgYvAudioTable_CfgYvAudioDevice_CfgAudioDeviceId",
                table: "A_CfgYvAudioTable",
                column: "CfgAudioDeviceId",
                principalTable: "A_CfgYvAudioDevice",
                principalColumn: "CfgAudioDeviceId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "A_CfgVideoWallItem_CfgVideoWallDevice_CfgVideoWallDevicesId",
                table: "A_CfgVideoWallItem",
                column: "CfgVideoWallDevicesId",
                principalTable: "A_CfgVideoWallDevice",
                principalColumn: "CfgVideoWallDevicesId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
