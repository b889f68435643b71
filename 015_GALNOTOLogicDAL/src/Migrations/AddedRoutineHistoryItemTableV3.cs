/*
 * Reverses the link between history items and routine actions. Up removes RoutineActionId from
 * RoutineHistoryItem and has RoutineAction reference RoutineHistoryItem and Counter instead, both
 * with cascading deletes. Down restores the old column, unique index and restricting key, then
 * drops the two new keys.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL.Model.Activities;
namespace GALNOTO.Logic.DAL.Migrations
{
  public partial class AddedRoutineHistoryItemTableV3 : Migration
  {
    protected override void Up(MigrationBuilder m)
    {
      // The key is dropped first, because the index and column it depends on cannot be removed
      // while it still uses them.
      m.DropForeignKey(
      name: "FK_RoutineHistoryItem_RoutineAction_RoutineActionId",
      table: "RoutineHistoryItem");
      m.DropIndex(
      name: "IX_RoutineHistoryItem_RoutineActionId",
      table: "RoutineHistoryItem");
      m.DropColumn(
      name: "RoutineActionId",
      table: "RoutineHistoryItem");
      // Deleting history item 4 deletes each RoutineAction with HistoryItemId 4, and deleting
      // Counter row 5 removes actions with RoutineId 5.
      m.AddForeignKey(
name: "FK_RoutineAction_RoutineHistoryItem_HistoryItemId",
table: "RoutineAction",
column: "HistoryItemId",
principalTable: "RoutineHistoryItem",
principalColumn: "Id",
onDelete: ReferentialAction.Cascade);
      m.AddForeignKey(
      name: "FK_RoutineAction_Counter_RoutineId",
      table: "RoutineAction",
      column: "RoutineId",
      principalTable: "Counter",
      principalColumn: "RoutineId",
      onDelete: ReferentialAction.Cascade);
    }
    protected override void Down(MigrationBuilder m)
    {
      // The column is nullable, so existing rows can take it back without a value, and the unique
      // index allows each non-null id on one item.
      m.AddColumn<int>(
      name: "RoutineActionId",
      table: "RoutineHistoryItem",
      nullable: true);
      m.CreateIndex(
      name: "IX_RoutineHistoryItem_RoutineActionId",
      table: "RoutineHistoryItem",
      column: "RoutineActionId",
      unique: true);
      m.AddForeignKey(
      name: "FK_RoutineHistoryItem_RoutineAction_RoutineActionId",
      table: "RoutineHistoryItem",
      column: "RoutineActionId",
      principalTable: "RoutineAction",
      principalColumn: "Id",
      onDelete: ReferentialAction.Restrict);
            m.DropForeignKey(
              name: "FK_RoutineAction_RoutineHistoryItem_HistoryItemId",
              table: "RoutineAction");

            m.DropForeignKey(
              name: "FK_RoutineAction_Counter_RoutineId",
              table: "RoutineAction");
        }
    }
}
