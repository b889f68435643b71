/*
 * Adds a required OperationModes string column of up to 255 characters to cloud_plugin, and
 * removes it on rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddOperationModeToCloudPlugin : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-null with an empty-string default, so every existing cloud_plugin
            // row starts with an empty OperationModes value.
            migrationBuilder.AddColumn<string>(
                name: "OperationModes",
                table: "cloud_plugin",
                maxLength: 255,
                nullable: false,
                defaultValue: "");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any stored operation modes.
            migrationBuilder.DropColumn(
                name: "OperationModes",
                table: "cloud_plugin");
        }
    }
}
