/*
 * Seeds plugin type 45 into YOUPluginType; Down deletes that row by key.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPluginTextLine2InSmartSWD : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id is explicit because PluginTypeId has no identity. The insert fails if 45 is
            // already present.
            migrationBuilder.InsertData(
                table: "YOUPluginType",
                columns: new[] { "PluginTypeId", "Name" },
                values: new object[] { 45, "TextLine2" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deleting type 45 cascades to every YOUPanelPlugin row that uses it, through
            // PluginType_YOUPanelPlugin_FK.
            migrationBuilder.DeleteData(
                table: "YOUPluginType",
                keyColumn: "PluginTypeId",
                keyValue: 45);
        }
    }
}
