/*
 * Adds and removes two tables that attach KNX telegram data to existing activities and triggers.
 * Each new row shares its integer key with one parent row, so a parent has at most one such row,
 * and nullable text columns hold the address and JSON. Up creates both tables and Down drops them.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <summary>
    /// These attributes tie the migration to the context and give the id by which Entity Framework
    /// orders it and records it as applied.
    /// </summary>
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20200618140748_KnxTelegramActionTrigger")]
    public class KnxTelegramActionTrigger : Migration
    {

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "KnxTelegramActions",
                columns: table => new
                {
                    ActivityId = table.Column<int>(nullable: false),
                    AddressStr = table.Column<string>(nullable: true),
                    ValueJson = table.Column<string>(nullable: true),
                    CreatedByProcess = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // ActivityId is both the primary key and the foreign key and is not generated,
                    // so each row takes the key of its activity.
                    table.PrimaryKey("PK_KnxTelegramActions", x => x.ActivityId);
                    // Cascade makes deleting an Activities row also delete its telegram action
                    // row.
                    table.ForeignKey(
                        name: "FK_KnxTelegramActions_Activities_ActivityId",
                        column: x => x.ActivityId,
                        principalTable: "Activities",
                        principalColumn: "ActivityId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "KnxTelegramTriggers",
                columns: table => new
                {
                    TriggerId = table.Column<int>(nullable: false),
                    AddressStr = table.Column<string>(nullable: true),
                    ConditionJson = table.Column<string>(nullable: true),
                    CreatedByProcess = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // TriggerId works the same way: each row takes the key of its trigger, and
                    // deleting that trigger deletes the row.
                    table.PrimaryKey("PK_KnxTelegramTriggers", x => x.TriggerId);
                    table.ForeignKey(
                        name: "FK_KnxTelegramTriggers_Triggers_TriggerId",
                        column: x => x.TriggerId,
                        principalTable: "Triggers",
                        principalColumn: "TriggerId",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither table references the other, so they can be dropped in either order, and the
            // Activities and Triggers tables stay in place.
            migrationBuilder.DropTable(
                name: "KnxTelegramActions");

            migrationBuilder.DropTable(
                name: "KnxTelegramTriggers");
        }
    }
}
