/*
 * Adds a foreign key from NumericDeviceMetaData.unit to UnitCommon.UnitName. Down is empty, so the
 * key stays on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class InitialDB : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each non-null unit value must match an existing UnitName when the key is added.
            // Restrict then blocks deleting a UnitCommon row that any metadata row names.
            migrationBuilder.AddForeignKey(
                name: "FK_NumericDeviceMetaData_Unit",
                table: "NumericDeviceMetaData",
                column: "unit",
                principalTable: "UnitCommon",
                principalColumn: "UnitName",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
