/*
 * Adds a required boolean IsMutedCall column to the DoorintercomSetup table when applied, and
 * removes it again when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230302133641_AddDoorintercomSetupIsMutedCall")]
    public partial class AddDoorintercomSetupIsMutedCall : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of false fills every existing row, so the NOT NULL column can be added
            // without failing on data already in the table.
            migrationBuilder.AddColumn<bool>(
                name: "IsMutedCall",
                table: "DoorintercomSetup",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every stored IsMutedCall value, and reapplying Up resets them
            // all to false.
            migrationBuilder.DropColumn(
                name: "IsMutedCall",
                table: "DoorintercomSetup");
        }
    }
}
