/*
 * Remaps PreferLoudspeaker and HasError on tblshldevice from ulong to bool in Up, and back to
 * ulong in Down. Both columns stay bit(1) NOT NULL, so the stored values are kept either way.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ChangePropertyTypesOfShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the CLR type changes: a stored 1 now reads as true and a 0 as false.
            migrationBuilder.AlterColumn<bool>(
                name: "PreferLoudspeaker",
                table: "tblshldevice",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bit(1)");

            // Same remap for HasError.
            migrationBuilder.AlterColumn<bool>(
                name: "HasError",
                table: "tblshldevice",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(ulong),
                oldType: "bit(1)");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses both columns, so they read as 0 and 1 again.
            migrationBuilder.AlterColumn<ulong>(
                name: "PreferLoudspeaker",
                table: "tblshldevice",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "bit(1)");

            migrationBuilder.AlterColumn<ulong>(
                name: "HasError",
                table: "tblshldevice",
                type: "bit(1)",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "bit(1)");
        }
    }
}
