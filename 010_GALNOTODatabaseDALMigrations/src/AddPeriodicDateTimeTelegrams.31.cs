/*
 * Creates the periodic-event schema: tb_event_periodic_settings with an auto-increment id, two
 * link tables pairing each setting with tb_config_quelle rows and with tb_elements rows, and a
 * failure table referencing both a setting and an element. The settings table is created first
 * because every later table has a foreign key to it, and tb_config_quelle and tb_elements must
 * already exist. Up then seeds settings 1 to 3 with explicit ids (3 inactive), so MySQL hands out
 * 4 to the next generated row, runs a plugin script, drops tb_ks.data_id, indexes foreign-key
 * columns and runs three trigger scripts last. Down runs three delete scripts and drops three
 * primary keys.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            //  Tabelle tb_event_periodic_settings
            migrationBuilder.CreateTable(
                name: "tb_event_periodic_settings",
                columns: table => new
                {
                    event_periodic_settings_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    time_of_day = table.Column<TimeOnly>(type: "time", nullable: false),
                    time_of_day_airing = table.Column<TimeOnly>(type: "time", nullable: false),
                    is_active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    comment = table.Column<string>(type: "varchar(256)", maxLength: 256, nullable: true)
                },
                constraints: table => { table.PrimaryKey("PRIMARY", x => x.event_periodic_settings_id); })
                .Annotation("MySql:CharSet", "utf8mb4");
            // Tabelle tb_event_periodic_settings_to_config_quelle
            migrationBuilder.CreateTable(
                name: "tb_event_periodic_settings_to_config_quelle",
                columns: table => new
                {
                    event_periodic_settings_id = table.Column<int>(type: "int", nullable: false),
                    config_quelle_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Composite key: each setting/config_quelle pair can occur once, so inserting
                    // a duplicate pair fails. The key's index leads with
                    // event_periodic_settings_id, which is why Up later adds a separate index only
                    // on config_quelle_id.
                    table.PrimaryKey("PRIMARY",
                        x => new { x.event_periodic_settings_id, x.config_quelle_id });
                    // Deleting a tb_config_quelle row cascades to its link rows here; the setting
                    // row itself stays.
                    table.ForeignKey(
                        name: "FK_tb_event_periodic_settings_to_config_quelle_tb_config_quelle_confi~",
                        column: x => x.config_quelle_id,
                        principalTable: "tb_config_quelle",
                        principalColumn: "config_quelle_id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a setting cascades too: removing setting 2 removes every link row
                    // with event_periodic_settings_id 2.
                    table.ForeignKey(
                        name: "FK_tb_event_periodic_settings_to_config_quelle_tb_event_periodic_s~",
                        column: x => x.event_periodic_settings_id,
                        principalTable: "tb_event_periodic_settings",
                        principalColumn: "event_periodic_settings_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
            // Tabelle tb_event_periodic_settings_to_element
            migrationBuilder.CreateTable(
                name: "tb_event_periodic_settings_to_element",
                columns: table => new
                {
                    event_periodic_settings_id = table.Column<int>(type: "int", nullable: false),
                    element_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // One row per setting/element pair; as above, element_id gets its own index
                    // later because it is the second key column.
                    table.PrimaryKey("PRIMARY",
                        x => new { x.event_periodic_settings_id, x.element_id });
                    // element_ID on tb_elements must hold the referenced value when a row is
                    // inserted; deleting an element removes its link rows.
                    table.ForeignKey(
                        name: "fk_periodicEventSettings_element_elementId",
                        column: x => x.element_id,
                        principalTable: "tb_elements",
                        principalColumn: "element_ID",
                        onDelete: ReferentialAction.Cascade);
                    // Settings deletions cascade into this table the same way as into the
                    // config_quelle links, so a removed setting leaves no element pairs behind.
                    table.ForeignKey(
                        name: "FK_tb_event_periodic_settings_to_element_tb_event_periodic_setti~",
                        column: x => x.event_periodic_settings_id,
                        principalTable: "tb_event_periodic_settings",
                        principalColumn: "event_periodic_settings_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
            // Tabelle tb_periodic_event_failure
            migrationBuilder.CreateTable(
                name: "tb_periodic_event_failure",
                columns: table => new
                {
                    periodic_event_failure_id = table.Column<ulong>(type: "bigint unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    event_periodic_settings_id = table.Column<int>(type: "int", nullable: false),
                    element_id = table.Column<int>(type: "int", nullable: false),
                    datetime_server = table.Column<DateTime>(type: "datetime(3)", nullable: false),
                    error_code = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The bigint unsigned identity gives failure rows a far larger id range than
                    // the int settings ids, and datetime_server keeps millisecond precision
                    // through datetime(3).
                    table.PrimaryKey("PRIMARY", x => x.periodic_event_failure_id);
                    // Failure rows cascade from both parents: deleting the element removes every
                    // failure row recorded for it.
                    table.ForeignKey(
                        name: "fk_periodicEventFailure_elementId",
                        column: x => x.element_id,
                        principalTable: "tb_elements",
                        principalColumn: "element_ID",
                        onDelete: ReferentialAction.Cascade);
                    // Likewise deleting a setting removes its failure rows, so a failure row
                    // exists only while both its element and its setting exist.
                    table.ForeignKey(
                        name: "fk_periodicEventFailure_periodicEventSettingsId",
                        column: x => x.event_periodic_settings_id,
                        principalTable: "tb_event_periodic_settings",
                        principalColumn: "event_periodic_settings_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
            // Event Periodic Settings
            migrationBuilder.InsertData(
                table: "tb_event_periodic_settings",
                columns: ["event_periodic_settings_id", "time_of_day", "time_of_day_airing", "is_active", "comment"],
            values: new object[,]
                {
                    { 1, "06:00:00", "23:00:00", true, "Synchronisation of the time with the system time at 6 a.m." },
                    { 2, "07:00:00", "23:20:00", true, "Synchronisation of the time with the system time at 7 a.m." },
                    { 3, "08:00:00", "23:40:00", false, "Synchronisation of the time with the system time at 8 a.m." }
                });
            //  PLugin für Periodische Zeitweitergabe
            migrationBuilder.Sql(System.IO.File.ReadAllText(
                "./Migrations/Tables/tb_periodic_event_transfer_plugin.sql"));
            // Spalte data_id in tb_ks
            migrationBuilder.DropColumn(
                name: "data_id",
                table: "tb_ks");
            // Relation Tabellen tb_event_periodic_settings_to_config_quelle und tb_config_quelle
            migrationBuilder.CreateIndex(
                name: "fk_tb_event_periodic_settings_to_config_quelle_tb_config_quelle_idx",
                table: "tb_event_periodic_settings_to_config_quelle",
                column: "config_quelle_id");
            // Relation Tabelle tb_event_periodic_settings_to_element und tb_elements
            migrationBuilder.CreateIndex(
                name: "FK_tb_event_periodic_settings_to_element_tb_elements_element_id_~",
                table: "tb_event_periodic_settings_to_element",
                column: "element_id");
            // Relation Tabelle tb_periodic_event_failure und tb_elements
            migrationBuilder.CreateIndex(
                name: "fk_table2_1_idx",
                table: "tb_periodic_event_failure",
                column: "element_id");
            // Relation Tabelle tb_periodic_event_failure und tb_event_periodic_settings
            migrationBuilder.CreateIndex(
                name: "fk_tb_periodic_event_failure_tb_event_periodic_settings_idx",
                table: "tb_periodic_event_failure",
                column: "event_periodic_settings_id");
            // The three trigger scripts are queued after every table, seed row and index above,
            // and MigrationBuilder runs operations in the order added, so they run against the
            // finished schema and the seeded settings.
            migrationBuilder.Sql(
                System.IO.File.ReadAllText(
                    "./Migrations/Tables/tb_event_periodic_cron_plugin_trigger.sql"));
            // Read from disk like the others; a missing file throws while Up is being built,
            // before any operation runs.
            migrationBuilder.Sql(
                System.IO.File.ReadAllText(
                    "./Migrations/Tables/tb_event_periodic_settings_cron_table_trigger.sql"));
            migrationBuilder.Sql(
                System.IO.File.ReadAllText(
                    "./Migrations/Tables/tb_periodic_event_failure_cron_table_trigger.sql"));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes the trigger scripts' effects first, before touching any key, reversing
            // Up where they came last.
            migrationBuilder.Sql(
                System.IO.File.ReadAllText(
                    "./Migrations/Tables/tb_event_periodic_cron_plugin_trigger_delete.sql"));
            // Each delete script pairs with one Up trigger script, and they run in the same order
            // as in Up.
            migrationBuilder.Sql(
                System.IO.File.ReadAllText(
                    "./Migrations/Tables/tb_event_periodic_settings_cron_table_trigger_delete.sql"));
            migrationBuilder.Sql(
                System.IO.File.ReadAllText(
                    "./Migrations/Tables/tb_periodic_event_failure_cron_table_trigger_delete.sql"));
            // Only the primary keys of these three tables are dropped here; the tables and their
            // seed rows stay in place.
            migrationBuilder.DropPrimaryKey(
                name: "PRIMARY",
                table: "tb_event_periodic_settings_to_config_quelle");
            migrationBuilder.DropPrimaryKey(
                name: "PRIMARY",
                table: "tb_event_periodic_settings_to_element");
            migrationBuilder.DropPrimaryKey(
                name: "PRIMARY",
                table: "tb_periodic_event_failure");
        }
    }
}
