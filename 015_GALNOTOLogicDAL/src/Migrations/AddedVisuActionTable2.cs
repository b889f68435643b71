/*
 * Creates RoutineAction. Each row carries non-null Created and Answered times and links to one
 * RoutineHistoryItem and one Counter row, both with cascading deletes. Down drops the table again.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Logic.DAL.Model;
namespace GALNOTO.Logic.DAL.Migrations
{
  public partial class AddedVisuActionTable2 : Migration
  {
    protected override void Up(MigrationBuilder m)
    {
      // Both foreign keys need RoutineHistoryItem and Counter to exist, so this must run after
      // AddedVisuActionTable creates them.
      m.CreateTable(
      name: "RoutineAction",
      columns: table => new {
        Id = table.Column<int>().Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
        RoutineId = table.Column<int>(),
        Created = table.Column<DateTimeOffset>(),
        Answered = table.Column<DateTimeOffset>(),
        HistoryItemId = table.Column<int>()
      }, constraints: table => {
        table.PrimaryKey(name: "PK_RoutineAction", x => x.Id);
        // Deleting history item 4 deletes every action with HistoryItemId 4. Likewise, removing
        // Counter row 5 deletes actions with RoutineId 5.
        table.ForeignKey(
      name: "FK_RoutineAction_RoutineHistoryItem_HistoryItemId",
      column: x => x.HistoryItemId,
      principalTable: "RoutineHistoryItem",
      principalColumn: "Id",
      onDelete: ReferentialAction.Cascade);
        table.ForeignKey(
      name: "FK_RoutineAction_Counter_RoutineId",
      column: x => x.RoutineId,
      principalTable: "Counter",
      principalColumn: "RoutineId",
      onDelete: ReferentialAction.Cascade);
      });
    }
    protected override void Down(MigrationBuilder m)
    {
      // Dropping the table drops its two foreign keys with it, while the referenced tables stay.
      m.DropTable(name: "RoutineAction");
    }
  }
}
