/*
 * Migration that adds two lookup tables, knx_responsibilities and knx_structure_purposes, seeds
 * each with fixed named rows on Up, and drops both on Down. Both tables have the same shape: an
 * identity id and a required name of up to 100 characters. Nothing here links them to each other
 * or to any other table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20231109125951_AddedKnxValueTypeResponsibilityAndStructurePurpose")]
    /// <inheritdoc />
    public partial class AddedKnxValueTypeResponsibilityAndStructurePurpose : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both tables are created before the InsertData calls further down, which write into
            // them, so this order within Up has to stay.
            migrationBuilder.CreateTable(
                name: "knx_responsibilities",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    // The id primary key is the table's only constraint, so the name column does
                    // not prevent duplicate entries.
                    table.PrimaryKey("PK_knx_responsibilities", x => x.id);
                })
                .Annotation("Relational:Collation", "latin1_swedish_ci")
                .Annotation("MySQL:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "knx_structure_purposes",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_knx_structure_purposes", x => x.id);
                })
                .Annotation("Relational:Collation", "latin1_swedish_ci")
                .Annotation("MySQL:CharSet", "utf8mb4");

            // The four responsibility rows supply their ids explicitly in the insert, 0 to 3,
            // instead of leaving them to auto-increment.
            migrationBuilder.InsertData(
                table: "knx_responsibilities",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "compact_response" },
                    { 1, "frozen" },
                    { 2, "new_acknowlegdemant" },
                    { 3, "report_request" }
                });

            // The five structure purpose rows follow the same pattern, with ids 0 to 4 supplied in
            // the insert.
            migrationBuilder.InsertData(
                table: "knx_structure_purposes",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "function_block" },
                    { 1, "identity_object" },
                    { 2, "knwpr_object" },
                    { 3, "parameter_block" },
                    { 4, "requirement_object" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither table references the other here, so the order of the two drops does not
            // matter, and the seeded rows are removed with their tables.
            migrationBuilder.DropTable(
                name: "knx_responsibilities");

            migrationBuilder.DropTable(
                name: "knx_structure_purposes");
        }
    }
}
