/*
 * Adds a required varchar(180) UnitCode column to UnitSystem and drops it on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddUnitCodeToUnitTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so units that already exist receive the empty default. Codes
            // can be set only after that.
            migrationBuilder.AddColumn<string>(
                name: "UnitCode",
                table: "UnitSystem",
                type: "varchar(180)",
                maxLength: 180,
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Stored codes are lost when the column is dropped.
            migrationBuilder.DropColumn(
                name: "UnitCode",
                table: "UnitSystem");
        }
    }
}
