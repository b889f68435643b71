/*
 * Builds two tables in an Entity Framework Core migration, chained one-to-one: each Action row
 * hangs off a Trigger row and each Condition row off an Action row, all by the same TriggerId
 * value. Up creates them parent first and Down drops them child first, so no foreign key ever
 * points at a missing table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20200204102016_InitalMigration")]
    public partial class InitalMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Trigger table with an Id column must already exist when Up runs, because this
            // table's foreign key points at it.
            migrationBuilder.CreateTable(
                name: "Action",
                columns: table => new
                {
                    TriggerId = table.Column<int>(nullable: false),
                    Guid = table.Column<Guid>(nullable: false),
                    ActionAddress = table.Column<string>(nullable: true),
                    ActionText = table.Column<string>(nullable: true),
                    LastValue = table.Column<byte[]>(nullable: true)
                },
                constraints: table =>
                {
                    // TriggerId is both the primary key and the foreign key, so a trigger has at
                    // most one action; deleting the trigger removes that action.
                    table.PrimaryKey("PK_Action", x => x.TriggerId);
                    table.ForeignKey(
                        name: "FK_Action_Trigger_TriggerId",
                        column: x => x.TriggerId,
                        principalTable: "Trigger",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "Condition",
                columns: table => new
                {
                    TriggerId = table.Column<int>(nullable: false),
                    Relation = table.Column<int>(nullable: false),
                    Guid = table.Column<Guid>(nullable: false),
                    CondtionAddress = table.Column<string>(nullable: false),
                    ConditionValue = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    // Keyed the same way, so each action has at most one condition; deleting a
                    // trigger cascades through Action down to Condition.
                    table.PrimaryKey("PK_Condition", x => x.TriggerId);
                    table.ForeignKey(
                        name: "FK_Condition_Action_TriggerId",
                        column: x => x.TriggerId,
                        principalTable: "Action",
                        principalColumn: "TriggerId",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Condition goes first because its foreign key references Action; dropping Action
            // first would fail on that constraint.
            migrationBuilder.DropTable(
                name: "Condition");

            migrationBuilder.DropTable(
                name: "Action");
        }
    }
}
