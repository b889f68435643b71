/*
 * Drops the unique index Index_2 on Id from six command and color tables. It also adds a cascading
 * foreign key from tblsipaccountsetup to tbldoorintercomdevicesetup. Down removes that key and
 * recreates the six unique indexes.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateEntities : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Index_2 is a name used in each table, so each drop names its table. After the drop,
            // this index no longer enforces that Id is unique.
            migrationBuilder.DropIndex(
                name: "Index_2",
                table: "tblredcommand");

            migrationBuilder.DropIndex(
                name: "Index_2",
                table: "tblledcommand");

            migrationBuilder.DropIndex(
                name: "Index_2",
                table: "tblrelaycommand");

            migrationBuilder.DropIndex(
                name: "Index_2",
                table: "tblgreencommand");

            migrationBuilder.DropIndex(
                name: "Index_2",
                table: "tblcolor");

            migrationBuilder.DropIndex(
                name: "Index_2",
                table: "tblbluecommand");

            // Adding the key fails if any tblsipaccountsetup row points at a setup Id that does
            // not exist. From then on, deleting a setup deletes its SIP account setup rows. The
            // cascading key from tblsipaccount then removes those rows' accounts as well.
            migrationBuilder.AddForeignKey(
                name: "FK_tblsipaccountsetup_tbldoorintercomdevicesetup_DoorIntercomD~",
                table: "tblsipaccountsetup",
                column: "DoorIntercomDeviceSetupId",
                principalTable: "tbldoorintercomdevicesetup",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key is dropped first, so Down leaves tblsipaccountsetup unlinked, as it was
            // before Up.
            migrationBuilder.DropForeignKey(
                name: "FK_tblsipaccountsetup_tbldoorintercomdevicesetup_DoorIntercomD~",
                table: "tblsipaccountsetup");

            // Recreating a unique index fails if duplicate Id values were stored while Up was in
            // effect.
            migrationBuilder.CreateIndex(
                name: "Index_2",
                table: "tblredcommand",
                column: "Id",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "Index_2",
                table: "tblledcommand",
                column: "Id",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "Index_2",
                table: "tblrelaycommand",
                column: "Id",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "Index_2",
                table: "tblgreencommand",
                column: "Id",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "Index_2",
                table: "tblcolor",
                column: "Id",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "Index_2",
                table: "tblbluecommand",
                column: "Id",
                unique: true);
        }
    }
}
