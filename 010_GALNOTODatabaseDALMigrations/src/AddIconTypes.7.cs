/*
 * Gives T_LineIcon and t_Trigger a required integer column fk_IconTypeId, indexes it in each
 * table, and links it to T_IconType.Id. Up adds the columns, then the indexes, then the foreign
 * keys. Down removes the same objects in reverse order.
 */
#nullable disable
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconTypes : Migration
    {
        /// <summary>
        /// The columns must exist before the indexes and foreign keys can refer to them, which is
        /// why they are added first.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing rows are filled with 0. Adding the foreign
            // key later then succeeds only if T_IconType has a row with Id 0 or this table is
            // empty.
            migrationBuilder.AddColumn<int>(
                name: "fk_IconTypeId",
                table: "T_LineIcon",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "fk_IconTypeId",
                table: "t_Trigger",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.CreateIndex(
                name: "IX_T_LineIcon_fk_IconTypeId",
                table: "T_LineIcon",
                column: "fk_IconTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_t_Trigger_fk_IconTypeId",
                table: "t_Trigger",
                column: "fk_IconTypeId");

            // With cascade delete, deleting an icon type also deletes every line icon and trigger
            // row that refers to it.
            migrationBuilder.AddForeignKey(
                name: "FK_T_LineIcon_T_IconType_fk_IconTypeId",
                table: "T_LineIcon",
                column: "fk_IconTypeId",
                principalTable: "T_IconType",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_t_Trigger_T_IconType_fk_IconTypeId",
                table: "t_Trigger",
                column: "fk_IconTypeId",
                principalTable: "T_IconType",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// The foreign keys are dropped before the indexes and columns because they depend on
        /// fk_IconTypeId.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_T_LineIcon_T_IconType_fk_IconTypeId",
                table: "T_LineIcon");

            migrationBuilder.DropForeignKey(
                name: "FK_t_Trigger_T_IconType_fk_IconTypeId",
                table: "t_Trigger");

            migrationBuilder.DropIndex(
                name: "IX_T_LineIcon_fk_IconTypeId",
                table: "T_LineIcon");

            migrationBuilder.DropIndex(
                name: "IX_t_Trigger_fk_IconTypeId",
                table: "t_Trigger");

            // The columns are dropped last, and their values are lost on rollback.
            migrationBuilder.DropColumn(
                name: "fk_IconTypeId",
                table: "T_LineIcon");

            migrationBuilder.DropColumn(
                name: "fk_IconTypeId",
                table: "t_Trigger");
        }
    }
}
