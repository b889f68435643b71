/*
 * Adds a non-null boolean has_error column to shl_devices on upgrade and drops it on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default lets rows already in the table receive a value, which the NOT NULL
            // column needs.
            migrationBuilder.AddColumn<bool>(
                name: "has_error",
                table: "shl_devices",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every error flag stored since Up ran.
            migrationBuilder.DropColumn(
                name: "has_error",
                table: "shl_devices");
        }
    }
}
