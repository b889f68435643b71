/*
 * Indexes YOUSmartMedicalAlert.DescriptionId and makes it a foreign key to YOUShl_Description;
 * Down drops the key and then the index.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class SmartMedicalAlertColumnAddinFixDescriptionId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This is a plain index, so many alerts can share one description.
            migrationBuilder.CreateIndex(
                name: "DescriptionId",
                table: "YOUSmartMedicalAlert",
                column: "DescriptionId");

            // No onDelete is given, so the default NoAction applies. A description still
            // referenced by an alert cannot be deleted, and adding the key fails if any alert
            // already holds an unknown id.
            migrationBuilder.AddForeignKey(
                name: "MedicalAlert_Description_FK",
                table: "YOUSmartMedicalAlert",
                column: "DescriptionId",
                principalTable: "YOUShl_Description",
                principalColumn: "DescriptionId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key must go before the index it depends on.
            migrationBuilder.DropForeignKey(
                name: "MedicalAlert_Description_FK",
                table: "YOUSmartMedicalAlert");

            migrationBuilder.DropIndex(
                name: "DescriptionId",
                table: "YOUSmartMedicalAlert");
        }
    }
}
