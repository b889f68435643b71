/*
 * Indexes YOUSMH_QuickActionsPlugin and ties its PluginId to YOUScreen.ScreenId with cascade
 * delete. Down removes the foreign key first and then both indexes.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class QuickActionsCardsUpdate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Serves the new foreign key on PluginId.
            migrationBuilder.CreateIndex(
                name: "IdxQuickActionsPluginIdFk",
                table: "YOUSMH_QuickActionsPlugin",
                column: "PluginId");

            // Unique over (QuickActionsId, PluginId): a screen appears at most once per
            // quick-actions entry. Creation fails if duplicate pairs already exist.
            migrationBuilder.CreateIndex(
                name: "YOUSMH_QuickActionsPlugin_IX2",
                table: "YOUSMH_QuickActionsPlugin",
                columns: new[] { "QuickActionsId", "PluginId" },
                unique: true);

            // Every existing PluginId must match a ScreenId, or adding the key fails. Afterwards,
            // deleting a screen removes its quick-action rows.
            migrationBuilder.AddForeignKey(
                name: "QuickActionsPlugin_FK",
                table: "YOUSMH_QuickActionsPlugin",
                column: "PluginId",
                principalTable: "YOUScreen",
                principalColumn: "ScreenId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped first, because MySQL refuses to drop the index it relies
            // on while the key exists.
            migrationBuilder.DropForeignKey(
                name: "QuickActionsPlugin_FK",
                table: "YOUSMH_QuickActionsPlugin");

            migrationBuilder.DropIndex(
                name: "IdxQuickActionsPluginIdFk",
                table: "YOUSMH_QuickActionsPlugin");

            migrationBuilder.DropIndex(
                name: "YOUSMH_QuickActionsPlugin_IX2",
                table: "YOUSMH_QuickActionsPlugin");
        }
    }
}
