/*
 * Renames trigger_map to system_state_icon_map and renames its TriggerInformationId_Index to
 * IconInformationId_Index. It then re-creates the primary key on TriggerMapId and a cascading
 * foreign key from IconInformationId to system_states_icons. Down restores the trigger_map names,
 * with the foreign key on SystemStateId.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class renameTriggerMapTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Constraints named after the old table are removed before the rename so they can be
            // added again under new names.
            migrationBuilder.DropForeignKey(
                name: "TriggerMapId_Index",
                table: "trigger_map");

            migrationBuilder.DropPrimaryKey(
                name: "PK_trigger_map",
                table: "trigger_map");

            // Rows are kept; only the name changes.
            migrationBuilder.RenameTable(
                name: "trigger_map",
                newName: "system_state_icon_map");

            // Uses the new table name, because the rename has already happened.
            migrationBuilder.RenameIndex(
                name: "TriggerInformationId_Index",
                table: "system_state_icon_map",
                newName: "IconInformationId_Index");

            // The key stays on TriggerMapId; only its name changes.
            migrationBuilder.AddPrimaryKey(
                name: "PK_system_state_icon_map",
                table: "system_state_icon_map",
                column: "TriggerMapId");

            // Cascade: deleting a system_states_icons row deletes the system_state_icon_map rows
            // with a matching IconInformationId. Every existing IconInformationId must already
            // match a row there, or this step fails.
            migrationBuilder.AddForeignKey(
                name: "IconInformationMapId_Index",
                table: "system_state_icon_map",
                column: "IconInformationId",
                principalTable: "system_states_icons",
                principalColumn: "IconInformationId",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down mirrors Up step for step, dropping the constraints before the table rename.
            migrationBuilder.DropForeignKey(
                name: "IconInformationMapId_Index",
                table: "system_state_icon_map");

            migrationBuilder.DropPrimaryKey(
                name: "PK_system_state_icon_map",
                table: "system_state_icon_map");

            migrationBuilder.RenameTable(
                name: "system_state_icon_map",
                newName: "trigger_map");

            migrationBuilder.RenameIndex(
                name: "IconInformationId_Index",
                table: "trigger_map",
                newName: "TriggerInformationId_Index");

            migrationBuilder.AddPrimaryKey(
                name: "PK_trigger_map",
                table: "trigger_map",
                column: "TriggerMapId");

            // This foreign key uses SystemStateId, so that column must exist on trigger_map when
            // rolling back.
            migrationBuilder.AddForeignKey(
                name: "TriggerMapId_Index",
                table: "trigger_map",
                column: "SystemStateId",
                principalTable: "system_states_icons",
                principalColumn: "IconInformationId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
