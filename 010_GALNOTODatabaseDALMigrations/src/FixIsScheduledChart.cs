/*
 * Adds a non-null boolean isColorCodedByNotes to panelPlotAxis and remaps
 * schedules.isScheduleReport from an int column to a nullable bool with default false. It also
 * sets androidAppVersionCode of panelGeneral row 1 to 43. Down reverses all three steps.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FixIsScheduledChart : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of false gives every existing axis row 0, which satisfies the NOT NULL
            // rule.
            migrationBuilder.AddColumn<bool>(
                name: "isColorCodedByNotes",
                table: "panelPlotAxis",
                nullable: false,
                defaultValue: false);

            // this is fix a mistake from the older migrations
            migrationBuilder.AlterColumn<bool>(
                name: "isScheduleReport",
                table: "schedules",
                type: "INTEGER",// Boolean
                nullable: true,
                defaultValue: false,
                oldClrType: typeof(int),
                oldType: "INTEGER");

            // The version code moves from 42 to 43, and Down writes 42 back.
            migrationBuilder.UpdateData(
                table: "panelGeneral",
                keyColumn: "RowId",
                keyValue: 1,
                column: "androidAppVersionCode",
                value: 43);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "isColorCodedByNotes",
                table: "panelPlotAxis");

            // The store type stays INTEGER in both directions. Only the mapped CLR type and the
            // default change, from false back to 0.
            migrationBuilder.AlterColumn<int>(
                name: "isScheduleReport",
                table: "schedules",
                type: "INTEGER",
                nullable: true,
                defaultValue: 0,
                oldClrType: typeof(bool),
                oldType: "INTEGER",
                oldNullable: true,
                oldDefaultValue: false);

            migrationBuilder.UpdateData(
                table: "panelGeneral",
                keyColumn: "RowId",
                keyValue: 1,
                column: "androidAppVersionCode",
                value: 42);
        }
    }
}
