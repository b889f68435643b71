/*
 * Links each device to its icon file by adding a foreign key from device.icon_file_id to
 * icon_information.idicon_information. Down removes the key again by the same constraint name.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddForeignKeyIconFileToDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SetNull clears a device's icon_file_id when its icon_information row is deleted, so
            // the column must allow NULL, as AddIconFileToDevice creates it; the existing
            // icon_file_id_idx index serves the key.
            migrationBuilder.AddForeignKey(
                name: "icon_file_id",
                table: "device",
                column: "icon_file_id",
                principalTable: "icon_information",
                principalColumn: "idicon_information",
                onDelete: ReferentialAction.SetNull);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name has to equal the one given in Up, or the constraint is not found.
            migrationBuilder.DropForeignKey(
                name: "icon_file_id",
                table: "device");
        }
    }
}
