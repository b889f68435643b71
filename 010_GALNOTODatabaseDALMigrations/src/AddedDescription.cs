/*
 * Renames the key column of YOUShl_Description to Id and gives YOUPanelPlugin an optional
 * DescriptionId that references it. Down undoes each step in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDescription : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The rename must come before AddForeignKey, since the key below targets the column by
            // its new name Id.
            migrationBuilder.RenameColumn(
                name: "DescriptionId",
                table: "YOUShl_Description",
                newName: "Id");

            // Nullable with no default, so existing plugins start without a description.
            migrationBuilder.AddColumn<int>(
                name: "DescriptionId",
                table: "YOUPanelPlugin",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "DescriptionId",
                table: "YOUPanelPlugin",
                column: "DescriptionId");

            // SetNull: deleting a description clears DescriptionId on the plugins that used it
            // instead of deleting those plugins.
            migrationBuilder.AddForeignKey(
                name: "PluginDescription_FK",
                table: "YOUPanelPlugin",
                column: "DescriptionId",
                principalTable: "YOUShl_Description",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped first, because MySQL will not drop an index that a
            // foreign key still needs.
            migrationBuilder.DropForeignKey(
                name: "PluginDescription_FK",
                table: "YOUPanelPlugin");

            migrationBuilder.DropIndex(
                name: "DescriptionId",
                table: "YOUPanelPlugin");

            migrationBuilder.DropColumn(
                name: "DescriptionId",
                table: "YOUPanelPlugin");

            // The column is renamed back last, once nothing references Id any more.
            migrationBuilder.RenameColumn(
                name: "Id",
                table: "YOUShl_Description",
                newName: "DescriptionId");
        }
    }
}
