/*
 * Resizes the name and serial columns of shldevice. Up widens both, and Down restores the earlier
 * sizes with the old and new types swapped, so applying and then reverting leaves the column
 * definitions as they were.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DecoupleDeviceMigrationMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Name keeps NOT NULL and grows from 142 to 226 characters, so no stored value
            // changes.
            migrationBuilder.AlterColumn<string>(
                name: "name",
                table: "shldevice",
                type: "varchar(226)",
                maxLength: 226,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(142)",
                oldMaxLength: 142);

            // Serial grows from 198 to 639 characters, and oldNullable set to true keeps it
            // nullable through the change.
            migrationBuilder.AlterColumn<string>(
                name: "serial",
                table: "shldevice",
                type: "varchar(639)",
                maxLength: 639,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(198)",
                oldMaxLength: 198,
                oldNullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<string>(
                name: "name",
                table: "shldevice",
                type: "varchar(142)",
                maxLength: 142,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(226)",
                oldMaxLength: 226);

            // Rows whose serial is longer than 198 characters either block this narrowing or get
            // cut, depending on the server's SQL mode.
            migrationBuilder.AlterColumn<string>(
                name: "serial",
                table: "shldevice",
                type: "varchar(198)",
                maxLength: 198,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(639)",
                oldMaxLength: 639,
                oldNullable: true);
        }
    }
}
