/*
 * Adds an optional ValueDifference text column to shl_dynamic_values.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FixValueDifference : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, the column needs no default: existing rows simply hold NULL. A
            // maxLength of 255 matches the nvarchar(255) type.
            migrationBuilder.AddColumn<string>(
            name: "ValueDifference",
            table: "shl_dynamic_values",
            type: "nvarchar(255)",
            maxLength: 255,
            nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
