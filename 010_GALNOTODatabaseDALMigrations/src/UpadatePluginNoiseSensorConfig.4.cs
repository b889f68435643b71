/*
 * Creates the ActionPlugin_AccessControl_Channel table, in which each row pairs an
 * ActionPlugin_AccessControl_ID with one Channel value.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220303083338_UpadatePluginNoiseSensorConfig")]
    public partial class UpadatePluginNoiseSensorConfig : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ActionPlugin_AccessControl_Channel",
                columns: table => new
                {
                    ActionPlugin_AccessControl_ID = table.Column<int>(nullable: false),
                    Channel = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The composite key allows many channels per ID but rejects a repeated (ID,
                    // Channel) pair, so a given channel can be stored only once for each ID.
                    table.PrimaryKey("PK_ActionPlugin_AccessControl_Channel", x => new { x.ActionPlugin_AccessControl_ID, x.Channel });
                });

            // This separate index lets lookups on the ID alone run without both key columns.
            migrationBuilder.CreateIndex(
                name: "IX_ActionPlugin_AccessControl_Channel_ActionPlugin_AccessContr~",
                table: "ActionPlugin_AccessControl_Channel",
                column: "ActionPlugin_AccessControl_ID");
        }
    }
}
