/*
 * Gives device an optional icon_file_id column with its own index in Up. Down removes the index
 * and then the column, the reverse of Up.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconFileToDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing devices need no value; the later foreign key with SetNull also
            // depends on NULL being allowed here.
            migrationBuilder.AddColumn<int>(
                name: "icon_file_id",
                table: "device",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "icon_file_id_idx",
                table: "device",
                column: "icon_file_id");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The index goes before its column, undoing Up's steps in reverse order.
            migrationBuilder.DropIndex(
                name: "icon_file_id_idx",
                table: "device");

            migrationBuilder.DropColumn(
                name: "icon_file_id",
                table: "device");
        }
    }
}
