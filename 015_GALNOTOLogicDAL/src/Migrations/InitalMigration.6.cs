/*
 * Creates LabelVay, which pairs labels with routines, ActivityAudit, whose rows each have a
 * Created time and an activity reference, and RoutineStatistics, which has one counter row per
 * routine. Every foreign key cascades, so deleting a label, routine or activity removes the
 * dependent rows. Up references Labels, Routines and Activities, so those tables must already
 * exist. The attributes bind the migration to YouviLogicDbContext and give the ID that EF sorts
 * and records it by.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Logic.DAL.Migrations
{
  [DbContext(typeof(YouviLogicDbContext))]
  [Migration("20200204102016_InitalMigration")]
  public partial class InitalMigration : Migration
  {
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      migrationBuilder.CreateTable(
      name: "LabelVay",
      columns: table => new {
        LabelId = table.Column<int>(),
        RoutineId = table.Column<int>()
      }, constraints: table => {
        // The composite key lets a given label and routine pair, such as (2, 9), appear only once.
        table.PrimaryKey(
      name: "PK_LabelVay", x => new {
        x.LabelId, x.RoutineId
      });
        table.ForeignKey(
      name: "FK_LabelVay_Labels_LabelId",
      column: x => x.LabelId,
      principalTable: "Labels",
      principalColumn: "Id",
      onDelete: ReferentialAction.Cascade);
        table.ForeignKey(
      name: "FK_LabelVay_Routines_RoutineId",
      column: x => x.RoutineId,
      principalTable: "Routines",
      principalColumn: "Id",
      onDelete: ReferentialAction.Cascade);
      });
      migrationBuilder.CreateTable(
      name: "ActivityAudit",
      columns: table => new {
        Id = table.Column<int>()
        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
        ActivityId = table.Column<int>(),
        RoutineId = table.Column<int>(),
        Created = table.Column<DateTime>()
      }, constraints: table => {
        table.PrimaryKey(
      name: "PK_ActivityAudit", x => new {
        x.Id
      });
        // Columns pair by position, so an audit row with RoutineId 3 and ActivityId 8 must match
        // the Activities row with RoutineId 3 and Id 8.
        table.ForeignKey(
      name: "FK_ActivityAudit_Activities_RoutineId_ActivityId",
      columns: x => new {
        x.RoutineId, x.ActivityId
      },
      principalTable: "Activities",
      principalColumns: new [] {
        "RoutineId", "Id"
      },
      onDelete: ReferentialAction.Cascade);
      });
      migrationBuilder.CreateTable(
      name: "RoutineStatistics",
      columns: table => new {
        RoutineId = table.Column<int>(),
        ActivityCounter = table.Column<int>()
      }, constraints: table => {
// RoutineId is both the key and the foreign key, so each routine has at most one statistics row.
table.PrimaryKey(name: "PK_RoutineStatistics", x => x.RoutineId);
        table.ForeignKey(
      name: "FK_RoutineStatistics_Routines_RoutineId",
      column: x => x.RoutineId,
      principalTable: "Routines",
      principalColumn: "Id",
      onDelete: ReferentialAction.Cascade);
      });
    }
    protected override void Down(MigrationBuilder migrationBuilder)
    {
      // The drop order is free here, since none of the three tables references another.
      migrationBuilder.DropTable(
      name: "ActivityAudit");
      migrationBuilder.DropTable(
      name: "LabelVay");
      migrationBuilder.DropTable(
      name: "RoutineStatistics");
    }
  }
}
