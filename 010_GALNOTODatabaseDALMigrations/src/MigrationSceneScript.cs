/*
 * Removes IsCronActive and ManualTrigger from scenecontrolsetting. Down adds them back but cannot
 * restore their former values.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class MigrationSceneScript : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards each scene's stored flag.
            migrationBuilder.DropColumn(
                name: "IsCronActive",
                table: "scenecontrolsetting");

            // Dropping the column discards each scene's stored trigger.
            migrationBuilder.DropColumn(
                name: "ManualTrigger",
                table: "scenecontrolsetting");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Once re-added, IsCronActive is false on every row.
            migrationBuilder.AddColumn<bool>(
                name: "IsCronActive",
                table: "scenecontrolsetting",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // ManualTrigger is nullable, so it comes back as null on every row.
            migrationBuilder.AddColumn<int>(
                name: "ManualTrigger",
                table: "scenecontrolsetting",
                type: "int",
                nullable: true);
        }
    }
}
