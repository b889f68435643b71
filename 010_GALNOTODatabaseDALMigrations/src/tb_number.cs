/*
 * Creates tb_numbers with an auto-increment int key, required name and phone-number text, tinyint
 * type and order fields, and foreign keys to tb_config_quelle and tb_elements, then indexes both
 * foreign-key columns. Down removes the table with a raw DROP TABLE IF EXISTS, so it does not fail
 * when the table is already gone.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class tb_number : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The tinyint columns map to sbyte, so number_phone_number_type and number_order hold
            // -128 to 127.
            migrationBuilder.CreateTable(
                name: "tb_numbers",
                columns: table => new
                {
                    numbers_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    number_name = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false, collation: "utf8mb3_general_ci"),
                    number_element_id = table.Column<int>(type: "int", nullable: false),
                    number_phone_number = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false, collation: "utf8mb3_general_ci"),
                    number_phone_number_type = table.Column<sbyte>(type: "tinyint", nullable: false),
                    number_order = table.Column<sbyte>(type: "tinyint", nullable: false),
                    config_quelle_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.numbers_id);
                    // No onDelete is given, so the migration default of no action applies: a
                    // tb_config_quelle row cannot be deleted while tb_numbers rows point to it.
                    table.ForeignKey(
                        name: "fk_tb_numbers_tb_config_quelle1",
                        column: x => x.config_quelle_id,
                        principalTable: "tb_config_quelle",
                        principalColumn: "config_quelle_id");
                    // The same holds for tb_elements: number_element_id must match an existing
                    // element_ID, and that element stays undeletable while referenced.
                    table.ForeignKey(
                        name: "fk_tb_numbers_tb_elements1",
                        column: x => x.number_element_id,
                        principalTable: "tb_elements",
                        principalColumn: "element_ID");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateIndex(
                name: "fk_tb_numbers_tb_config_quelle1_idx",
                table: "tb_numbers",
                column: "config_quelle_id");

            migrationBuilder.CreateIndex(
                name: "fk_tb_numbers_tb_elements1_idx",
                table: "tb_numbers",
                column: "number_element_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also drops its keys and indexes, so no separate removal of them
            // is queued.
            migrationBuilder.Sql("Drop table if exists `tb_numbers`");
        }
    }
}
