/*
 * Adds a required int RegistryInGenerationState column to ShlDevices and removes it on downgrade.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddIniGenerationInProgressFlagToRegistryDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A NOT NULL column needs a value for rows already present. defaultValue gives every
            // existing device the state 0.
            migrationBuilder.AddColumn<int>(
                name: "RegistryInGenerationState",
                table: "ShlDevices",
                type: "int",
                nullable: false,
                defaultValue: 0);            
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses each device's stored state.
            migrationBuilder.DropColumn(
                name: "RegistryInGenerationState",
                table: "ShlDevices");
        }
    }
}
