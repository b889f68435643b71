/*
 * Entity Framework Core migration for YouviEntities that empties two history tables and adds a
 * string PanelId column to YOUVIEventHistory.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations {
    [DbContext(typeof(YouviEntities))]
    [Migration("20221010114328_AddPanelIdInYouviEventHistoryTable")]
    public class AddPanelIdInYouviEventHistoryTable : Migration {
        protected override void Up(MigrationBuilder migrationBuilder) {
            // Truncating before AddColumn means no earlier event row remains without a PanelId
            // value.
            migrationBuilder.Sql("TRUNCATE TABLE YOUVIEventHistory;");
            migrationBuilder.AddColumn<string>("PanelId", "YOUVIEventHistory");
            migrationBuilder.Sql("TRUNCATE TABLE YOUVIParamChangeHistory;");
        }

        protected override void Down(MigrationBuilder migrationBuilder) {
            // Only the column is dropped; rows truncated in Up stay deleted.
            migrationBuilder.DropColumn("PanelId", "YOUVIEventHistory");
        }
    }
}
