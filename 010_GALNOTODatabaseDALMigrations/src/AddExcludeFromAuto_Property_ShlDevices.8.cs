/*
 * Applying this Entity Framework Core migration removes the ExecuteAutomatic column from the
 * ShlDevice table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddExcludeFromAuto_Property_ShlDevices : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the values it stores for every existing ShlDevice row.
            migrationBuilder.DropColumn(
                name: "ExecuteAutomatic",
                table: "ShlDevice");
        }
    }
}
