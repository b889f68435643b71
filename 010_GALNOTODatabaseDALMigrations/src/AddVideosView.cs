/*
 * Adds the VideosView entry to view_content, with idview_content and view_index both 14, and Down
 * deletes it by key 14.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddVideosView : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // 14 is one of the gaps left by the rows seeded in AddIconInformationTable; an
            // existing row with key 14 would make this insert fail.
            migrationBuilder.InsertData(
                table: "view_content",
                columns: new[] { "idview_content", "view_index", "view_name" },
                values: new object[] { 14, 14, "VideosView" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "view_content",
                keyColumn: "idview_content",
                keyValue: 14);
        }
    }
}
