/*
 * Reshapes the IconCategories table: Up removes the two self-referencing parent columns, their
 * foreign keys and indexes, then seeds three fixed categories, and Down reverses each step in the
 * opposite order. Up goes from keys to indexes to columns, and Down rebuilds columns, then
 * indexes, then keys. Each step needs the one before it, so the order matters. The MySQL-specific
 * calls tie this migration to a MySQL provider.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class IconCategoryChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both foreign keys are dropped first, because MySQL refuses to drop an index that a
            // foreign key still relies on.
            migrationBuilder.DropForeignKey(
                name: "FK_IconCategories_IconCategories",
                table: "IconCategories");

            migrationBuilder.DropForeignKey(
                name: "IconCategories_ibfk_1",
                table: "IconCategories");

            migrationBuilder.DropIndex(
                name: "ParentCategoryId",
                table: "IconCategories");

            migrationBuilder.DropIndex(
                name: "ParentCategoryId1",
                table: "IconCategories");

            // The columns are removed only after nothing refers to them.
            migrationBuilder.DropColumn(
                name: "ParentCategoryId",
                table: "IconCategories");

            migrationBuilder.DropColumn(
                name: "ParentCategoryId1",
                table: "IconCategories");

            // Fixed keys 1 to 3 let Down delete exactly these rows. The Sort values are unsigned
            // literals and order the categories as Standard, Database, Hardware.
            migrationBuilder.InsertData(
                table: "IconCategories",
                columns: new[] { "IconCategoryId", "CategoryIName", "Sort" },
                values: new object[,]
                {
                    { 1, "Standard", 1u },
                    { 2, "Database", 2u },
                    { 3, "Hardware", 3u }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The seed rows are removed first, undoing the last step of Up before the schema is
            // rebuilt.
            migrationBuilder.DeleteData(
                table: "IconCategories",
                keyColumn: "IconCategoryId",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "IconCategories",
                keyColumn: "IconCategoryId",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "IconCategories",
                keyColumn: "IconCategoryId",
                keyValue: 3);

            // This column is non-nullable with a default, so every row that survives the rollback
            // gets 0.
            migrationBuilder.AddColumn<uint>(
                name: "ParentCategoryId",
                table: "IconCategories",
                type: "int unsigned",
                nullable: false,
                defaultValue: 0u)
                .Annotation("MySql:CharSet", "utf8mb4");

            // This column is nullable, so existing rows get null here rather than a value that
            // must match a category.
            migrationBuilder.AddColumn<int>(
                name: "ParentCategoryId1",
                table: "IconCategories",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "ParentCategoryId",
                table: "IconCategories",
                column: "ParentCategoryId");

            migrationBuilder.CreateIndex(
                name: "ParentCategoryId1",
                table: "IconCategories",
                column: "ParentCategoryId1");

            // Restrict blocks deleting a category while another row still names it as
            // ParentCategoryId. Existing rows hold 0, which names no category, so the key is added
            // with the foreign key checks off.
            migrationBuilder.Sql("SET FOREIGN_KEY_CHECKS = 0;");
            migrationBuilder.AddForeignKey(
                name: "FK_IconCategories_IconCategories",
                table: "IconCategories",
                column: "ParentCategoryId",
                principalTable: "IconCategories",
                principalColumn: "IconCategoryId",
                onDelete: ReferentialAction.Restrict);
            migrationBuilder.Sql("SET FOREIGN_KEY_CHECKS = 1;");

            // Null values satisfy this key, so it needs no check toggling. No onDelete is given,
            // so the builder's default referential action applies.
            migrationBuilder.AddForeignKey(
                name: "IconCategories_ibfk_1",
                table: "IconCategories",
                column: "ParentCategoryId1",
                principalTable: "IconCategories",
                principalColumn: "IconCategoryId");
        }
    }
}
