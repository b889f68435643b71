/*
 * Adds the required SpacingForMobile longtext column to pluginstyle and seeds adminpanel row 1.
 * Down deletes the row and drops the column.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedSpacingForMobile : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // NOT NULL with the utf8mb4 character set, so every later pluginstyle insert must give
            // it a value.
            migrationBuilder.AddColumn<string>(
                name: "SpacingForMobile",
                table: "pluginstyle",
                type: "longtext",
                nullable: false)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Fails with a duplicate key error if row 1 is already present.
            migrationBuilder.InsertData(
                table: "adminpanel",
                columns: new[] { "AdminPanelID", "AdminPanelUserRightLevel", "AdminPanelUsername", "AdminPassword", "CreatedAt", "UpdatedAt", "UniqueID", "MobileNumber", "Email" },
                values: new object[] { 1, 0, "", "", 0ul, 0ul, "", null, null });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "adminpanel",
                keyColumn: "AdminPanelID",
                keyValue: 1);

            // Dropping the column removes every stored spacing value with it.
            migrationBuilder.DropColumn(
                name: "SpacingForMobile",
                table: "pluginstyle");
        }
    }
}
