/*
 * Adds the exclude_from_automatic_discovery flag column to shl_devices when the migration is
 * applied (Up) and drops it when it is reverted (Down); the attributes bind it to the
 * GalnotoEntities context.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240731150524_AddExcludeFromAuto_Property_ShlDevices")]
    public partial class AddExcludeFromAuto_Property_ShlDevices : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable with no default, the column can be added to a filled table, and
            // existing rows hold NULL.
            migrationBuilder.AddColumn<bool>(
                name: "exclude_from_automatic_discovery",
                table: "shl_devices",
                type: "tinyint(1)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any flags stored in it.
            migrationBuilder.DropColumn(
                name: "exclude_from_automatic_discovery",
                table: "shl_devices");
        }
    }
}
