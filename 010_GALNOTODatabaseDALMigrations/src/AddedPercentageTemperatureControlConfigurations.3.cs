/*
 * Creates a parent temperature control configuration table and two child tables, one holding
 * setpoint-based settings and one holding percentage-based settings, then seeds two parent rows,
 * each with one row in each child table. Each child row points to its parent through
 * temperature_control_configuration_id, with a cascading delete. The parent rows must exist before
 * the child inserts run, and indexes on the foreign key columns are added last. Down removes the
 * child tables before the parent table so that no foreign key still references it when it is
 * dropped.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20241030111504_AddedPercentageTemperatureControlConfigurations")]
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Unlike the two child tables, id here has no value-generation annotation, so each row
            // must supply its own id, as the seed rows 0 and 1 below do.
            migrationBuilder.CreateTable(
                name: "temperature_control_configuration",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false),
                    control_metric_type = table.Column<int>(type: "integer", nullable: false),
                    number_cool_run_stages = table.Column<int>(type: "integer", nullable: false),
                    number_heat_run_stages = table.Column<int>(type: "integer", nullable: false),
                    number_cools = table.Column<int>(type: "integer", nullable: false),
                    number_heats = table.Column<int>(type: "integer", nullable: false),
                    temperature_control_type = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // Both child tables use this id as their foreign key target, so it must be
                    // unique.
                    table.PrimaryKey("pk_temperature_control_configuration", x => x.id);
                });

            // Holds setpoint settings per parent configuration: setpoint_stage_0 is required, and
            // stages 1 and 2 are nullable so that unused stages can stay empty.
            migrationBuilder.CreateTable(
                name: "temperature_control_regular_configuration",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    actual_temperature_request = table.Column<double>(type: "double precision", nullable: false),
                    is_delayed = table.Column<bool>(type: "boolean", nullable: false),
                    setpoint_stage_0 = table.Column<double>(type: "double precision", nullable: false),
                    setpoint_stage_1 = table.Column<double>(type: "double precision", nullable: true),
                    setpoint_stage_2 = table.Column<double>(type: "double precision", nullable: true),
                    temperature_control_configuration_id = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The id is marked as a MySql identity column, yet the seed data below still
                    // writes explicit ids 0 and 1.
                    table.PrimaryKey("pk_temperature_control_regular_configuration", x => x.id);
                    // With cascade, deleting a parent configuration also deletes its regular
                    // configuration rows, and an insert must reference an existing parent id.
                    table.ForeignKey(
                        name: "fk_temperature_control_regular_configuration_temperature_cont",
                        column: x => x.temperature_control_configuration_id,
                        principalTable: "temperature_control_configuration",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Holds percentage settings per parent configuration, following the same pattern of
            // one required stage and two optional stages, plus lower and upper stage gains (the _p
            // and _i columns), antifreeze fields and mode flags.
            migrationBuilder.CreateTable(
                name: "temperature_control_percentage_configuration",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    delta_temperature_antifreeze = table.Column<double>(type: "double precision", nullable: false),
                    is_delayed = table.Column<bool>(type: "boolean", nullable: false),
                    is_mode_swapped = table.Column<bool>(type: "boolean", nullable: false),
                    is_temperature_antifreeze_regulation = table.Column<bool>(type: "boolean", nullable: false),
                    percental_stage_0 = table.Column<double>(type: "double precision", nullable: false),
                    percental_stage_1 = table.Column<double>(type: "double precision", nullable: true),
                    percental_stage_2 = table.Column<double>(type: "double precision", nullable: true),
                    percentage_control_gain_lower_stage_i = table.Column<double>(type: "double precision", nullable: false),
                    percentage_control_gain_lower_stage_p = table.Column<double>(type: "double precision", nullable: false),
                    percentage_control_gain_upper_stage_i = table.Column<double>(type: "double precision", nullable: false),
                    percentage_control_gain_upper_stage_p = table.Column<double>(type: "double precision", nullable: false),
                    temperature_control_configuration_id = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_temperature_control_percentage_configuration", x => x.id);
                    // With cascade, deleting a parent configuration also deletes its percentage
                    // configuration rows.
                    table.ForeignKey(
                        name: "fk_temperature_control_percentage_configuration_temperature_c",
                        column: x => x.temperature_control_configuration_id,
                        principalTable: "temperature_control_configuration",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // This insert must come before the two child inserts, or their foreign keys would
            // reference missing ids. The rows differ only in number_heat_run_stages: configuration
            // 0 has 1 and configuration 1 has 2, while both have number_heats 1, no cools and
            // control_metric_type 2.
            migrationBuilder.InsertData(
                table: "temperature_control_configuration",
                columns: new[] { "id", "control_metric_type", "number_cool_run_stages", "number_heat_run_stages", "number_cools", "number_heats", "temperature_control_type" },
                values: new object[,]
                {
                    { 0, 2, 0, 1, 0, 1, 0 },
                    { 1, 2, 0, 2, 0, 1, 0 }
                });

            // The seed rows fill one setpoint per heat run stage of their parent: configuration 0
            // (one stage) sets only stage_0 to 17.9, and configuration 1 (two stages) sets stage_0
            // and stage_1 to 17.9. Stage 2 is null in both rows.
            migrationBuilder.InsertData(
                table: "temperature_control_regular_configuration",
                columns: new[] { "id", "actual_temperature_request", "is_delayed", "setpoint_stage_0", "setpoint_stage_1", "setpoint_stage_2", "temperature_control_configuration_id" },
                values: new object[,]
                {
                    { 0, 20.0, false, 17.9, null, null, 0 },
                    { 1, 20.0, false, 17.9, 17.9, null, 1 }
                });

            // The last value in each row is the parent id. Configuration 0 sets percental_stage_0
            // to 10.0 with gains lower 5/5 and upper 0/10 (i, p). Configuration 1 sets stages 0
            // and 1 to 0.0 and -10.0 with gains lower 5/15 and upper 5/15.
            migrationBuilder.InsertData(
                table: "temperature_control_percentage_configuration",
                columns: new[] { "id", "delta_temperature_antifreeze", "is_delayed", "is_mode_swapped", "is_temperature_antifreeze_regulation", "percental_stage_0", "percental_stage_1", "percental_stage_2", "percentage_control_gain_lower_stage_i", "percentage_control_gain_lower_stage_p", "percentage_control_gain_upper_stage_i", "percentage_control_gain_upper_stage_p", "temperature_control_configuration_id" },
                values: new object[,]
                {
                    { 0, 0.0, false, false, false, 10.0, null, null, 5.0, 5.0, 0.0, 10.0, 0 },
                    { 1, 0.0, false, false, false, 0.0, -10.0, null, 5.0, 15.0, 5.0, 15.0, 1 }
                });

            // Indexes the foreign key column so that finding the regular configuration rows for a
            // parent, including during cascading deletes, does not need to read the whole table.
            migrationBuilder.CreateIndex(
                name: "ix_temperature_control_regular_configuration_temperature_contro",
                table: "temperature_control_regular_configuration",
                column: "temperature_control_configuration_id");

            // Adds the same kind of foreign key index for the percentage table.
            migrationBuilder.CreateIndex(
                name: "ix_temperature_control_percentage_configuration_temperature_co",
                table: "temperature_control_percentage_configuration",
                column: "temperature_control_configuration_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Child tables are dropped first; dropping the parent first would fail while their
            // foreign keys still reference it. The seeded child rows are removed along with their
            // tables.
            migrationBuilder.DropTable(
                name: "temperature_control_regular_configuration");

            migrationBuilder.DropTable(
                name: "temperature_control_percentage_configuration");

            // Dropping the parent table last removes the two seeded configuration rows as well.
            migrationBuilder.DropTable(
                name: "temperature_control_configuration");
        }
    }
}
