/*
 * Creates the AlertLog table with its foreign keys and three lookup indexes when migrating
 * forward, and removes it again on rollback. EF Core runs Up when the database moves past this
 * migration's id and Down when it is rolled back below it. The other part of this partial class
 * supplies the target model. No value generation is set on AlertLogId, so whatever inserts log
 * rows must supply that id itself.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220114132103_AddAlertLogToExtension")]
    public partial class AddAlertLogToExtension : Migration
    {
        /// <summary>
        /// The table and its constraints are built in one statement, and the indexes are added
        /// afterwards because they need the table to exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(name: "AlertLog", columns: table => new
            {
                AlertLogId = table.Column<int>(type: "INT(6)", nullable: false),
                LogTypeId = table.Column<short>(type: "SMALLINT(6)", nullable: false),
                Hash = table.Column<int>(type: "INT(6)", nullable: false),
                LogMessage = table.Column<string>(type: "VARCHAR(180)", maxLength: 180, nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                LogReference = table.Column<string>(type: "VARCHAR(180)", maxLength: 180, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                LoggedAt = table.Column<DateTime>(type: "TIMESTAMP(6)", nullable: false),
                CanBeLogout = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                UserComment = table.Column<string>(type: "VARCHAR(180)", maxLength: 180, nullable: true).Annotation("MySql:CharSet", "utf8mb4"),
                UserId = table.Column<int>(type: "INT(6)", nullable: true),
                EventCount = table.Column<int>(type: "INT(6)", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_AlertLog", x => x.AlertLogId);
                // Cascade: deleting a LogType row also deletes every AlertLog row of that type.
                _ = table.ForeignKey(name: "FK_AlertLog_LogType_LogTypeId", column: x => x.LogTypeId, principalTable: "LogType", principalColumn: "LogTypeId", onDelete: ReferentialAction.Cascade);
                // No onDelete is passed, so EF Core's NoAction default applies: MySQL rejects
                // deleting a User that log rows still reference. A null UserId references no user.
                _ = table.ForeignKey(name: "FK_AlertLog_User_UserId", column: x => x.UserId, principalTable: "User", principalColumn: "UserId");
            }).Annotation("MySql:CharSet", "utf8mb4");

            // Non-unique, so several rows may share a Hash value; the index only speeds up lookups
            // by it.
            migrationBuilder.CreateIndex(name: "IX_AlertLog_Hash", table: "AlertLog", column: "Hash");

            migrationBuilder.CreateIndex(name: "IX_AlertLog_LogTypeId", table: "AlertLog", column: "LogTypeId");

            migrationBuilder.CreateIndex(name: "IX_AlertLog_UserId", table: "AlertLog", column: "UserId");
        }

        /// <summary>
        /// Dropping the table also removes its indexes and foreign keys, so Down needs no separate
        /// steps for them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropTable(name: "AlertLog");
    }
}
