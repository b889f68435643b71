/*
 * Adds the int column HrStabilizationDefaultTimeoutInSeconds to UserSettings, and drops it on
 * rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedHrStabilizationDefaultTimeout : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing settings rows receive 0 through the default. The explicit int(11) type is
            // the same as the model snapshot's description of this column.
            migrationBuilder.AddColumn<int>(
                name: "HrStabilizationDefaultTimeoutInSeconds",
                table: "UserSettings",
                type: "int(11)",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HrStabilizationDefaultTimeoutInSeconds",
                table: "UserSettings");
        }
    }
}
