/*
 * Widens two columns of the shldevice table in Up and narrows them back in Down. Each Down call
 * mirrors an Up call, with the old and new types swapped. Up runs when the migration is applied;
 * Down runs when it is rolled back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHasErrorToShlDevice3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Name grows from 142 to 226 characters and stays NOT NULL, and widening keeps every
            // stored value.
            migrationBuilder.AlterColumn<string>(
                name: "name",
                table: "shldevice",
                type: "varchar(226)",
                maxLength: 226,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(142)",
                oldMaxLength: 142);

            // Serial stays nullable, so existing NULLs survive, and it grows from 198 to 726
            // characters.
            migrationBuilder.AlterColumn<string>(
                name: "serial",
                table: "shldevice",
                type: "varchar(726)",
                maxLength: 726,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(198)",
                oldMaxLength: 198,
                oldNullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // If any row holds a name longer than 142 characters, this narrowing either fails or
            // cuts the value, depending on the server's SQL mode.
            migrationBuilder.AlterColumn<string>(
                name: "name",
                table: "shldevice",
                type: "varchar(142)",
                maxLength: 142,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(226)",
                oldMaxLength: 226);

            migrationBuilder.AlterColumn<string>(
                name: "serial",
                table: "shldevice",
                type: "varchar(198)",
                maxLength: 198,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(726)",
                oldMaxLength: 726,
                oldNullable: true);
        }
    }
}
