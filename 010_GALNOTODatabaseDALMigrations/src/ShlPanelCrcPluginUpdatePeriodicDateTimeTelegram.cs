/*
 * Adds three non-null int columns to tbperiodicdatetimetelegram: the ShlPanelCrcPlugin type ID,
 * value ID and interpretation type. Each defaults to 0, and Down drops the same three columns.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ShlPanelCrcPluginUpdatePeriodicDateTimeTelegram : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every existing periodic telegram row gets 0 in each of the three columns, so code
            // that reads them sees 0 for rows written before this migration.
            migrationBuilder.AddColumn<int>(
                name: "ShlPanelCrcPluginTypeId",
                table: "tbperiodicdatetimetelegram",
                type: "int",
                maxLength: 100,
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "ShlPanelCrcPluginValueId",
                table: "tbperiodicdatetimetelegram",
                type: "int",
                maxLength: 100,
                nullable: false,
                defaultValue: 0);

            // This interpretation type has its own column, separate from
            // TelegramInterpretationMode on the same table.
            migrationBuilder.AddColumn<int>(
                name: "ShlPanelCrcPluginInterpretationType",
                table: "tbperiodicdatetimetelegram",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // None of the three columns depends on another, so the order of the drops does not
            // matter.
            migrationBuilder.DropColumn(
                name: "ShlPanelCrcPluginTypeId",
                table: "tbperiodicdatetimetelegram");

            migrationBuilder.DropColumn(
                name: "ShlPanelCrcPluginValueId",
                table: "tbperiodicdatetimetelegram");

            migrationBuilder.DropColumn(
                 name: "ShlPanelCrcPluginInterpretationType",
                 table: "tbperiodicdatetimetelegram");
        }
    }
}
