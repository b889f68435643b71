/*
 * Adds two reserved text columns, Reserved1 and Reserved2, to table shl_web_widget_setup on
 * upgrade, and Down drops exactly those two columns again, so the two methods undo each other.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so rows already in the table get an empty-string default
            // when it is created. Its 32-character length matches HasMaxLength(32) in the model
            // snapshot.
            migrationBuilder.AddColumn<string>(
                name: "Reserved1",
                table: "shl_web_widget_setup",
                type: "varchar(32)",
                maxLength: 32,
                nullable: false,
                defaultValue: string.Empty)
                .Annotation("MySql:CharSet", "utf8mb4");

            // This is a separate AddColumn call, so Down has to drop each column on its own.
            migrationBuilder.AddColumn<string>(
                name: "Reserved2",
                table: "shl_web_widget_setup",
                type: "varchar(32)",
                maxLength: 32,
                nullable: false,
                defaultValue: string.Empty)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards whatever values were stored in it.
            migrationBuilder.DropColumn(
                name: "Reserved1",
                table: "shl_web_widget_setup");

            migrationBuilder.DropColumn(
                name: "Reserved2",
                table: "shl_web_widget_setup");
        }
    }
}
