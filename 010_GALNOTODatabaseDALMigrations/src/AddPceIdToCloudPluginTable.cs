/*
 * Indexes cloud_plugin.PceId under the name PceId_Index, and removes that index on rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPceIdToCloudPluginTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ConnectClouPluginTableWithPceTable drops and restores this index by the exact name
            // PceId_Index, so the two names must match.
            migrationBuilder.CreateIndex(
                name: "PceId_Index",
                table: "cloud_plugin",
                column: "PceId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "PceId_Index",
                table: "cloud_plugin");
        }
    }
}
