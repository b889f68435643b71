/*
 * Adds a non-null double column CounterLimitFullValue to Accessories with a database default of 0,
 * and Down removes it.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ValueCalculationCounterLimitFullValue : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // defaultValueSql makes 0 a database-side default, so existing rows receive 0 and
            // inserts that omit the column also get 0.
            migrationBuilder.AddColumn<double>(
                name: "CounterLimitFullValue",
                table: "Accessories",
                type: "double",
                nullable: false,
                defaultValueSql: "0");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards all stored limit values.
            migrationBuilder.DropColumn(
                name: "CounterLimitFullValue",
                table: "Accessories");
        }
    }
}
