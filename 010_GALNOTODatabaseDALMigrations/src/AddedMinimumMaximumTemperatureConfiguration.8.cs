/*
 * Up creates a MySQL table that stores a minimum and a maximum temperature for each accessibility
 * level and seeds it with two rows, and Down drops the table along with its rows. The temperatures
 * are kept as text of up to 64 characters in binary utf8 collation, so comparisons on them are
 * byte-wise and case-sensitive.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedMinimumMaximumTemperatureConfiguration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "minimum_maximum_temperature_configuration",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    accessibility_level = table.Column<int>(type: "int", nullable: false),
                    minimum_temperature = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                        .Annotation("Relational:Collation", "utf8_bin"),
                    maximum_temperature = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                        .Annotation("Relational:Collation", "utf8_bin")
                },
                constraints: table =>
                {
                    // MySQL always names a primary key index PRIMARY, and the key is the
                    // auto-increment id.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_bin");

            // Each value row binds by position to the columns array, whose order differs from the
            // CreateTable column order.
            migrationBuilder.InsertData(
                table: "minimum_maximum_temperature_configuration",
                columns: new[] { "id", "maximum_temperature", "minimum_temperature", "accessibility_level" },
                values: new object[,]
                {
                    { 1, "18", "36", 0 },
                    { 2, "18", "36", 3 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also discards the seeded rows, so reapplying Up inserts them
            // again.
            migrationBuilder.DropTable(
                name: "minimum_maximum_temperature_configuration");
        }
    }
}
