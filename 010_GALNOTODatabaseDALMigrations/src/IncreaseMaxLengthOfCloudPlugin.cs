/*
 * Widens WorkflowId, PluginArrangementName and PluginFolderName on cloud_plugin from 50 to 100
 * characters, and narrows them back on rollback. All three columns stay required.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class IncreaseMaxLengthOfCloudPlugin : Migration
    {
        /// <summary>
        /// Widening keeps every stored value. PluginArrangementName and PluginFolderName also
        /// belong to the composite index from AddIndexToCloudPlugin, so that index's keys grow with
        /// them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // WorkflowId stays required and now holds up to 100 characters.
            migrationBuilder.AlterColumn<string>(
                name: "WorkflowId",
                table: "cloud_plugin",
                maxLength: 100,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 50);

            migrationBuilder.AlterColumn<string>(
                name: "PluginArrangementName",
                table: "cloud_plugin",
                maxLength: 100,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 50);

            migrationBuilder.AlterColumn<string>(
                name: "PluginFolderName",
                table: "cloud_plugin",
                maxLength: 100,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 50);
        }

        /// <summary>
        /// Narrowing back to 50 fits only values of at most 50 characters. A 60-character
        /// PluginFolderName makes strict-mode MySQL reject the change; otherwise the value is cut
        /// to 50.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<string>(
                name: "WorkflowId",
                table: "cloud_plugin",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 100);

            migrationBuilder.AlterColumn<string>(
                name: "PluginArrangementName",
                table: "cloud_plugin",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 100);

            migrationBuilder.AlterColumn<string>(
                name: "PluginFolderName",
                table: "cloud_plugin",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 100);
        }
    }
}
