/*
 * Adds a non-null int TelegramInterpretationMode column to tbtasktelegram, and Down drops it
 * together with its values.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTelegramInterpretationMode : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing telegram rows get mode 0, because a non-null column added to a table that
            // already has rows needs a default.
            migrationBuilder.AddColumn<int>(
                name: "TelegramInterpretationMode",
                table: "tbtasktelegram",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "TelegramInterpretationMode",
                table: "tbtasktelegram");
        }
    }
}
