/*
 * Moves the category link from icons to categories: Up removes the nullable CategoryId foreign key
 * from ShlMachineIcon and gives ShlMachineIconCategory a nullable foreign key to its own Id, so a
 * category can point to another category. Down undoes this in the reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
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
            // The foreign key is removed before its index and column because it depends on both,
            // so MySQL would refuse to drop them while the key still exists.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlMachineIcon_ShlMachineIconCategory_CategoryId",
                table: "ShlMachineIcon");

            migrationBuilder.DropIndex(
                name: "IX_ShlMachineIcon_CategoryId",
                table: "ShlMachineIcon");

            // Dropping the column discards every icon's stored category, and Down re-creates it
            // with null values only.
            migrationBuilder.DropColumn(
                name: "CategoryId",
                table: "ShlMachineIcon");

            // The column is nullable so that existing rows, and categories with no parent, can
            // hold null.
            migrationBuilder.AddColumn<int>(
                name: "ShlMachineIconCategoryId",
                table: "ShlMachineIconCategory",
                type: "int",
                nullable: true);

            // The index is created before the foreign key so that the key uses this named index.
            migrationBuilder.CreateIndex(
                name: "IX_ShlMachineIconCategory_ShlMachineIconCategoryId",
                table: "ShlMachineIconCategory",
                column: "ShlMachineIconCategoryId");

            // The principal table is the same table, so the key is self-referencing.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlMachineIconCategory_ShlMachineIconCategory_ShlMachineI~",
                table: "ShlMachineIconCategory",
                column: "ShlMachineIconCategoryId",
                principalTable: "ShlMachineIconCategory",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down must use exactly the key name that Up created, or the drop will not find the
            // key.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlMachineIconCategory_ShlMachineIconCategory_ShlMachineI~",
                table: "ShlMachineIconCategory");

            migrationBuilder.DropIndex(
                name: "IX_ShlMachineIconCategory_ShlMachineIconCategoryId",
                table: "ShlMachineIconCategory");

            migrationBuilder.DropColumn(
                name: "ShlMachineIconCategoryId",
                table: "ShlMachineIconCategory");

            // This restores the schema that Up removed, but not the data.
            migrationBuilder.AddColumn<int>(
                name: "CategoryId",
                table: "ShlMachineIcon",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_ShlMachineIcon_CategoryId",
                table: "ShlMachineIcon",
                column: "CategoryId");

            migrationBuilder.AddForeignKey(
                name: "FK_ShlMachineIcon_ShlMachineIconCategory_CategoryId",
                table: "ShlMachineIcon",
                column: "CategoryId",
                principalTable: "ShlMachineIconCategory",
                principalColumn: "Id");
        }
    }
}
