/*
 * Creates the device_values_timer table and rewrites the group name and note of plugin attribute
 * 156 on upgrade. Downgrade drops the table and writes back the earlier text for row 156. Both
 * steps run against the GalnotoEntities context.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230210084527_SupportMultipleSipAccountsForGallery")]
    public partial class SupportMultipleSipAccountsForGallery : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only name may be null. The id column is not marked as generated, so every insert
            // must supply its own id, and device_value_changes_id is a plain int with no foreign
            // key declared here. The utf8mb3 charset is set on both the name column and the table.
            migrationBuilder.CreateTable(
                name: "device_values_timer",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    device_value_changes_id = table.Column<int>(type: "int(11)", nullable: false),
                    count_actuations = table.Column<int>(type: "int(11)", nullable: false),
                    sort_order = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb3")
                },
                constraints: table =>
                {
                    // The key is named PRIMARY, the fixed name MySQL gives every primary key.
                    table.PrimaryKey("PRIMARY", x => x.id);
                },
                comment: "LYNXactor 1.0 Data Model (old)")
                .Annotation("MySql:CharSet", "utf8mb3");

            // Only group_name and note of row 156 change, and each value is matched to the column
            // in the same position.
            migrationBuilder.UpdateData(
                table: "plugin_attributes",
                keyColumn: "id",
                keyValue: 156,
                columns: new[] { "group_name", "note" },
                values: new object[] { "Allow Device Value Timer", "Default and examples for setting a count for actuations that should be done to reach start/end value.\r\nThis function is used by subplugins" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every timer row stored in it.
            migrationBuilder.DropTable(
                name: "device_values_timer");

            // Down writes fixed text back instead of reading what was there, so any change made to
            // row 156 after Up is lost.
            migrationBuilder.UpdateData(
                table: "plugin_attributes",
                keyColumn: "id",
                keyValue: 156,
                columns: new[] { "group_name", "note" },
                values: new object[] { "AllowUse Time Value", "Defaults for setting a time value for moving a device.\r\nThis function is for source plugins like: Milkman plugin" });
        }
    }
}
