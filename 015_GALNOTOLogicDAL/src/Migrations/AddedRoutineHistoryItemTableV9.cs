/*
 * Up removes the foreign key FK_ActivityAudit_Activities_ActivityId from ActivityAudit, and Down
 * records no operations.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Logic.DAL.Model.Activities;
namespace GALNOTO.Logic.DAL.Migrations
{
  public partial class AddedRoutineHistoryItemTableV9 : Migration
  {
    protected override void Up(MigrationBuilder m)
    {
      // Only the constraint goes; ActivityAudit's columns and rows stay in place.
      m.DropForeignKey(name: "FK_ActivityAudit_Activities_ActivityId", table: "ActivityAudit");
    }
    protected override void Down(MigrationBuilder m)
    {
    }
  }
}
