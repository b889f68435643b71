/*
 * Renames system_state_icon_map to trigger_char_map together with its primary key, index and
 * foreign key, and reverses all of it on rollback. The constraints are dropped before the table
 * rename and added again afterwards under new names.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class renameTable_trigger_char_to_trigger_char : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped before the rename and re-created afterwards, which lets
            // it be declared again on SystemStateId under a new name.
            migrationBuilder.DropForeignKey(
                name: "IconInformationMapId_Index",
                table: "system_state_icon_map");

            // The primary key name carries the old table name, so the key is dropped here and
            // re-added as PK_trigger_char_map after the rename.
            migrationBuilder.DropPrimaryKey(
                name: "PK_system_state_icon_map",
                table: "system_state_icon_map");

            // Rows are kept; only the table name changes.
            migrationBuilder.RenameTable(
                name: "system_state_icon_map",
                newName: "trigger_char_map");

            // Refers to trigger_char_map because the table rename has already run.
            migrationBuilder.RenameIndex(
                name: "IconInformationId_Index",
                table: "trigger_char_map",
                newName: "TriggerInformationId_Index");

            // The key stays on TriggerMapId.
            migrationBuilder.AddPrimaryKey(
                name: "PK_trigger_char_map",
                table: "trigger_char_map",
                column: "TriggerMapId");

            // Cascade: deleting a system_states_icons row deletes the trigger_char_map rows whose
            // SystemStateId matches it. SystemStateId must exist on the table, and each of its
            // values must match an IconInformationId.
            migrationBuilder.AddForeignKey(
                name: "TriggerMapId_Index",
                table: "trigger_char_map",
                column: "SystemStateId",
                principalTable: "system_states_icons",
                principalColumn: "IconInformationId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Down runs Up's steps in reverse: it drops the constraints, renames the table and index
        /// back, then re-adds the key and the foreign key on IconInformationId.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "TriggerMapId_Index",
                table: "trigger_char_map");

            migrationBuilder.DropPrimaryKey(
                name: "PK_trigger_char_map",
                table: "trigger_char_map");

            migrationBuilder.RenameTable(
                name: "trigger_char_map",
                newName: "system_state_icon_map");

            migrationBuilder.RenameIndex(
                name: "TriggerInformationId_Index",
                table: "system_state_icon_map",
                newName: "IconInformationId_Index");

            migrationBuilder.AddPrimaryKey(
                name: "PK_system_state_icon_map",
                table: "system_state_icon_map",
                column: "TriggerMapId");

            migrationBuilder.AddForeignKey(
                name: "IconInformationMapId_Index",
                table: "system_state_icon_map",
                column: "IconInformationId",
                principalTable: "system_states_icons",
                principalColumn: "IconInformationId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
