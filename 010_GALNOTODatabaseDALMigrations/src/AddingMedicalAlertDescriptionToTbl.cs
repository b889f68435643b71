/*
 * Seeds description rows 8 to 10 into YOUShl_Description; Down deletes them one key at a time.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddingMedicalAlertDescriptionToTbl : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The keys are explicit and follow 1 to 7 from InsertDescriptionEntries. The insert
            // fails if any of 8, 9 or 10 already exists.
            migrationBuilder.InsertData(
                table: "YOUShl_Description",
                columns: new[] { "DescriptionId", "Description" },
                values: new object[,]
                {
                    { 8, "MedicalAlert/Transitioning since: %1" },
                    { 9, "MedicalAlert/Attention needed and maybe nearby" },
                    { 10, "MedicalAlert/No Attention needed" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DeleteData removes at most one row by primary key. A missing row deletes
            // nothing and raises no error.
            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 10);
        }
    }
}
