/*
 * Moves the plugin link from pluginstyle to dashboard. Up removes pluginstyle's PluginId column
 * together with its foreign key and index, creates the EnumMappings table, seeds adminpanel row 1,
 * adds a unique index on enummappings.TableName, and adds a cascading foreign key from dashboard
 * to plugin. Down removes the new key, table and row, then rebuilds the pluginstyle column, index
 * and foreign key in that order.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public class AddedPluginIdToDashboardAndRemovedPluginIdFromPluginStyle : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint must go first, because MySQL will not drop an index or a column that
            // a foreign key still uses.
            migrationBuilder.DropForeignKey(
                name: "fk_pluginstyle_plugin1",
                table: "pluginstyle");

            migrationBuilder.DropIndex(
                name: "fk_pluginstyle_plugin1_idx",
                table: "pluginstyle");

            // Any plugin ids stored in pluginstyle are lost here, and Down recreates the column
            // empty.
            migrationBuilder.DropColumn(
                name: "PluginId",
                table: "pluginstyle");

            // MySQL auto-increment fills Id. Every column is NOT NULL, and the text columns use
            // utf8mb4, which is set on both the columns and the table.
            migrationBuilder.CreateTable(
                name: "EnumMappings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TableName = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PropertyName = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Value = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ServerSyncStatus = table.Column<int>(type: "int", nullable: false),
                    IsHistory = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CreatedAt = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    UpdatedAt = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EnumMappings", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.InsertData(
                table: "adminpanel",
                columns: new[] { "AdminPanelID", "AdminPanelUserRightLevel", "AdminPanelUsername", "AdminPassword", "CreatedAt", "UpdatedAt", "UniqueID", "MobileNumber", "Email" },
                values: new object[] { 1, 0, "", "", 0ul, 0ul, "", null, null });

            // Unique on TableName, so enummappings holds at most one row per table name: a second
            // row for the same table is rejected even if its PropertyName differs.
            migrationBuilder.CreateIndex(
                name: "TableName_UNIQUE",
                table: "enummappings",
                column: "TableName",
                unique: true);

            // With Cascade, deleting a plugin row also deletes every dashboard row whose ServerId
            // holds that PluginID.
            migrationBuilder.AddForeignKey(
                name: "fk_dashboard_plugin1",
                table: "dashboard",
                column: "ServerId",
                principalTable: "plugin",
                principalColumn: "PluginID",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removed first, reversing the last step of Up.
            migrationBuilder.DropForeignKey(
                name: "fk_dashboard_plugin1",
                table: "dashboard");

            migrationBuilder.DropTable(
                name: "EnumMappings");

            migrationBuilder.DeleteData(
                table: "adminpanel",
                keyColumn: "AdminPanelID",
                keyValue: 1);

            // Nullable int(11), so existing pluginstyle rows get NULL rather than their former
            // plugin id.
            migrationBuilder.AddColumn<int>(
                name: "PluginId",
                table: "pluginstyle",
                type: "int(11)",
                nullable: true);

            // The index is created before the foreign key, the reverse of the drop order in Up.
            migrationBuilder.CreateIndex(
                name: "fk_pluginstyle_plugin1_idx",
                table: "pluginstyle",
                column: "PluginId");

            // Restrict blocks deleting a plugin that a pluginstyle row still references.
            migrationBuilder.AddForeignKey(
                name: "fk_pluginstyle_plugin1",
                table: "pluginstyle",
                column: "PluginId",
                principalTable: "plugin",
                principalColumn: "PluginID",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
