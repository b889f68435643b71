/*
 * Creates three tables of the same shape, each holding ordered, named child rows for one row of
 * areas, devices or products, and inserts row 39 into database_version. Up creates the tables,
 * then the version row, then one index per parentid. Down drops the tables and deletes row 39. The
 * later migrations in this set only update row 39's lastsaved, so they rely on the row inserted
 * here. FlattenGroupFunctions.Up later drops all three tables.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddGroupPanel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // parentid is required and cascades on delete, so deleting an area removes all of its
            // product_group_shl_areas rows. sequence is a plain int with no uniqueness rule, so
            // two children of one parent may share a value. guid and description may be null, but
            // name may not.
            migrationBuilder.CreateTable(
                name: "product_group_shl_areas",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    parentid = table.Column<int>(type: "int", nullable: false),
                    guid = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    sequence = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    description = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_product_group_shl_areas", x => x.id);
                    // The key is declared inside CreateTable, so the areas table and its id column
                    // must already exist when this runs.
                    table.ForeignKey(
                        name: "FK_product_group_shl_areas_areas_parentid",
                        column: x => x.parentid,
                        principalTable: "areas",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same columns, nullability and cascade rule as product_group_shl_areas, but parentid
            // points at devices.id, so deleting a device removes its rows here.
            migrationBuilder.CreateTable(
                name: "product_group_shl_devices",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    parentid = table.Column<int>(type: "int", nullable: false),
                    guid = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    sequence = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    description = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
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

            // Same shape again, with parentid pointing at products.id; deleting a product removes
            // its rows here.
            migrationBuilder.CreateTable(
                name: "product_group_shl_products",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    parentid = table.Column<int>(type: "int", nullable: false),
                    guid = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    sequence = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    description = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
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

            // This adds row 39 rather than updating it. The lastsaved written here is the value
            // that AddGroupPanelDefaultValue.Down writes back.
            migrationBuilder.InsertData(
                table: "database_version",
                columns: new[] { "configversion", "lastsaved" },
                values: new object[] { 39, new DateTime(2025, 2, 3, 8, 25, 41, 526, DateTimeKind.Unspecified).AddTicks(7861) });

            // Each index covers the column used to find a parent's children, including when a
            // cascade delete runs. The indexes come after all three CreateTable calls because each
            // needs its table to exist.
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

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // None of the three tables references another, so they can be dropped in any order.
            // All their rows are lost, and running Up again recreates the tables empty.
            migrationBuilder.DropTable(
                name: "product_group_shl_areas");

            migrationBuilder.DropTable(
                name: "product_group_shl_devices");

            migrationBuilder.DropTable(
                name: "product_group_shl_products");

            // Deleting row 39 reverses the InsertData in Up, leaving database_version without the
            // row that the later migrations update.
            migrationBuilder.DeleteData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39);
        }
    }
}
