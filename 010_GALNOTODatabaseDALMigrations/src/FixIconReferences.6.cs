/*
 * Renames four foreign keys that point from icon columns at shlimage.pkid_nx, so that each
 * constraint name ends in its column name instead of its old Icon or PressedIcon suffix. Up drops
 * the old constraints and recreates them under the new names. Down does the reverse. Columns,
 * principal key and cascade rule stay the same in both directions, so the data and the enforced
 * references do not change, only the constraint names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200703090505_FixIconReferences")]
    public partial class FixIconReferences : Migration
    {
        /// <summary>
        /// Applies the rename. All four drops run before any add, so no column ever carries two
        /// constraints for the same reference.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each drop must use the exact name the constraint has in the database, or the
            // migration fails at this step.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlControlPhysicalLookupValue_ShlImage_Icon",
                table: "shlcontrolphysicallookupvalue");

            migrationBuilder.DropForeignKey(
                name: "FK_shlcontrolphysicalview_ShlImage_PressedIcon",
                table: "shlcontrolphysicalview");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlLookup_ShlImage_Icon",
                table: "shllookup");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlPhysicalDevice_ShlImage_Icon",
                table: "shlphysicaldevice");

            // This recreates the dropped reference under the new name. The column is icon_ref, the
            // target is shlimage.pkid_nx, and deleting an image still deletes the lookup value
            // rows that use it.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlControlPhysicalLookupValue_ShlImage_icon_ref",
                table: "shlcontrolphysicallookupvalue",
                column: "icon_ref",
                principalTable: "shlimage",
                principalColumn: "pkid_nx",
                onDelete: ReferentialAction.Cascade);

            // This table references images through pressedicon_ref rather than icon_ref, so its
            // new name ends in that column.
            migrationBuilder.AddForeignKey(
                name: "FK_shlcontrolphysicalview_ShlImage_pressedicon_ref",
                table: "shlcontrolphysicalview",
                column: "pressedicon_ref",
                principalTable: "shlimage",
                principalColumn: "pkid_nx",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlLookup_ShlImage_icon_ref",
                table: "shllookup",
                column: "icon_ref",
                principalTable: "shlimage",
                principalColumn: "pkid_nx",
                onDelete: ReferentialAction.Cascade);

            // This is the last of the four: physical devices keep the cascade too, so removing an
            // image also removes devices whose icon_ref points at it.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlPhysicalDevice_ShlImage_icon_ref",
                table: "shlphysicaldevice",
                column: "icon_ref",
                principalTable: "shlimage",
                principalColumn: "pkid_nx",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Reverts Up and restores the constraint names that existed before it. Any later migration
        /// that relies on the new names must be rolled back first.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops use the names Up created. Running Down without Up having been applied
            // fails here.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlControlPhysicalLookupValue_ShlImage_icon_ref",
                table: "shlcontrolphysicallookupvalue");

            migrationBuilder.DropForeignKey(
                name: "FK_shlcontrolphysicalview_ShlImage_pressedicon_ref",
                table: "shlcontrolphysicalview");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlLookup_ShlImage_icon_ref",
                table: "shllookup");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlPhysicalDevice_ShlImage_icon_ref",
                table: "shlphysicaldevice");

            migrationBuilder.AddForeignKey(
                name: "FK_ShlControlPhysicalLookupValue_ShlImage_Icon",
                table: "shlcontrolphysicallookupvalue",
                column: "icon_ref",
                principalTable: "shlimage",
                principalColumn: "pkid_nx",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_shlcontrolphysicalview_ShlImage_PressedIcon",
                table: "shlcontrolphysicalview",
                column: "pressedicon_ref",
                principalTable: "shlimage",
                principalColumn: "pkid_nx",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ShlLookup_ShlImage_Icon",
                table: "shllookup",
                column: "icon_ref",
                principalTable: "shlimage",
                principalColumn: "pkid_nx",
                onDelete: ReferentialAction.Cascade);

            // With this add, every name is back to its earlier form, and the schema matches its
            // state before Up.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlPhysicalDevice_ShlImage_Icon",
                table: "shlphysicaldevice",
                column: "icon_ref",
                principalTable: "shlimage",
                principalColumn: "pkid_nx",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
