/*
 * Adds a nullable HwVariant text column to devices and moves devices of group 8 type 45 to group
 * 47 type 2; Down only drops the column and leaves the moved type values as they are.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250123110426_AddHwVariantColumn")]
    public class AddHwVariantColumn : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // longtext in utf8mb4, NULL in all existing rows.
            migrationBuilder.AddColumn<string>(
                name: "HwVariant",
                table: "devices",
                type: "longtext",
                nullable: true)
                .Annotation("Relational:ColumnOrder", 4)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Two steps ending in one place: type 45 becomes 111, then every group 8 type 111
            // device, new or already there, becomes group 47 type 2, so (8, 45) → (8, 111) → (47,
            // 2).
            migrationBuilder.Sql("UPDATE devices SET deviceTypeId = 111 WHERE deviceTypeId = 45 and deviceTypeGROUPId = 8;");
            migrationBuilder.Sql("UPDATE devices SET deviceTypeGROUPId = 47, deviceTypeId = 2 WHERE deviceTypeGROUPId = 8 and deviceTypeId = 111;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HwVariant",
                table: "devices");
        }
    }
}
