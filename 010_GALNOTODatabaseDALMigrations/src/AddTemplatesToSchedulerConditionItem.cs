/*
 * Adds the TemplateValue and TemplateValueType columns to TbTaskSchedulerConditionItem, and Down
 * drops both, losing any stored template data.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTemplatesToSchedulerConditionItem : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable and has no default, so existing condition items get NULL.
            // utf8mb4 allows any Unicode character in the 255 characters, using up to four bytes
            // each.
            migrationBuilder.AddColumn<string>(
                name: "TemplateValue",
                table: "TbTaskSchedulerConditionItem",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Existing rows get 1 here rather than 0. The 11 in int(11) is only a display width
            // and does not change the int range.
            migrationBuilder.AddColumn<int>(
                name: "TemplateValueType",
                table: "TbTaskSchedulerConditionItem",
                type: "int(11)",
                nullable: false,
                defaultValue: 1);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "TemplateValue",
                table: "TbTaskSchedulerConditionItem");

            migrationBuilder.DropColumn(
                name: "TemplateValueType",
                table: "TbTaskSchedulerConditionItem");
        }
    }
}
