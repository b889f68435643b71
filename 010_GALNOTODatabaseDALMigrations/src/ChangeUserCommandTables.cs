/*
 * Creates user_command and inverter_command, with inverter_command.id_user_command referencing
 * user_command.id and child rows deleted along with their parent. Up creates the parent table
 * first because the child's foreign key is declared inline in its CreateTable. Down drops the
 * child first so user_command is dropped with no constraint still pointing at it.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ChangeUserCommandTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Same tables as AddInverterControllCommand creates, requester_id being the varchar(100)
            // the model maps. Applying both migrations in sequence would try to create user_command
            // twice.
            migrationBuilder.CreateTable(
                name: "user_command",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    date_time_start = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    date_time_stop = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    requester_id = table.Column<string>(type: "varchar(100)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    command_status = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the identity id; requester_id, being a non-null varchar(100),
                    // must be set on every insert and holds at most 100 characters.
                    table.PrimaryKey("PK_user_command", x => x.id);
                });

            // target_value may be NULL, while no_target_value_mode, heartbeat_timeout,
            // attempts_between_reminders and attempts are required ints, so an insert must set
            // each of them.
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
                    // Cascade: deleting a user_command row deletes every inverter_command row that
                    // references it.
                    table.ForeignKey(
                        name: "FK_inverter_command_user_command_id_user_command",
                        column: x => x.id_user_command,
                        principalTable: "user_command",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Unique index on the primary key; the name matches the one OnModelCreating gives
            // InverterCommand.
            migrationBuilder.CreateIndex(
                name: "IX_inverter_command_id",
                table: "inverter_command",
                column: "id",
                unique: true);

            // Non-unique, as one user_command can have many inverter_command rows; it indexes the
            // foreign key column, which lets lookups of one command's rows use the index.
            migrationBuilder.CreateIndex(
                name: "IX_inverter_command_id_user_command",
                table: "inverter_command",
                column: "id_user_command");

            // Unique index on user_command.id, named as in the InverterControllCommand mapping.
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
