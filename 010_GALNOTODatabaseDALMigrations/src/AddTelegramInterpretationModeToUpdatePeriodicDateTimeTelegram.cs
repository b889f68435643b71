/*
 * Adds the two int columns TelegramInterpretationMode and TelegramInterpretationValueType to
 * tbperiodicdatetimetelegram. Other migrations add columns with the same names to tbtasktelegram.
 * Down removes both columns.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTelegramInterpretationModeToUpdatePeriodicDateTimeTelegram : Migration
    {
        #region Protected Methods

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both columns default to 0, so every existing periodic telegram row starts with mode
            // 0 and value type 0.
            migrationBuilder.AddColumn<int>(
                name: "TelegramInterpretationMode",
                table: "tbperiodicdatetimetelegram",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "TelegramInterpretationValueType",
                table: "tbperiodicdatetimetelegram",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The two drops do not depend on each other, so their order has no effect on the
            // result.
            migrationBuilder.DropColumn(
                name: "TelegramInterpretationMode",
                table: "tbperiodicdatetimetelegram");

            migrationBuilder.DropColumn(
                name: "TelegramInterpretationValueType",
                table: "tbperiodicdatetimetelegram");
        }

        #endregion
    }
}
