/*
 * Turns the TelegramInterpretationMode column of tbtaskscheduleractionitem into
 * ShlPanelCrcPluginInterpretationType by renaming it, then adds the int columns
 * ShlPanelCrcPluginTypeId and ShlPanelCrcPluginValueId. Down reverses the rename and drops the two
 * added columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ShlPanelCrcPluginUpdateScheduler : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps each row's value, where a drop followed by an add would lose it. A
            // mode of 2, for example, reads back as interpretation type 2.
            migrationBuilder.RenameColumn(
                name: "TelegramInterpretationMode",
                table: "tbtaskscheduleractionitem",
                newName: "ShlPanelCrcPluginInterpretationType");

            // Both new columns are non-null with default 0, which fills existing action items.
            migrationBuilder.AddColumn<int>(
                name: "ShlPanelCrcPluginTypeId",
                table: "tbtaskscheduleractionitem",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "ShlPanelCrcPluginValueId",
                table: "tbtaskscheduleractionitem",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restoring the old name keeps the values, so the renamed column's data survives Up
            // followed by Down. The values in the two dropped columns are lost.
            migrationBuilder.RenameColumn(
                name: "ShlPanelCrcPluginInterpretationType",
                table: "tbtaskscheduleractionitem",
                newName: "TelegramInterpretationMode");

            migrationBuilder.DropColumn(
                name: "ShlPanelCrcPluginTypeId",
                table: "tbtaskscheduleractionitem");

            migrationBuilder.DropColumn(
                name: "ShlPanelCrcPluginValueId",
                table: "tbtaskscheduleractionitem");
        }
    }
}
