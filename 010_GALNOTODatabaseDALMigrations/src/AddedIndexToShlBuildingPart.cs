/*
 * Entity Framework Core migration that adds a non-nullable integer column, ShlBuildingPartIndex,
 * to the SHL_BUILDINGPART table and drops it again when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20240103154414_AddedIndexToShlBuildingPart")]
    public partial class AddedIndexToShlBuildingPart : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, existing rows are filled with the default of 0.
            migrationBuilder.AddColumn<int>(
                name: "ShlBuildingPartIndex",
                table: "SHL_BUILDINGPART",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any stored index values, and re-applying Up sets every row
            // back to 0.
            migrationBuilder.DropColumn(
                name: "ShlBuildingPartIndex",
                table: "SHL_BUILDINGPART");
        }
    }
}
