/*
 * Renames tbllogschedule.SelectedLogFileSettingsId to SelectedLogFilterSettingsId and re-creates
 * its foreign key to tbllogfilesettings under a matching name. Down reverses each step. The key is
 * dropped first and added last, so the rename runs with no constraint on the column.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateTblLogSchedule : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_tbllogschedule_tbllogfilesettings_SelectedLogFileSettingsId",
                table: "tbllogschedule");

            // RenameColumn keeps the column's data and type; only the name changes.
            migrationBuilder.RenameColumn(
                name: "SelectedLogFileSettingsId",
                table: "tbllogschedule",
                newName: "SelectedLogFilterSettingsId");

            // No onDelete is given, so deleting a tbllogfilesettings row that a schedule still
            // references is refused.
            migrationBuilder.AddForeignKey(
                name: "FK_tbllogschedule_tbllogfilesettings_SelectedLogFilterSettings~",
                table: "tbllogschedule",
                column: "SelectedLogFilterSettingsId",
                principalTable: "tbllogfilesettings",
                principalColumn: "LogFileSettingsId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_tbllogschedule_tbllogfilesettings_SelectedLogFilterSettings~",
                table: "tbllogschedule");

            // Down first drops the key with the new name and renames the column back. Only then
            // can the key with the old name refer to SelectedLogFileSettingsId.
            migrationBuilder.RenameColumn(
                name: "SelectedLogFilterSettingsId",
                table: "tbllogschedule",
                newName: "SelectedLogFileSettingsId");

            migrationBuilder.AddForeignKey(
                name: "FK_tbllogschedule_tbllogfilesettings_SelectedLogFileSettingsId",
                table: "tbllogschedule",
                column: "SelectedLogFileSettingsId",
                principalTable: "tbllogfilesettings",
                principalColumn: "LogFileSettingsId");
        }
    }
}
