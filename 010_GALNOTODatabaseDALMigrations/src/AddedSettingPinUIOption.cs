/*
 * Adds a not-null smallint column, SettingsPinWebServerOption, to youvi. Down drops it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedSettingPinUIOption : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Unlike the other youvi options added in this set, the default here is 1, so every
            // existing row starts at 1.
            migrationBuilder.AddColumn<short>(
                name: "SettingsPinWebServerOption",
                table: "youvi",
                type: "smallint",
                nullable: false,
                defaultValue: (short)1);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the stored settings.
            migrationBuilder.DropColumn(
                name: "SettingsPinWebServerOption",
                table: "youvi");
        }
    }
}
