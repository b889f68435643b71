/*
 * Replaces the plain PceId_Index on cloud_plugin with an index named cloud_plugin_pce_id_fk_idx,
 * and adds a restricting foreign key from cloud_plugin.PceId to pce. Down swaps both back.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ConnectClouPluginTableWithPceTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old index is dropped first, so the column is not indexed twice.
            migrationBuilder.DropIndex(
                name: "PceId_Index",
                table: "cloud_plugin");

            migrationBuilder.CreateIndex(
                name: "cloud_plugin_pce_id_fk_idx",
                table: "cloud_plugin",
                column: "PceId");

            // Every existing cloud_plugin.PceId must match a pce row. Rows still holding the
            // default 0 make this step fail unless pce has a row with id 0.
            migrationBuilder.AddForeignKey(
                name: "cloud_plugin_pce_id_fk",
                table: "cloud_plugin",
                column: "PceId",
                principalTable: "pce",
                principalColumn: "PceId",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is removed before its index, because MySQL will not drop an index a
            // constraint depends on.
            migrationBuilder.DropForeignKey(
                name: "cloud_plugin_pce_id_fk",
                table: "cloud_plugin");

            migrationBuilder.DropIndex(
                name: "cloud_plugin_pce_id_fk_idx",
                table: "cloud_plugin");

            // The plain index is restored under its earlier name.
            migrationBuilder.CreateIndex(
                name: "PceId_Index",
                table: "cloud_plugin",
                column: "PceId");
        }
    }
}
