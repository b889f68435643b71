/*
 * Adds a not-null boolean column, IsWarmupReceived, stored as tinyint(1), to
 * knxenergymonitoringsettings. Down drops it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedNotificationColumn : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is not null, every existing settings row starts with false.
            migrationBuilder.AddColumn<bool>(
                name: "IsWarmupReceived",
                table: "knxenergymonitoringsettings",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the flags stored in it.
            migrationBuilder.DropColumn(
                name: "IsWarmupReceived",
                table: "knxenergymonitoringsettings");
        }
    }
}
