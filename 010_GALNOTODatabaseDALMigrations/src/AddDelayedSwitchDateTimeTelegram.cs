/*
 * Creates a MySQL table that holds three required timestamps for a periodic telegram, keyed and
 * linked by the telegram's id, and Down drops the table together with all its rows. The primary
 * key is also the foreign key, so each PeriodicTelegrams row can have at most one row here.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddDelayedSwitchDateTimeTelegram : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "DelayedSwitchDateTimeTelegram",
                columns: table => new
                {
                    PeriodicTelegramId = table.Column<int>(type: "int", nullable: false),
                    OnTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    OffTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DelayTime = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DelayedSwitchDateTimeTelegram", x => x.PeriodicTelegramId);
                    // Cascade delete removes this row whenever its PeriodicTelegrams parent is
                    // deleted, so no rows are left without a parent.
                    table.ForeignKey(
                        name: "FK_DelayedSwitchDateTimeTelegram_PeriodicTelegrams_PeriodicTel~",
                        column: x => x.PeriodicTelegramId,
                        principalTable: "PeriodicTelegrams",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "DelayedSwitchDateTimeTelegram");
        }
    }
}
