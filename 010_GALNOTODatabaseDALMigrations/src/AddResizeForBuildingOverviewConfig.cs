/*
 * Adds a not-null Resize column to buildingoverviewconfig and makes three of its text columns not
 * null. Nulls in those columns are first replaced with empty strings, then the columns are
 * altered; HightlightElementClass is also widened from varchar(0) to varchar(110). Up also fills
 * null Adress and DipoGroupNumber values in youvidipogroup with empty strings. Down drops Resize,
 * makes the three columns nullable again and then turns empty strings back into nulls, so it
 * cannot tell apart values that were empty before Up from those Up converted.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddResizeForBuildingOverviewConfig : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is not null, so every existing row starts with Resize 0.
            migrationBuilder.AddColumn<int>(
                name: "Resize",
                table: "buildingoverviewconfig",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Null ElementDescription values become empty strings before the not-null AlterColumn
            // further down runs, so no row holds a null when the constraint is applied. Moving
            // this step after the alter would let it meet null rows.
            migrationBuilder.UpdateData(
                table: "buildingoverviewconfig",
                keyColumn: "ElementDescription",
                keyValue: null,
                column: "ElementDescription",
                value: "");

            // Same null-to-empty step for HightlightElementClass, needed before its AlterColumn
            // below.
            migrationBuilder.UpdateData(
                table: "buildingoverviewconfig",
                keyColumn: "HightlightElementClass",
                keyValue: null,
                column: "HightlightElementClass",
                value: "");

            // Same null-to-empty step for Id2DComponent, needed before its AlterColumn below.
            migrationBuilder.UpdateData(
                table: "buildingoverviewconfig",
                keyColumn: "Id2DComponent",
                keyValue: null,
                column: "Id2DComponent",
                value: "");

            // ElementDescription keeps the longtext type and only loses nullability. The ""
            // default applies to rows inserted later without a value.
            migrationBuilder.AlterColumn<string>(
                name: "ElementDescription",
                table: "buildingoverviewconfig",
                type: "longtext",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true)
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Besides becoming not null, HightlightElementClass widens from varchar(0) to
            // varchar(110). The empty strings written by the earlier UpdateData fit either length.
            migrationBuilder.AlterColumn<string>(
                name: "HightlightElementClass",
                table: "buildingoverviewconfig",
                type: "varchar(110)",
                maxLength: 110,
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "varchar(0)",
                oldMaxLength: 0,
                oldNullable: true)
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Id2DComponent keeps the longtext type, becomes not null and gets the default "".
            migrationBuilder.AlterColumn<string>(
                name: "Id2DComponent",
                table: "buildingoverviewconfig",
                type: "longtext",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true)
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Existing null Adress values in youvidipogroup become empty strings. No AlterColumn
            // in this migration touches that table.
            migrationBuilder.UpdateData(
                table: "youvidipogroup",
                keyColumn: "Adress",
                keyValue: null,
                column: "Adress",
                value: "");

            // Same null-to-empty step for DipoGroupNumber in youvidipogroup.
            migrationBuilder.UpdateData(
                table: "youvidipogroup",
                keyColumn: "DipoGroupNumber",
                keyValue: null,
                column: "DipoGroupNumber",
                value: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Resize is dropped first, discarding its values. The column alters below do not
            // depend on it.
            migrationBuilder.DropColumn(
                name: "Resize",
                table: "buildingoverviewconfig");

            // ElementDescription becomes nullable again before the empty strings are turned back
            // into nulls below. The order matters because a null cannot be written while the
            // column is still not null.
            migrationBuilder.AlterColumn<string>(
                name: "ElementDescription",
                table: "buildingoverviewconfig",
                type: "longtext",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "longtext")
                .Annotation("MySql:CharSet", "utf8mb4");

            // HightlightElementClass goes back to varchar(0), so afterwards the column can hold
            // only empty strings or null.
            migrationBuilder.AlterColumn<string>(
                name: "HightlightElementClass",
                table: "buildingoverviewconfig",
                type: "varchar(0)",
                maxLength: 0,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(110)",
                oldMaxLength: 110)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Id2DComponent becomes nullable again, ready for the null writes below.
            migrationBuilder.AlterColumn<string>(
                name: "Id2DComponent",
                table: "buildingoverviewconfig",
                type: "longtext",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "longtext")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Every empty ElementDescription becomes null. This includes strings that were already
            // empty before Up, not only the nulls Up converted.
            migrationBuilder.UpdateData(
                table: "buildingoverviewconfig",
                keyColumn: "ElementDescription",
                keyValue: "",
                column: "ElementDescription",
                value: null);

            // Same empty-to-null step for HightlightElementClass; it runs only after that column
            // accepts nulls again.
            migrationBuilder.UpdateData(
                table: "buildingoverviewconfig",
                keyColumn: "HightlightElementClass",
                keyValue: "",
                column: "HightlightElementClass",
                value: null);

            // Same empty-to-null step for Id2DComponent.
            migrationBuilder.UpdateData(
                table: "buildingoverviewconfig",
                keyColumn: "Id2DComponent",
                keyValue: "",
                column: "Id2DComponent",
                value: null);

            // These columns are still not null on youvidipogroup, so rows holding empty strings
            // keep them.
            migrationBuilder.UpdateData(
                table: "youvidipogroup",
                keyColumn: "Adress",
                keyValue: "",
                column: "Adress",
                value: "");

            // As with Adress above, empty DipoGroupNumber values keep their empty string.
            migrationBuilder.UpdateData(
                table: "youvidipogroup",
                keyColumn: "DipoGroupNumber",
                keyValue: "",
                column: "DipoGroupNumber",
                value: "");
        }
    }
}
