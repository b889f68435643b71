/*
 * Adds a DiscardedDevice column to YOUD_DiscardedDevice and to YOUML_MedicalAlert; Down drops both
 * columns again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddDiscardedDeviceToMedicalAlert : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A nullable tinyint(1) mapped to bool, with no default, so existing rows read NULL.
            migrationBuilder.AddColumn<bool>(
                name: "DiscardedDevice",
                table: "YOUD_DiscardedDevice",
                type: "tinyint(1)",
                nullable: true);

            // A required int with default 0, so every existing alert row gets 0 when the column is
            // added.
            migrationBuilder.AddColumn<int>(
                name: "DiscardedDevice",
                table: "YOUML_MedicalAlert",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "DiscardedDevice",
                table: "YOUD_DiscardedDevice");

            migrationBuilder.DropColumn(
                name: "DiscardedDevice",
                table: "YOUML_MedicalAlert");
        }
    }
}
