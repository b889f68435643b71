/*
 * Switches peakdevice.pkn_x_security_pin between smallint unsigned and varchar(89). Up converts it
 * to text and Down converts it back to a number, and it stays nullable both ways.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;

    /// <inheritdoc />
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class SecurePINasStringTyp : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL stores each number as its decimal text, so 1234 becomes "1234".
            migrationBuilder.AlterColumn<string>(
                name: "pkn_x_security_pin",
                table: "peakdevice",
                type: "varchar(89)",
                maxLength: 89,
                nullable: true,
                oldClrType: typeof(ushort),
                oldType: "smallint unsigned",
                oldNullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Text that is not a number, or lies outside 0 to 65535, either fails or is coerced,
            // depending on SQL mode, and "0123" comes back as 123.
            migrationBuilder.AlterColumn<ushort>(
                name: "pkn_x_security_pin",
                table: "peakdevice",
                type: "smallint unsigned",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(89)",
                oldMaxLength: 89,
                oldNullable: true);
        }
    }
}
