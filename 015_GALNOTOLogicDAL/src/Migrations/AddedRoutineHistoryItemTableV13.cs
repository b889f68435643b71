/*
 * Up and Down both record no operations, so this migration changes nothing in the schema.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Logic.DAL.Model.Activities;
namespace GALNOTO.Logic.DAL.Migrations
{
  public partial class AddedRoutineHistoryItemTableV13 : Migration
  {
    protected override void Up(MigrationBuilder m)
    {
    }
    protected override void Down(MigrationBuilder m)
    {
    }
  }
}
