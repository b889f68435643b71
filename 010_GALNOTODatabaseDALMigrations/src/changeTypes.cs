/*
 * Rebuilds stack_statistics by dropping and recreating it, turning battery_level, cate_current,
 * cate_voltage, supercapacitor_current and supercapacitor_voltage from NOT NULL tinyblob into
 * nullable float, while soc, soh and the two cell voltage columns stay tinyblob. Down rebuilds it
 * the same way with those five columns back as tinyblob, so each direction discards every stored
 * row. Both directions declare only the primary key, with no separate unique index on id.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class changeTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old table and its rows are dropped before the new one is created; the data is
            // not converted, so no blob sample is carried into the float columns.
            migrationBuilder.DropTable(
                name: "stack_statistics");

            // The layout matches the StackStatistics mapping in OnModelCreating: float for the
            // five measurement columns, tinyblob with maxLength 173 for soc and soh and 200 for
            // the cell voltages. After this step, inserts may leave the floats NULL but must still
            // supply soc, soh, cell_voltage_max and cell_voltage_min.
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
                    // Primary key on the identity id; the table is new, so ids start again from
                    // the first value.
                    table.PrimaryKey("PK_stack_statistics", x => x.id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the float layout with its rows, so samples written after Up are lost.
            migrationBuilder.DropTable(
                name: "stack_statistics");

            // Restores the blob layout: the five measurement columns return as NOT NULL tinyblob
            // with maxLength from 173 to 190, so any insert after Down must supply byte arrays for
            // all of them.
            migrationBuilder.CreateTable(
                name: "stack_statistics",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    last_updated = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    battery_level = table.Column<byte[]>(type: "tinyblob", maxLength: 173, nullable: false),
                    cate_current = table.Column<byte[]>(type: "tinyblob", maxLength: 174, nullable: false),
                    cate_voltage = table.Column<byte[]>(type: "tinyblob", maxLength: 175, nullable: false),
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
                    supercapacitor_current = table.Column<byte[]>(type: "tinyblob", maxLength: 189, nullable: false),
                    supercapacitor_voltage = table.Column<byte[]>(type: "tinyblob", maxLength: 190, nullable: false)
                },
                constraints: table =>
                {
                    // Only the primary key is declared here as well.
                    table.PrimaryKey("PK_stack_statistics", x => x.id);
                });
        }
    }
}
