/*
 * Repoints shl_device.BitmapId from the bitmaps table to fsm_device_bitmap and drops bitmaps. Up
 * first clears every positive BitmapId, then swaps the foreign key. Down rebuilds bitmaps empty,
 * keyed by and cascading from fsm_device_bitmap, and restores the old key.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class BitmapChange : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Clearing the ids before the new key is added stops that constraint from rejecting
            // values that pointed into bitmaps. The cost is that those devices lose their bitmap
            // link. Rows whose BitmapId is zero, negative or null are left as they are.
            migrationBuilder.Sql("update shl_device set BitmapId=null where BitmapId > 0");

            // The old key references bitmaps, so it has to be dropped before that table can be.
            migrationBuilder.DropForeignKey(
                name: "shl_device_ibfk_2",
                table: "shl_device");

            migrationBuilder.DropTable(
                name: "bitmaps");

            // SetNull means that deleting an fsm_device_bitmap row clears the device's BitmapId
            // instead of deleting the device.
            migrationBuilder.AddForeignKey(
                name: "shl_device_ibfk_2",
                table: "shl_device",
                column: "BitmapId",
                principalTable: "fsm_device_bitmap",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        /// <summary>
        /// Rollback also clears bitmap links and then drops and recreates the BitmapId column, so
        /// those links are lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("update shl_device set BitmapId=null where BitmapId > 0");
            migrationBuilder.DropForeignKey(
                name: "shl_device_ibfk_2",
                table: "shl_device");

            migrationBuilder.DropColumn(
                name: "BitmapId",
                table: "shl_device");

            // Id serves as both the primary key and a cascading foreign key to fsm_device_bitmap.
            // Deleting a bitmap there also removes its row here.
            migrationBuilder.CreateTable(
                name: "bitmaps",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    Uuid = table.Column<string>(unicode: false, maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.Id);
                    table.ForeignKey(
                        name: "bitmaps_ibfk_1",
                        column: x => x.Id,
                        principalTable: "fsm_device_bitmap",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.AddColumn<int>(
                name: "BitmapId",
                table: "shl_device",
                nullable: true);

            // onDelete is not given, so the key uses NoAction. A bitmaps row that a device still
            // references cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "shl_device_ibfk_2",
                table: "shl_device",
                column: "BitmapId",
                principalTable: "bitmaps",
                principalColumn: "Id");
        }
    }
}
