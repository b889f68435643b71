/*
 * Makes RoutineHistoryItem.Created a non-nullable DateTimeOffset column when applied, while Down
 * records no operations.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL.Model.Activities;
namespace GALNOTO.Logic.DAL.Migrations
{
  public partial class AddedRoutineHistoryItemTableV2 : Migration
  {
    protected override void Up(MigrationBuilder m)
    {
      // Any existing row with a NULL Created must be filled in before Up runs, because the column
      // becomes NOT NULL.
      m.AlterColumn<DateTimeOffset>(name: "Created", table: "RoutineHistoryItem", nullable: false);
    }
    protected override void Down(MigrationBuilder m)
    {
    }
  }
}
