/*
 * Seeds description row 21 into YOUShl_Description; Down deletes it by key.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedMedicalAlertDescriptionId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id is explicit and must not collide with keys 1 to 20 seeded by other
            // migrations. The %1 and %2 placeholders are stored as literal characters, and nothing
            // here substitutes them.
            migrationBuilder.InsertData(
                table: "YOUShl_Description",
                columns: new[] { "DescriptionId", "Description" },
                values: new object[,]
                {
                    { 21, "MedicalAlert/ %1 device(s) have not been working for more than 30 days, these devices will be deleted in %2" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // If row 21 is already gone, the delete affects no rows and raises no error.
            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 21);
        }
    }
}
