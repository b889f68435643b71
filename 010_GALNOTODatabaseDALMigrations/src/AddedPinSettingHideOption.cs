/*
 * Adds a not-null smallint column, SettingsPinHideOption, to youvi. Down drops it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedPinSettingHideOption : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows start at 0, unlike SettingsPinWebServerOption, which defaults to 1.
            migrationBuilder.AddColumn<short>(
                name: "SettingsPinHideOption",
                table: "youvi",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards each stored option.
            migrationBuilder.DropColumn(
                name: "SettingsPinHideOption",
                table: "youvi");
        }
    }
}
