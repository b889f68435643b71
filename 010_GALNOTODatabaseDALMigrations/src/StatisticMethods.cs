/*
 * Creates the StatisticMethods lookup table and seeds nineteen methods, with power-of-two IDs from
 * 1 to 262144. Downgrade drops the table. Unlike FlattenGroupFunctions, UnitGroups and
 * ValueGroups, this table has no unique constraint on Method.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class StatisticMethods : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Method is required and Wert is optional, each up to 180 characters.
            migrationBuilder.CreateTable(
                name: "StatisticMethods",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Wert = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: true),
                    Method = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                },
                constraints: table =>
                {
                    // ID is the only key, so two rows may carry the same Method text.
                    table.PrimaryKey("PK_StatisticMethods", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The seed writes Wert as null in every row. Each ID is a distinct bit, so any
            // combination sums to a unique value; for example, MIN plus MAX is 1 + 2 = 3. 262144
            // is bit 18, well inside int range. The next generated ID is 262145.
            migrationBuilder.InsertData(
                table: "StatisticMethods",
                columns: new[] { "ID", "Method", "Wert" },
                values: new object[,]
                {
                    { 1, "MIN", null },
                    { 2, "MAX", null },
                    { 4, "Letzter Wert", null },
                    { 8, "ERSTER Wert", null },
                    { 16, "ERSTER - LETZTER", null },
                    { 32, "MIN - MAX", null },
                    { 64, "LETZTER - ERSTER", null },
                    { 128, "MAX - MIN", null },
                    { 256, "Anzahl Messperiode", null },
                    { 512, "Durchschnitt", null },
                    { 1024, "3 Werte", null },
                    { 2048, "2 Werte", null },
                    { 4096, "Gewichteter Mittelwert", null },
                    { 8192, "25 - 75 %", null },
                    { 16384, "Standardabweichung", null },
                    { 32768, "Quantil: Wert > 80 %", null },
                    { 65536, "Quantil", null },
                    { 131072, "MEDIAN", null },
                    { 262144, "QUARTIL", null }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards the seeded methods.
            migrationBuilder.DropTable(
                name: "StatisticMethods");
        }
    }
}
