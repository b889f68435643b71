/*
 * Seeds description texts 13 to 20 into YOUShl_Description; Down deletes them one key at a time.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class MedicalAlertColumnDescriptionId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Eight rows with explicit keys following 11 and 12. The insert fails if any key is
            // already taken. The texts are stored verbatim, so any code matching on them must use
            // exactly these strings.
            migrationBuilder.InsertData(
                table: "YOUShl_Description",
                columns: new[] { "DescriptionId", "Description" },
                values: new object[,]
                {
                    { 13, "MedicalAlert/Status term violation" },
                    { 14, "MedicalAlert/Status term violation with device fault" },
                    { 15, "MedicalAlert/Status term violation with major device fault" },
                    { 16, "MedicalAlert/Status term violation with unknowm state" },
                    { 17, "MedicalAlert/Status fault term violation" },
                    { 18, "MedicalAlert/Major device a term violation" },
                    { 19, "MedicalAlert/Unknown state term violation" },
                    { 20, "MedicalAlert/Smart Emergency bypass detected on device" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each call removes at most one row by key, 13 through 20 in turn; an absent key is
            // not an error.
            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 14);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 15);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 20);
        }
    }
}
