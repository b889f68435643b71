/*
 * Creates numeric_history on Up and drops it on Down. Each row stores, for one variable_id at
 * last_updated, the minimum, maximum and average value together with error and warning limits on
 * both sides of the minimum and of the maximum.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddNumericHistoryTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // avg_value is the only required reading; min_value, max_value and all eight limit
            // columns may be NULL. variable_id has no foreign key, so rows are not checked against
            // the variable table.
            migrationBuilder.CreateTable(
                name: "numeric_history",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    variable_id = table.Column<int>(type: "int", nullable: false),
                    last_updated = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    min_value = table.Column<double>(type: "double", nullable: true),
                    max_value = table.Column<double>(type: "double", nullable: true),
                    avg_value = table.Column<double>(type: "double", nullable: false),
                    min_value_lower_limit_error = table.Column<double>(type: "double", nullable: true),
                    min_value_upper_limit_error = table.Column<double>(type: "double", nullable: true),
                    min_value_lower_limit_warning = table.Column<double>(type: "double", nullable: true),
                    min_value_upper_limit_warning = table.Column<double>(type: "double", nullable: true),
                    max_value_lower_limit_error = table.Column<double>(type: "double", nullable: true),
                    max_value_upper_limit_error = table.Column<double>(type: "double", nullable: true),
                    max_value_lower_limit_warning = table.Column<double>(type: "double", nullable: true),
                    max_value_upper_limit_warning = table.Column<double>(type: "double", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_numeric_history", x => x.id);
                });

            // Unique index on the primary key, named as in the NumericHistory mapping.
            migrationBuilder.CreateIndex(
                name: "IX_numeric_history_id",
                table: "numeric_history",
                column: "id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the table and every stored row with it; Up recreates only the empty table.
            migrationBuilder.DropTable(
                name: "numeric_history");
        }
    }
}
