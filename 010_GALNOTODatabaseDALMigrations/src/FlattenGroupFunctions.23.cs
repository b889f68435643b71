/*
 * Removes the three product_group_shl_* child tables and the dimmer column of areas. It turns the
 * ShlGroupPanel flags of areas, devices and products into Flattened flags by renaming them, and
 * adds a Flattened flag to group_customs, group_defaults and group_sets; Up also moves the row 39
 * stamp forward. Down reverses the steps in the opposite order and rebuilds the dropped tables
 * with the columns, keys and indexes that AddGroupPanel gave them. Dropped rows and dimmer values
 * are not kept anywhere, so Down brings them back empty.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FlattenGroupFunctions : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each child table references only its parent, so the three drops can run in any order
            // and before the renames below. Every row in them is deleted.
            migrationBuilder.DropTable(
                name: "product_group_shl_areas");

            migrationBuilder.DropTable(
                name: "product_group_shl_devices");

            migrationBuilder.DropTable(
                name: "product_group_shl_products");

            // Only the column is removed. Down re-adds it as nullable text, so all areas then read
            // null in dimmer.
            migrationBuilder.DropColumn(
                name: "dimmer",
                table: "areas");

            // A rename keeps the tinyint(1) type, the not-null rule and each row's value, so an
            // entity flagged under ShlGroupPanel stays flagged under Flattened.
            migrationBuilder.RenameColumn(
                name: "ShlGroupPanel",
                table: "products",
                newName: "Flattened");

            migrationBuilder.RenameColumn(
                name: "ShlGroupPanel",
                table: "devices",
                newName: "Flattened");

            migrationBuilder.RenameColumn(
                name: "ShlGroupPanel",
                table: "areas",
                newName: "Flattened");

            // The column is not nullable and defaults to false, so every existing group_customs
            // row starts unflagged; the same holds for the two tables below.
            migrationBuilder.AddColumn<bool>(
                name: "Flattened",
                table: "group_customs",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "Flattened",
                table: "group_defaults",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "Flattened",
                table: "group_sets",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 2, 13, 13, 7, 1, 722, DateTimeKind.Unspecified).AddTicks(3648));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down starts with the columns Up added last, reversing Up's order.
            migrationBuilder.DropColumn(
                name: "Flattened",
                table: "group_customs");

            migrationBuilder.DropColumn(
                name: "Flattened",
                table: "group_defaults");

            migrationBuilder.DropColumn(
                name: "Flattened",
                table: "group_sets");

            // Renaming back keeps every flag that was set while the columns were called Flattened.
            migrationBuilder.RenameColumn(
                name: "Flattened",
                table: "products",
                newName: "ShlGroupPanel");

            migrationBuilder.RenameColumn(
                name: "Flattened",
                table: "devices",
                newName: "ShlGroupPanel");

            migrationBuilder.RenameColumn(
                name: "Flattened",
                table: "areas",
                newName: "ShlGroupPanel");

            // The column is re-added without values, so every area reads null in dimmer after
            // Down.
            migrationBuilder.AddColumn<string>(
                name: "dimmer",
                table: "areas",
                type: "text",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // This rebuilds the table with the same columns, types and nullability that
            // AddGroupPanel gave it, listed in a different order, and the table starts with no
            // rows.
            migrationBuilder.CreateTable(
                name: "product_group_shl_areas",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    description = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    guid = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    name = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    parentid = table.Column<int>(type: "int", nullable: false),
                    sequence = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product_group_shl_areas", x => x.id);
                    // Cascade delete returns with the key, so deleting an area again removes its
                    // child rows here.
                    table.ForeignKey(
                        name: "FK_product_group_shl_areas_areas_parentid",
                        column: x => x.parentid,
                        principalTable: "areas",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same rebuild for the device children, with parentid pointing at devices.id.
            migrationBuilder.CreateTable(
                name: "product_group_shl_devices",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    description = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    guid = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    name = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    parentid = table.Column<int>(type: "int", nullable: false),
                    sequence = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product_group_shl_devices", x => x.id);
                    table.ForeignKey(
                        name: "FK_product_group_shl_devices_devices_parentid",
                        column: x => x.parentid,
                        principalTable: "devices",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same rebuild for the product children, with parentid pointing at products.id.
            migrationBuilder.CreateTable(
                name: "product_group_shl_products",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    description = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    guid = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    name = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    parentid = table.Column<int>(type: "int", nullable: false),
                    sequence = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product_group_shl_products", x => x.id);
                    table.ForeignKey(
                        name: "FK_product_group_shl_products_products_parentid",
                        column: x => x.parentid,
                        principalTable: "products",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The indexes come last because each needs its table, and they carry the same names
            // AddGroupPanel used.
            migrationBuilder.CreateIndex(
                name: "IX_product_group_shl_areas_parentid",
                table: "product_group_shl_areas",
                column: "parentid");

            migrationBuilder.CreateIndex(
                name: "IX_product_group_shl_devices_parentid",
                table: "product_group_shl_devices",
                column: "parentid");

            migrationBuilder.CreateIndex(
                name: "IX_product_group_shl_products_parentid",
                table: "product_group_shl_products",
                column: "parentid");
        }
    }
}
