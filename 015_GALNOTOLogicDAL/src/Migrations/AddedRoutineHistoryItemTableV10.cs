/*
 * Both Up and Down have empty bodies, so running this migration forward or back leaves the schema
 * as it was.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Logic.DAL.Model.Activities;
namespace GALNOTO.Logic.DAL.Migrations
{
  public partial class AddedRoutineHistoryItemTableV10 : Migration
  {
    protected override void Up(MigrationBuilder m)
    {
    }
    protected override void Down(MigrationBuilder m)
    {
    }
  }
}
