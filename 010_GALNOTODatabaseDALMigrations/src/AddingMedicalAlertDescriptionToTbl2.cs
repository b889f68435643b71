/*
 * Seeds description rows 11 and 12 into YOUShl_Description; Down deletes them by key.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddingMedicalAlertDescriptionToTbl2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The keys follow 8 to 10. Row 12 keeps its %1 placeholder as literal text, and the
            // insert fails if either key is already taken.
            migrationBuilder.InsertData(
                table: "YOUShl_Description",
                columns: new[] { "DescriptionId", "Description" },
                values: new object[,]
                {
                    { 11, "MedicalAlert/Device discovered wait until loaded" },
                    { 12, "MedicalAlert/Discovered time since: %1" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each call deletes at most one row; a missing key is not an error.
            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 11);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 12);
        }
    }
}
