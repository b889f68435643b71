/*
 * Adds a not-null smallint column, WelcomeSceneSlotNumber, to youvi. Down drops it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedWelcomesceneSlot : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every existing row starts at slot 1, not 0.
            migrationBuilder.AddColumn<short>(
                name: "WelcomeSceneSlotNumber",
                table: "youvi",
                type: "smallint",
                nullable: false,
                defaultValue: (short)1);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the chosen slot numbers.
            migrationBuilder.DropColumn(
                name: "WelcomeSceneSlotNumber",
                table: "youvi");
        }
    }
}
