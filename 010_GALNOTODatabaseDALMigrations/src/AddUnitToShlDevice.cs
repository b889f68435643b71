/*
 * Adds an optional unit column to shl_device, and Down drops it again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20210712150239_AddUnitToShlDevice")]
    public partial class AddUnitToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable but has the default "default". MySQL fills existing rows with
            // that default when the column is added, and new rows that leave the column out get it
            // too.
            migrationBuilder.AddColumn<string>(
                name: "unit",
                table: "shl_device",
                type: "varchar(20)",
                maxLength: 20,
                nullable: true,
                defaultValue: "default",
                collation: "latin1_swedish_ci");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored unit value.
            migrationBuilder.DropColumn(
                name: "unit",
                table: "shl_device");
        }
    }
}
