/*
 * Adds a nullable DescriptionId column to YOUSmartMedicalAlert and seeds description texts 1 to 7.
 * Down drops the column and deletes those rows. The index and foreign key on the column are added
 * separately by SmartMedicalAlertColumnAddinFixDescriptionId.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class InsertDescriptionEntries : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so existing alerts start with no description.
            migrationBuilder.AddColumn<int>(
                name: "DescriptionId",
                table: "YOUSmartMedicalAlert",
                type: "int",
                nullable: true);

            // Keys are explicit, 1 to 7. Text 6 is rewritten by UpdatingDescriptionIdIssue, whose
            // Down restores exactly the text seeded here.
            migrationBuilder.InsertData(
                table: "YOUShl_Description",
                columns: new[] { "DescriptionId", "Description" },
                values: new object[,]
                {
                    { 1, "MedicalAlert/Attention nabij" },
                    { 2, "MedicalAlert/Last detected" },
                    { 3, "MedicalAlert/Light group alert" },
                    { 4, "MedicalAlert/More information about device" },
                    { 5, "MedicalAlert/No medical alert" },
                    { 6, "MedicalAlert/There is/are %1 device(s) with a medical alert" },
                    { 7, "MedicalAlert/ See more..." }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // While MedicalAlert_Description_FK is in place,
            // SmartMedicalAlertColumnAddinFixDescriptionId has to be reverted first, since its
            // Down removes that key from this column.
            migrationBuilder.DropColumn(
                name: "DescriptionId",
                table: "YOUSmartMedicalAlert");

            // Seven single-row deletes follow, one for each key from 1 to 7. A missing key is
            // skipped without error.
            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "YOUShl_Description",
                keyColumn: "DescriptionId",
                keyValue: 7);
        }
    }
}
