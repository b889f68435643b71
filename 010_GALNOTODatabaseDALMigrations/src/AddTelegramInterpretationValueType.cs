/*
 * Adds a non-null int TelegramInterpretationValueType column to tbtasktelegram, the table that
 * also receives TelegramInterpretationMode, and Down drops it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTelegramInterpretationValueType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing telegram rows get value type 0.
            migrationBuilder.AddColumn<int>(
                name: "TelegramInterpretationValueType",
                table: "tbtasktelegram",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "TelegramInterpretationValueType",
                table: "tbtasktelegram");
        }
    }
}
