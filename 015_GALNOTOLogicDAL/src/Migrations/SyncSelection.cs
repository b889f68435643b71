/*
 * Up makes SyncId a non-nullable Guid on Activities and on Routines, so any NULL values must be
 * filled first; Down records no operations.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Logic.DAL.Model.Activities;
namespace GALNOTO.Logic.DAL.Migrations
{
  public partial class SyncSelection : Migration
  {
    protected override void Up(MigrationBuilder m)
    {
      m.AlterColumn<Guid>(name: "SyncId", table: "Activities", nullable: false);
      m.AlterColumn<Guid>(name: "SyncId", table: "Routines", nullable: false);
    }
    protected override void Down(MigrationBuilder m)
    {
    }
  }
}
