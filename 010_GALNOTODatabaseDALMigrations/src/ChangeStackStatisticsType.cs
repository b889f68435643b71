/*
 * Rebuilds stack_statistics so that cate_voltage, cate_current, supercapacitor_voltage,
 * supercapacitor_current and battery_level are nullable floats, and leaves soc and soh out of the
 * layout. The change drops and recreates the table rather than altering columns, so every stored
 * row is lost on Up and again on Down. Down recreates the table once more, keeping the float
 * columns and adding soc and soh back as tinyblob, and declares only the primary key, with no
 * separate unique id index.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ChangeStackStatisticsType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DropTable discards the table with all its rows; nothing is copied into the new
            // layout, so samples stored before this step are gone after it.
            migrationBuilder.DropTable(
                name: "stack_statistics");

            // The float columns are all nullable, so a sample may omit any of them, while
            // cell_voltage_max and cell_voltage_min stay NOT NULL tinyblob with maxLength 200 and
            // each insert must still supply both arrays. soc and soh do not exist in this layout.
            migrationBuilder.CreateTable(
                name: "stack_statistics",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    last_updated = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    cate_voltage = table.Column<float>(type: "float", nullable: true),
                    cate_current = table.Column<float>(type: "float", nullable: true),
                    supercapacitor_voltage = table.Column<float>(type: "float", nullable: true),
                    supercapacitor_current = table.Column<float>(type: "float", nullable: true),
                    battery_level = table.Column<float>(type: "float", nullable: true),
                    sof_estimation = table.Column<float>(type: "float", nullable: true),
                    soh_estimation = table.Column<float>(type: "float", nullable: true),
                    cell_voltage_max = table.Column<byte[]>(type: "tinyblob", maxLength: 200, nullable: false),
                    cell_voltage_min = table.Column<byte[]>(type: "tinyblob", maxLength: 200, nullable: false),
                    cycle_counter = table.Column<int>(type: "int", nullable: true),
                    SUP_push = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    SUP_discharge = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    super_capacitator_mode = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    operating_mode = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    requested_working_mode = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    maintenance_mode = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    error_mask = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    cell_count = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on the identity column id; since the table is new, MySQL assigns
                    // ids from the first value again.
                    table.PrimaryKey("PK_stack_statistics", x => x.id);
                });

            // Recreated here because dropping the table removed the old index with it; the name
            // matches the one OnModelCreating gives StackStatistics.
            migrationBuilder.CreateIndex(
                name: "IX_stack_statistics_id",
                table: "stack_statistics",
                column: "id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down throws away every row written under the Up layout, in the same way Up discarded
            // the rows before it.
            migrationBuilder.DropTable(
                name: "stack_statistics");

            // This layout keeps the float columns from Up and adds soc and soh back as NOT NULL
            // tinyblob with maxLength 173, so any insert after Down must supply both arrays.
            migrationBuilder.CreateTable(
                name: "stack_statistics",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    last_updated = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    battery_level = table.Column<float>(type: "float", nullable: true),
                    cate_current = table.Column<float>(type: "float", nullable: true),
                    cate_voltage = table.Column<float>(type: "float", nullable: true),
                    cell_count = table.Column<int>(type: "int", nullable: true),
                    cell_voltage_max = table.Column<byte[]>(type: "tinyblob", maxLength: 200, nullable: false),
                    cell_voltage_min = table.Column<byte[]>(type: "tinyblob", maxLength: 200, nullable: false),
                    cycle_counter = table.Column<int>(type: "int", nullable: true),
                    error_mask = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    maintenance_mode = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    operating_mode = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    requested_working_mode = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SUP_discharge = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    SUP_push = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    soc = table.Column<byte[]>(type: "tinyblob", maxLength: 173, nullable: false),
                    soh = table.Column<byte[]>(type: "tinyblob", maxLength: 173, nullable: false),
                    sof_estimation = table.Column<float>(type: "float", nullable: true),
                    soh_estimation = table.Column<float>(type: "float", nullable: true),
                    super_capacitator_mode = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    supercapacitor_current = table.Column<float>(type: "float", nullable: true),
                    supercapacitor_voltage = table.Column<float>(type: "float", nullable: true)
                },
                constraints: table =>
                {
                    // Only the primary key is declared; Down creates no separate unique index on
                    // id.
                    table.PrimaryKey("PK_stack_statistics", x => x.id);
                });
        }
    }
}
