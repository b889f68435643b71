/*
 * Adds a nullable string column named ContentXML to the ToastNotification table when the migration
 * is applied, and drops that column again when it is rolled back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class ChangeToastNotificationModel : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table get null here and no default value is needed.
            migrationBuilder.AddColumn<string>(
                name: "ContentXML",
                table: "ToastNotification",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "ContentXML",
                table: "ToastNotification");
        }
    }
}
