/*
 * Applies one schema step with Entity Framework Core. Up renames the pluginstyle boolean column
 * IsFavorite to HideOnMobile, removes the MySQL auto-increment strategy from the Value and Id
 * columns of enummappings, and seeds the adminpanel row with key 1. Down deletes that row, turns
 * the rename back, and puts auto-increment back on both columns.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public class AddVisibilityStylesAndAlarmsStyles : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps each row's stored value, so existing flags carry over under the new
            // name instead of being dropped and recreated.
            migrationBuilder.RenameColumn(
                name: "IsFavorite",
                table: "pluginstyle",
                newName: "HideOnMobile");

            // Only the annotation changes. OldAnnotation records that the column was an identity
            // column, and because no new annotation is given, the column stays int NOT NULL but
            // MySQL stops generating values for it.
            migrationBuilder.AlterColumn<int>(
                name: "Value",
                table: "enummappings",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Same change for Id: after this step, inserts into enummappings must supply Id
            // themselves.
            migrationBuilder.AlterColumn<int>(
                name: "Id",
                table: "enummappings",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // The insert fails with a duplicate key error if a row with AdminPanelID 1 already
            // exists.
            migrationBuilder.InsertData(
                table: "adminpanel",
                columns: new[] { "AdminPanelID", "AdminPanelUserRightLevel", "AdminPanelUsername", "AdminPassword", "CreatedAt", "UpdatedAt", "UniqueID", "MobileNumber", "Email" },
                values: new object[] { 1, 0, "", "", 0ul, 0ul, "", null, null });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes by key alone, so row 1 goes whatever its other column values are.
            migrationBuilder.DeleteData(
                table: "adminpanel",
                keyColumn: "AdminPanelID",
                keyValue: 1);

            migrationBuilder.RenameColumn(
                name: "HideOnMobile",
                table: "pluginstyle",
                newName: "IsFavorite");

            // Annotation, not OldAnnotation, adds auto-increment back to Value, restoring the
            // state from before Up.
            migrationBuilder.AlterColumn<int>(
                name: "Value",
                table: "enummappings",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "Id",
                table: "enummappings",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.InsertData(
                table: "adminpanel",
                columns: new[] { "AdminPanelID", "AdminPanelUserRightLevel", "AdminPanelUsername", "AdminPassword", "CreatedAt", "UpdatedAt", "UniqueID", "MobileNumber", "Email" },
                values: new object[] { 1, 0, "", "", 0ul, 0ul, "", null, null });
        }
    }
}
