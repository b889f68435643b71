/*
 * Seeds plugin type 44 into YOUPluginType; Down deletes that row by key.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPluginTextLine1InSmartSWD : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // PluginTypeId has no identity, so the id is given explicitly. The insert fails if a
            // row with id 44 already exists.
            migrationBuilder.InsertData(
                table: "YOUPluginType",
                columns: new[] { "PluginTypeId", "Name" },
                values: new object[] { 44, "TextLine" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Through the cascading PluginType_YOUPanelPlugin_FK, deleting type 44 also deletes
            // every panel plugin of that type.
            migrationBuilder.DeleteData(
                table: "YOUPluginType",
                keyColumn: "PluginTypeId",
                keyValue: 44);
        }
    }
}
