/*
 * Creates the UnitGroups table and seeds ten named groups with power-of-two IDs from 1 to 512.
 * Downgrade drops the table.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class UnitGroups : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table has only two columns: a generated ID and a required Name of up to 180
            // characters.
            migrationBuilder.CreateTable(
                name: "UnitGroups",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitGroups", x => x.ID);
                    // Name is unique, so each group name can occur only once.
                    table.UniqueConstraint("AK_UnitGroups_Name", x => x.Name);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The seed sets IDs explicitly. MySQL then continues the identity counter from 513 for
            // rows inserted without an ID. The utf8mb4 charset set for the table stores the
            // Cyrillic names.
            migrationBuilder.InsertData(
                table: "UnitGroups",
                columns: new[] { "ID", "Name" },
                values: new object[,]
                {
                    { 1, "Брутто" },
                    { 2, "Недельный" },
                    { 4, "Месячные" },
                    { 8, "Годичный" },
                    { 16, "Период отчета" },
                    { 32, "ПС норм. к стандарту" },
                    { 64, "PCS 25.12.18" },
                    { 128, "Energie FA" },
                    { 256, "Begrenzung (h)" },
                    { 512, "Вариация" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The seeded groups go with the table.
            migrationBuilder.DropTable(
                name: "UnitGroups");
        }
    }
}
