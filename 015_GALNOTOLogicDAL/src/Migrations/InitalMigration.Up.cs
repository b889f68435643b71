/*
 * Creates the TriggerCommands and StateCommands tables, each keyed on one column that is also a
 * foreign key. TriggerCommands points to States and Triggers, and StateCommands points to States,
 * so tables with those names and an ID column must exist first. All three foreign keys use
 * Restrict.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class InitalMigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            {
                migrationBuilder.CreateTable(
           name: "TriggerCommands",
           columns: t => new
           {
               TriggerId = t.Column<int>(nullable: false),
               StateId = t.Column<int>(nullable: false),
               InputState = t.Column<bool>(nullable: false)
           },
           constraints: t =>
           {
               // The key is TriggerId alone, so each trigger can have at most one command row.
               t.PrimaryKey("PK_TriggerCommands", x => x.TriggerId);
               // With Restrict, deleting a States row that a trigger command still references
               // fails instead of cascading.
               t.ForeignKey(
           name: "FK_TriggerCommands_States_StateId",
           column: x => x.StateId,
           principalTable: "States",
           principalColumn: "ID",
           onDelete: ReferentialAction.Restrict);
               t.ForeignKey(
           name: "FK_TriggerCommands_Triggers_TriggerId",
           column: x => x.TriggerId,
           principalTable: "Triggers",
           principalColumn: "ID",
           onDelete: ReferentialAction.Restrict);
           });
            }

            {
                migrationBuilder.CreateTable(
           name: "StateCommands",
           columns: t => new
           {
               StateId = t.Column<int>(nullable: false),
               TimeIndex = t.Column<DateTime>(nullable: false),
               ActionId = t.Column<int>(nullable: false),
               JSON = t.Column<string>(nullable: true),
               BrightnessPercent = t.Column<int>(nullable: false),
               FrameRate = t.Column<TimeSpan>(nullable: false)
           },
           constraints: t =>
           {
               // The key is StateId alone, so a second row for the same state fails even with a
               // different TimeIndex.
               t.PrimaryKey("PK_StateCommands", x => x.StateId);
               t.ForeignKey(
           name: "FK_StateCommands_States_StateId",
           column: x => x.StateId,
           principalTable: "States",
           principalColumn: "ID",
           onDelete: ReferentialAction.Restrict);
           });
            }
        }
    }
}
