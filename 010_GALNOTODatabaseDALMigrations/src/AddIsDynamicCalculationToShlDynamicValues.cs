/*
 * Adds a required boolean column, IsFormulaDynamicValue, to shl_dynamic_values. The migration
 * attributes sit in the Designer partial, and Up sits here.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddIsDynamicCalculationToShlDynamicValues : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // tinyint(1) is how MySQL stores a bool. The false default fills every existing row,
            // so the NOT NULL column can be added to a table that already holds data.
            migrationBuilder.AddColumn<bool>(
                name: "IsFormulaDynamicValue",
                table: "shl_dynamic_values",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
