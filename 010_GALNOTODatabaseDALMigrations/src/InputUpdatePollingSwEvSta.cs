/*
 * Creates SwEvStaConfig, with a SMALLINT key and two required unsigned 64-bit duration values, and
 * drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210616165415_InputUpdatePollingSwEvSta")]
    public class InputUpdatePollingSwEvSta : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key has no identity strategy, so every row needs an explicit id. ulong maps to
            // BIGINT UNSIGNED, so the durations range from 0 to 18446744073709551615 and negative
            // values are rejected.
            migrationBuilder.CreateTable(name: "SwEvStaConfig", columns: table => new
            {
                SwEvStaConfigId = table.Column<short>(type: "SMALLINT(6)", nullable: false),
                SoftwareEventStatusConfigDurationChangeMs = table.Column<ulong>(type: "BIGINT UNSIGNED", nullable: false),
                SoftwareEventStatusConfigDurationChangeOnNotificationMs = table.Column<ulong>(type: "BIGINT UNSIGNED", nullable: false)
            }, constraints: table =>
            {
                _ = table.PrimaryKey("PK_SwEvStaConfig", x => x.SwEvStaConfigId);
            }).Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <summary>
        /// Dropping the table discards the stored configuration.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropTable(name: "SwEvStaConfig");
    }
}
