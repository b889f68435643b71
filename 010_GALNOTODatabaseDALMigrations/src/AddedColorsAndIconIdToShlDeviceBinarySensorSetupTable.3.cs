/*
 * An Entity Framework Core migration that adds three nullable integer columns to
 * ShlDeviceBinarySensorSetup: two colors and an IconId that is indexed and tied by a foreign key
 * to SysDefinition.Id. Down undoes these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240219102906_AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable")]
    public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, the new columns need no default value, so existing rows simply get
            // NULL.
            migrationBuilder.AddColumn<int>(
                name: "Color_OffState",
                table: "ShlDeviceBinarySensorSetup",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "Color_OnState",
                table: "ShlDeviceBinarySensorSetup",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "IconId",
                table: "ShlDeviceBinarySensorSetup",
                type: "int",
                nullable: true);

            // The index on IconId speeds lookups and joins along the foreign key added next.
            migrationBuilder.CreateIndex(
                name: "ShlDeviceBinarySensorSetup_FK_IconId_idx",
                table: "ShlDeviceBinarySensorSetup",
                column: "IconId");

            // Any non-null IconId must match an existing SysDefinition Id, while NULL means no
            // icon is set.
            migrationBuilder.AddForeignKey(
                name: "ShlDeviceBinarySensorSetup_FK_IconId",
                table: "ShlDeviceBinarySensorSetup",
                column: "IconId",
                principalTable: "SysDefinition",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint and then its index are removed before the IconId column, since the
            // column cannot be dropped while they still reference it.
            migrationBuilder.DropForeignKey(
                name: "ShlDeviceBinarySensorSetup_FK_IconId",
                table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropIndex(
                name: "ShlDeviceBinarySensorSetup_FK_IconId_idx",
                table: "ShlDeviceBinarySensorSetup");

            // Dropping the columns discards any stored colors and icon links, and running Up again
            // restores only empty columns.
            migrationBuilder.DropColumn(
                name: "Color_OffState",
                table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropColumn(
                name: "Color_OnState",
                table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropColumn(
                name: "IconId",
                table: "ShlDeviceBinarySensorSetup");
        }
    }
}
