/*
 * Migration that reshapes the Permission table: Up renames InstalationManualIconUrl to
 * AppNotificationsIconUrl and adds a separate InstallationManualIconUrl column, and Down undoes
 * both in reverse order.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIconsForPermission : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps the stored values, so each existing row's URL from
            // InstalationManualIconUrl becomes its AppNotificationsIconUrl.
            migrationBuilder.RenameColumn(
                name: "InstalationManualIconUrl",
                table: "Permission",
                newName: "AppNotificationsIconUrl");

            // The column is nullable, so existing rows start with null here.
            migrationBuilder.AddColumn<string>(
                name: "InstallationManualIconUrl",
                table: "Permission",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any URLs written to it since Up ran.
            migrationBuilder.DropColumn(
                name: "InstallationManualIconUrl",
                table: "Permission");

            // The values move back to the old column name unchanged.
            migrationBuilder.RenameColumn(
                name: "AppNotificationsIconUrl",
                table: "Permission",
                newName: "InstalationManualIconUrl");
        }
    }
}
