/*
 * Links ProCatSubCat rows to Products and ProdCategories through two cascading foreign keys, and
 * rollback drops exactly those two constraints.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RGBLightIconChanged : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // With Cascade, deleting a product also deletes its ProCatSubCat rows. Any existing
            // prodid without a matching product makes this step fail.
            migrationBuilder.AddForeignKey(
                name: "FK_ProCatSubCat_Products",
                table: "ProCatSubCat",
                column: "prodid",
                principalTable: "Products",
                principalColumn: "prodid",
                onDelete: ReferentialAction.Cascade);

            // Categories follow the same rule: deleting a ProdCategories row removes its
            // ProCatSubCat links.
            migrationBuilder.AddForeignKey(
                name: "FK_ProCatSubCat_ProdCategories1",
                table: "ProCatSubCat",
                column: "prodcatid",
                principalTable: "ProdCategories",
                principalColumn: "prodcatid",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Constraint names must match those in Up, or the drop cannot find them.
            migrationBuilder.DropForeignKey(
                name: "FK_ProCatSubCat_Products",
                table: "ProCatSubCat");

            migrationBuilder.DropForeignKey(
                name: "FK_ProCatSubCat_ProdCategories1",
                table: "ProCatSubCat");
        }
    }
}
