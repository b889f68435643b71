/*
 * Creates user_command and inverter_command, where each inverter_command row belongs to one
 * user_command row through id_user_command. The parent table is created first because the child's
 * foreign key is declared inline in its CreateTable and needs the principal table in place. Down
 * drops the tables in reverse order, child first, so no foreign key still points at user_command
 * when it is dropped.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddInverterControllCommand : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // date_time_stop is nullable, so a command can be stored with only a start time;
            // requester_id is an int column in this layout.
            migrationBuilder.CreateTable(
                name: "user_command",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    date_time_start = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    date_time_stop = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    requester_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    command_status = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_user_command", x => x.id);
                });

            // target_value may be NULL while no_target_value_mode, heartbeat_timeout and both
            // attempt counters are required, so every row carries a mode even when it has no
            // target.
            migrationBuilder.CreateTable(
                name: "inverter_command",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    target_value = table.Column<int>(type: "int", nullable: true),
                    no_target_value_mode = table.Column<int>(type: "int", nullable: false),
                    heartbeat_timeout = table.Column<int>(type: "int", nullable: false),
                    attempts_between_reminders = table.Column<int>(type: "int", nullable: false),
                    attempts = table.Column<int>(type: "int", nullable: false),
                    id_user_command = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_inverter_command", x => x.id);
                    // Cascade delete: deleting a user_command row removes the inverter_command
                    // rows that reference it.
                    table.ForeignKey(
                        name: "FK_inverter_command_user_command_id_user_command",
                        column: x => x.id_user_command,
                        principalTable: "user_command",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_inverter_command_id",
                table: "inverter_command",
                column: "id",
                unique: true);

            // Non-unique, as several inverter_command rows may reference the same user_command
            // row.
            migrationBuilder.CreateIndex(
                name: "IX_inverter_command_id_user_command",
                table: "inverter_command",
                column: "id_user_command");

            // Unique index on the primary key of user_command, named as the
            // InverterControllCommand mapping in OnModelCreating expects.
            migrationBuilder.CreateIndex(
                name: "IX_user_command_id",
                table: "user_command",
                column: "id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "inverter_command");

            migrationBuilder.DropTable(
                name: "user_command");
        }
    }
}
