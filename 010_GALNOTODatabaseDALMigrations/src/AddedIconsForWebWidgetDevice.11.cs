/*
 * Schema migration that adds five icon-related columns to the Device table through Entity
 * Framework Core's MigrationBuilder, and drops the same five in Down so the change can be rolled
 * back. The DbContext and Migration attributes bind it to the GalnotoEntities context and its
 * migration identifier, which EF Core uses to order and record applied migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250707140706_AddedIconsForWebWidgetDevice")]
    public partial class AddedIconsForWebWidgetDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both color columns are nullable doubles, so existing Device rows hold null here
            // after the upgrade.
            migrationBuilder.AddColumn<double>(
                name: "Icon_Color_1",
                table: "Device",
                type: "double",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "Icon_Color_2",
                table: "Device",
                type: "double",
                nullable: true);

            // The annotation sets this column's character set to utf8mb4 for the MySQL provider,
            // so the text can hold four-byte characters.
            migrationBuilder.AddColumn<string>(
                name: "Icon_Identifier",
                table: "Device",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // This binary column is declared non-nullable, so every Device row must carry a value
            // for it.
            migrationBuilder.AddColumn<byte[]>(
                name: "Icon_SVG",
                table: "Device",
                type: "longblob",
                nullable: false);

            migrationBuilder.AddColumn<bool>(
                name: "Icon_use_conditional_colors",
                table: "Device",
                type: "boolean",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each column Up added is dropped here, so reverting also discards any icon data
            // stored in them.
            migrationBuilder.DropColumn(
                name: "Icon_Color_1",
                table: "Device");

            migrationBuilder.DropColumn(
                name: "Icon_Color_2",
                table: "Device");

            migrationBuilder.DropColumn(
                name: "Icon_Identifier",
                table: "Device");

            migrationBuilder.DropColumn(
                name: "Icon_SVG",
                table: "Device");

            migrationBuilder.DropColumn(
                name: "Icon_use_conditional_colors",
                table: "Device");
        }
    }
}
