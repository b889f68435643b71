/*
 * Renames six NumericDeviceMetaData columns by lowering their first letter, swaps the unit index
 * names, and makes the unit column nullable while keeping it varchar(255). Down runs the same
 * steps in reverse. It first renames back, then makes Unit required again with a default value,
 * and last recreates the index that Up dropped. Each alter names the column as it is called at
 * that point, so the renames must run before it in both directions.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210329122041_ChangeNumericUnitToString")]
    /// <inheritdoc />
    public partial class ChangeNumericUnitToString : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only one of the two indexes on the unit column is removed here; the IX_ index
            // survives under a new name further down.
            migrationBuilder.DropIndex(
                name: "FK_NumericDeviceMetaData_Unit",
                table: "NumericDeviceMetaData");

            // Each rename changes only the case of the name; type, nullability and data stay as
            // they are.
            migrationBuilder.RenameColumn(
                name: "SortOrder",
                table: "NumericDeviceMetaData",
                newName: "sortOrder");

            migrationBuilder.RenameColumn(
                name: "Unit",
                table: "NumericDeviceMetaData",
                newName: "unit");

            migrationBuilder.RenameColumn(
                name: "IsVisible",
                table: "NumericDeviceMetaData",
                newName: "isVisible");

            migrationBuilder.RenameColumn(
                name: "IsReadOnlyForUser",
                table: "NumericDeviceMetaData",
                newName: "isReadOnlyForUser");

            migrationBuilder.RenameColumn(
                name: "IsForecast",
                table: "NumericDeviceMetaData",
                newName: "isForecast");

            migrationBuilder.RenameColumn(
                name: "IsActivated",
                table: "NumericDeviceMetaData",
                newName: "isActivated");

            // The renamed index still covers the unit column, so lookups by unit keep an index
            // after the FK_ one is dropped.
            migrationBuilder.RenameIndex(
                name: "IX_NumericDeviceMetaData_Unit",
                table: "NumericDeviceMetaData",
                newName: "FK_NumericDeviceMetaData_Unit_idx");

            // This runs after the rename, so it must use the new lowercase name. The only change
            // is from NOT NULL to nullable; type and length stay varchar(255).
            migrationBuilder.AlterColumn<string>(
                name: "unit",
                table: "NumericDeviceMetaData",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldMaxLength: 255);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down restores the capitalised names first, so that the AlterColumn and CreateIndex
            // below can find the column as Unit.
            migrationBuilder.RenameColumn(
                name: "sortOrder",
                table: "NumericDeviceMetaData",
                newName: "SortOrder");

            migrationBuilder.RenameColumn(
                name: "unit",
                table: "NumericDeviceMetaData",
                newName: "Unit");

            migrationBuilder.RenameColumn(
                name: "isVisible",
                table: "NumericDeviceMetaData",
                newName: "IsVisible");

            migrationBuilder.RenameColumn(
                name: "isReadOnlyForUser",
                table: "NumericDeviceMetaData",
                newName: "IsReadOnlyForUser");

            migrationBuilder.RenameColumn(
                name: "isForecast",
                table: "NumericDeviceMetaData",
                newName: "IsForecast");

            migrationBuilder.RenameColumn(
                name: "isActivated",
                table: "NumericDeviceMetaData",
                newName: "IsActivated");

            // This gives back the index name that Up replaced; the index itself was never dropped.
            migrationBuilder.RenameIndex(
                name: "FK_NumericDeviceMetaData_Unit_idx",
                table: "NumericDeviceMetaData",
                newName: "IX_NumericDeviceMetaData_Unit");

            // This makes Unit NOT NULL again and gives it a default value; the old* arguments
            // describe the nullable state that Up left behind.
            migrationBuilder.AlterColumn<string>(
                name: "Unit",
                table: "NumericDeviceMetaData",
                type: "varchar(255)",
                maxLength: 255,
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldMaxLength: 255,
                oldNullable: true);

            // This recreates the index dropped at the start of Up. Together with the renamed IX_
            // index, the Unit column again has two indexes, as before Up ran.
            migrationBuilder.CreateIndex(
                name: "FK_NumericDeviceMetaData_Unit",
                table: "NumericDeviceMetaData",
                column: "Unit");
        }
    }
}
