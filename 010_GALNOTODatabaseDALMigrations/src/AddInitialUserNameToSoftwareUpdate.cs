/*
 * Makes software_update.shl_device_guid nullable, adds a required initial_user column of up to 16
 * characters, and logs the step as row 9 in _log_migration. Down undoes these steps in reverse
 * order: first the log row, then the new column, then the nullability change.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddInitialUserNameToSoftwareUpdate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only nullability changes here, while the type and length stay varchar(40), so
            // existing GUID values are kept; the old character-set annotation describes the
            // column's previous definition to the provider.
            migrationBuilder.AlterColumn<string>(
                name: "shl_device_guid",
                table: "software_update",
                type: "varchar(40)",
                maxLength: 40,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(40)",
                oldMaxLength: 40)
                .OldAnnotation("MySQL:CharSet", "utf8mb3");

            // Existing rows receive an empty string, which meets the non-null rule without
            // inventing a user name.
            migrationBuilder.AddColumn<string>(
                name: "initial_user",
                table: "software_update",
                type: "varchar(16)",
                maxLength: 16,
                nullable: false,
                defaultValue: "")
                .Annotation("MySQL:CharSet", "utf8mb3");

            // Id 9 follows the explicit log sequence used by the other migrations, and Down
            // deletes it by that key.
            migrationBuilder.InsertData(
                table: "_log_migration",
                columns: new[] { "id", "created", "data", "type", "updated" },
                values: new object[] { 9, 1743582243, "{\"classname\":\"AddInitialUserNameToSoftwareUpdate\"}", 2, 0 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "_log_migration",
                keyColumn: "id",
                keyValue: 9);

            migrationBuilder.DropColumn(
                name: "initial_user",
                table: "software_update");

            // Reverts the column to non-null and gives it an empty-string default; oldNullable
            // true tells the provider that it is leaving the nullable state Up created.
            migrationBuilder.AlterColumn<string>(
                name: "shl_device_guid",
                table: "software_update",
                type: "varchar(40)",
                maxLength: 40,
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "varchar(40)",
                oldMaxLength: 40,
                oldNullable: true)
                .OldAnnotation("MySQL:CharSet", "utf8mb3");
        }
    }
}
