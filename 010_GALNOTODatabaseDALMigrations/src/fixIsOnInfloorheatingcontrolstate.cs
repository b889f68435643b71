/*
 * Removes the IsOn column that adddevicevaluechangetable added to FloorHeatingControlState, and
 * Down re-creates it with the same definition.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class fixIsOnInfloorheatingcontrolstate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "IsOn",
                table: "FloorHeatingControlState");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Values dropped by Up cannot be recovered, so after Down every existing row has IsOn
            // set to the false default.
            migrationBuilder.AddColumn<bool>(
                name: "IsOn",
                table: "FloorHeatingControlState",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }
    }
}
