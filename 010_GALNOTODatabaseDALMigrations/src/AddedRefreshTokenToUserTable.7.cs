/*
 * Adds a nullable varchar(255) RefreshToken column to Users on upgrade and drops it on downgrade,
 * each direction ending with FixEfProviderMigrationBug.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedRefreshTokenToUserTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing user rows simply get NULL and no default value is needed.
            migrationBuilder.AddColumn<string>(
                name: "RefreshToken",
                table: "Users",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true);

            migrationBuilder.FixEfProviderMigrationBug();
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any refresh tokens stored in this column are lost on downgrade.
            migrationBuilder.DropColumn(
                name: "RefreshToken",
                table: "Users");

            migrationBuilder.FixEfProviderMigrationBug();
        }
    }
}
