/*
 * Entity Framework Core migration that adds a table of expected setup values, one per setup name,
 * and removes it again on rollback. Up creates the table with its key; Down drops it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230607092508_AddISEDeviceSetup")]
    public partial class AddISEDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ExpectedIseDeviceSetup_list",
                columns: table => new
                {
                    name = table.Column<string>(type: "TEXT", nullable: false),
                    setupValue = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Keying on name allows at most one setup value per name, so inserting a
                    // second row with an existing name fails.
                    table.PrimaryKey("PK_ExpectedIseDeviceSetup_list", x => x.name);
                })
                .Annotation("Relational:collation", "ascii_general_ci");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the whole table, including every stored setup value.
            migrationBuilder.DropTable(
                name: "ExpectedIseDeviceSetup_list");
        }
    }
}
