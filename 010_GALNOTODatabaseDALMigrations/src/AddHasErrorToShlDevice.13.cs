/*
 * Adds a non-null HasError flag to tbshldevice, and Down drops it again. The Designer partial
 * supplies the migration ID that places it among the other migrations.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddHasErrorToShlDevice : Migration
    {
        #region Protected Methods

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing device rows start with HasError false, stored as 0 in the tinyint(1)
            // column.
            migrationBuilder.AddColumn<bool>(
                name: "HasError",
                table: "tbshldevice",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "tbshldevice");
        }

        #endregion
    }
}
