/*
 * Creates stack_statistics on Up and drops it on Down. Each row holds one sample taken at
 * last_updated: several measurements as byte arrays in tinyblob columns, float estimates, int
 * counters, two nullable flags and mode and error fields as utf8mb4 longtext.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddStackStatisticsTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The byte array columns are NOT NULL, so an insert must supply an array for each of
            // them, while the float, int, bool and text columns accept NULL. Each tinyblob has its
            // own maxLength, 173 for battery_level, soc and soh up to 200 for the cell voltage
            // columns; MySQL's tinyblob holds at most 255 bytes, so every limit here fits in it.
            migrationBuilder.CreateTable(
                name: "stack_statistics",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    last_updated = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    battery_level = table.Column<byte[]>(type: "tinyblob", maxLength: 173, nullable: false),
                    cate_voltage = table.Column<byte[]>(type: "tinyblob", maxLength: 175, nullable: false),
                    cate_current = table.Column<byte[]>(type: "tinyblob", maxLength: 174, nullable: false),
                    sof_estimation = table.Column<float>(type: "float", nullable: true),
                    soh_estimation = table.Column<float>(type: "float", nullable: true),
                    supercapacitor_voltage = table.Column<byte[]>(type: "tinyblob", maxLength: 190, nullable: false),
                    supercapacitor_current = table.Column<byte[]>(type: "tinyblob", maxLength: 189, nullable: false),
                    cell_voltage_max = table.Column<byte[]>(type: "tinyblob", maxLength: 200, nullable: false),
                    cell_voltage_min = table.Column<byte[]>(type: "tinyblob", maxLength: 200, nullable: false),
                    cycle_counter = table.Column<int>(type: "int", nullable: true),
                    soc = table.Column<byte[]>(type: "tinyblob", maxLength: 173, nullable: false),
                    soh = table.Column<byte[]>(type: "tinyblob", maxLength: 173, nullable: false),
                    cell_count = table.Column<int>(type: "int", nullable: true),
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
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Primary key on the identity column id; the unique index below covers the
                    // same column again.
                    table.PrimaryKey("PK_stack_statistics", x => x.id);
                });

            // Named IX_stack_statistics_id, the name the StackStatistics mapping uses for its
            // unique id index.
            migrationBuilder.CreateIndex(
                name: "IX_stack_statistics_id",
                table: "stack_statistics",
                column: "id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the table with every stored sample.
            migrationBuilder.DropTable(
                name: "stack_statistics");
        }
    }
}
