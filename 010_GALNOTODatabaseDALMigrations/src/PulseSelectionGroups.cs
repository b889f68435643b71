/*
 * Creates the PulseSelectionGroups table and seeds five named groups, each with a SortIndex.
 * Downgrade drops the table with its rows.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class PulseSelectionGroups : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SortIndex is stored apart from ID, so the order of the groups need not follow the ID
            // values.
            migrationBuilder.CreateTable(
                name: "PulseSelectionGroups",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    GroupName = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false),
                    SortIndex = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PulseSelectionGroups", x => x.ID);
                    // GroupName must be unique, so inserting a duplicate name fails.
                    table.UniqueConstraint("AK_PulseSelectionGroups_GroupName", x => x.GroupName);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // IDs are powers of two, 1 to 16, and SortIndex runs 0 to 8 in steps of 2. Sorted by
            // SortIndex, the rows come in ID order 4, 1, 16, 8, 2. With explicit IDs, MySQL's next
            // generated ID is 17.
            migrationBuilder.InsertData(
                table: "PulseSelectionGroups",
                columns: new[] { "ID", "GroupName", "SortIndex" },
                values: new object[,]
                {
                    { 1, "Диапазон измерений", 2 },
                    { 2, "Объем за импульс", 8 },
                    { 4, "Коэффициент пересчета", 0 },
                    { 8, "Тип счетчика", 6 },
                    { 16, "Коэффициент диапазонов", 4 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The seeded groups are lost with the table.
            migrationBuilder.DropTable(
                name: "PulseSelectionGroups");
        }
    }
}
