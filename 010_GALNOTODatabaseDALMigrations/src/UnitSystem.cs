/*
 * Creates the UnitSystem table, whose optional MetricTypeID references ValueGroups.ID, indexes
 * that column, and drops the table on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class UnitSystem : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Unit is required text of up to 180 characters. BaseUnit is a required int with no
            // constraint against other rows.
            migrationBuilder.CreateTable(
                name: "UnitSystem",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Unit = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false),
                    BaseUnit = table.Column<int>(type: "int", nullable: false),
                    MetricTypeID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitSystem", x => x.ID);
                    // The foreign key sets no delete action, so MySQL's default applies: a
                    // ValueGroups row that a unit still references cannot be deleted. A NULL
                    // MetricTypeID references nothing. ValueGroups must exist before Up runs.
                    table.ForeignKey(
                        name: "FK_UnitSystem_ValueGroups_MetricTypeID",
                        column: x => x.MetricTypeID,
                        principalTable: "ValueGroups",
                        principalColumn: "ID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The index supports looking up units by MetricTypeID.
            migrationBuilder.CreateIndex(
                name: "IX_UnitSystem_MetricTypeID",
                table: "UnitSystem",
                column: "MetricTypeID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping UnitSystem removes its foreign key and index with it. After that,
            // ValueGroups can be dropped.
            migrationBuilder.DropTable(
                name: "UnitSystem");
        }
    }
}
