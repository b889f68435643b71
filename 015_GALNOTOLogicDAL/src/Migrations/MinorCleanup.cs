/*
 * Up removes the foreign key from RoutineHistoryItem to Counter. After that, a history item's
 * RoutineId no longer needs a matching Counter row, and deletes stop cascading.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Logic.DAL.Model.Activities;
namespace GALNOTO.Logic.DAL.Migrations
{
  public partial class MinorCleanup : Migration
  {
    protected override void Up(MigrationBuilder m)
    {
      m.DropForeignKey(
      name: "FK_RoutineHistoryItem_Counter_RoutineId",
      table: "RoutineHistoryItem");
    }
    protected override void Down(MigrationBuilder m)
    {
    }
  }
}
