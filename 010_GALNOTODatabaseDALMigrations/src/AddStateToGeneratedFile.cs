/*
 * Adds a required int State column to IniFileStandardAssociation and drops it again on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;


#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddStateToGeneratedFile : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The IniFileStandardAssociation table must already exist when this runs. Associations
            // already stored get State 0.
            migrationBuilder.AddColumn<int>(
                name: "State",
                table: "IniFileStandardAssociation",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored state.
            migrationBuilder.DropColumn(
                name: "State",
                table: "IniFileStandardAssociation");
        }
    }
}
