/*
 * Creates four MySQL tables through Entity Framework Core migrations and seeds six rows into an
 * existing pnk_control_stage table, and Down undoes both steps. Up needs construction_set,
 * shl_device, shl_unit, text and pnk_control_stage to exist already, because the new foreign keys
 * and the inserted data refer to them. device_value_change and error_list link to those existing
 * tables. web_widget_info links three times to the new web_widget_setup table, so web_widget_setup
 * must be created first and dropped last. Each new table gets an auto-increment id primary key.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedWebWidgetDeviceSetup : Migration
    {
        /// <summary>
        /// Runs the steps in order: create the tables, add the secondary indexes, then insert the
        /// seed rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Created first because web_widget_info, created later, holds three foreign keys into
            // this table. Every column is required, and the string columns are capped at the
            // varchar lengths given here.
            migrationBuilder.CreateTable(
                name: "web_widget_setup",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    type = table.Column<int>(nullable: false),
                    status = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    row_version = table.Column<int>(nullable: false),
                    property_values = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                },
                constraints: table =>
                {
                    // The id column is an identity column, so MySQL assigns it on insert and
                    // callers leave it unset.
                    table.PrimaryKey("PK_web_widget_setup", x => x.id);
                });

            // Uses a long id rather than the int used by the other new tables, so it can hold more
            // rows before the counter runs out. The data and pkd_record columns hold raw bytes and
            // may not be null, so an empty value has to be stored as a zero-length array.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    id = table.Column<long>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    timestamp = table.Column<DateTime>(nullable: false),
                    unit_id = table.Column<int>(nullable: false),
                    device_id = table.Column<int>(nullable: false),
                    source = table.Column<byte>(nullable: false),
                    revision = table.Column<int>(nullable: false),
                    data = table.Column<byte[]>(nullable: false),
                    type = table.Column<int>(nullable: false),
                    state = table.Column<byte>(nullable: false),
                    text_id = table.Column<int>(nullable: false),
                    error_code = table.Column<byte>(nullable: false),
                    pkd_record = table.Column<byte[]>(nullable: false),
                    info = table.Column<int>(nullable: false),
                    construction_set_id = table.Column<int>(nullable: false),
                    function_id = table.Column<byte>(nullable: false)
                },
                constraints: table =>
                {
                    // The four foreign keys below all cascade. Deleting a referenced
                    // construction_set, shl_device, shl_unit or text row also deletes the matching
                    // rows here.
                    table.PrimaryKey("PK_device_value_change", x => x.id);
                    table.ForeignKey(
                        name: "FK_device_value_change_construction_set_construction_set_id",
                        column: x => x.construction_set_id,
                        principalTable: "construction_set",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_device_value_change_shl_device_device_id",
                        column: x => x.device_id,
                        principalTable: "shl_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Points at shl_unit.shl_index, not at an id column, so unit_id values must
                    // match that column.
                    table.ForeignKey(
                        name: "FK_device_value_change_shl_unit_unit_id",
                        column: x => x.unit_id,
                        principalTable: "shl_unit",
                        principalColumn: "shl_index",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_device_value_change_text_text_id",
                        column: x => x.text_id,
                        principalTable: "text",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Only unit_id, device_id, error_code and timestamp are required. The ack_ and clear_
            // columns are nullable, so a row can be inserted before any of them are known.
            migrationBuilder.CreateTable(
                name: "error_list",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    unit_id = table.Column<int>(nullable: false),
                    device_id = table.Column<int>(nullable: false),
                    error_code = table.Column<byte>(nullable: false),
                    timestamp = table.Column<DateTime>(nullable: false),
                    ack_timestamp = table.Column<DateTime>(nullable: true),
                    ack_unit = table.Column<uint>(nullable: true),
                    ack_device = table.Column<uint>(nullable: true),
                    clear_timestamp = table.Column<DateTime>(nullable: true),
                    clear_unit = table.Column<uint>(nullable: true),
                    clear_device = table.Column<uint>(nullable: true),
                    clear_cause = table.Column<TimeSpan>(nullable: true),
                    clear_construction_set_id = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The foreign keys here do not all behave alike. The construction_set link
                    // restricts deletion, while the device and unit links cascade.
                    table.PrimaryKey("PK_error_list", x => x.id);
                    // Restrict means a construction_set row that any error_list row names in
                    // clear_construction_set_id cannot be deleted until those error_list rows are
                    // changed or removed. A null value here refers to nothing and does not block
                    // deletion.
                    table.ForeignKey(
                        name: "FK_error_list_construction_set_clear_construction_set_id",
                        column: x => x.clear_construction_set_id,
                        principalTable: "construction_set",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_error_list_shl_device_device_id1",
                        column: x => x.device_id,
                        principalTable: "shl_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_error_list_shl_unit_unit_id",
                        column: x => x.unit_id,
                        principalTable: "shl_unit",
                        principalColumn: "shl_index",
                        onDelete: ReferentialAction.Cascade);
                    // Allows only one row per unit, device, error code and timestamp. For example,
                    // a second insert with unit 3, device 7, error code 12 and the same timestamp
                    // fails, while the same triple at another timestamp is accepted.
                    table.UniqueConstraint("AK_error_list_unit_id_device_id_error_code_timestamp", x => new { x.unit_id, x.device_id, x.error_code, x.timestamp });
                });

            // The three setup columns are nullable, so a widget info row may have none, some or
            // all of its links to web_widget_setup set.
            migrationBuilder.CreateTable(
                name: "web_widget_info",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    widget_id = table.Column<string>(type: "varchar(181)", maxLength: 181, nullable: false),
                    widget_marker = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    source_name = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: false),
                    index = table.Column<int>(nullable: false),
                    web_widget_setup_id = table.Column<int>(nullable: true),
                    web_widget_status_setup_id = table.Column<int>(nullable: true),
                    web_widget_info_status_setup_id = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // These three foreign keys all point at web_widget_setup.id and pass no
                    // onDelete, so the migration builder's default referential action applies
                    // rather than a cascade.
                    table.PrimaryKey("PK_web_widget_info", x => x.id);
                    table.ForeignKey(
                        name: "FK_web_widget_info_web_widget_setup_web_widget_info_status_se~",
                        column: x => x.web_widget_info_status_setup_id,
                        principalTable: "web_widget_setup",
                        principalColumn: "id");
                    table.ForeignKey(
                        name: "FK_web_widget_info_web_widget_setup_web_widget_setup_id",
                        column: x => x.web_widget_setup_id,
                        principalTable: "web_widget_setup",
                        principalColumn: "id");
                    table.ForeignKey(
                        name: "FK_web_widget_info_web_widget_setup_web_widget_status_setup_id",
                        column: x => x.web_widget_status_setup_id,
                        principalTable: "web_widget_setup",
                        principalColumn: "id");
                });

            migrationBuilder.CreateIndex(
                name: "IX_web_widget_setup_id",
                table: "web_widget_setup",
                column: "id",
                unique: true);

            // Single-column indexes on device_value_change's foreign key columns
            // construction_set_id, device_id and text_id let lookups and the cascade checks from
            // those parent tables find rows without a full scan.
            migrationBuilder.CreateIndex(
                name: "IX_device_value_change_construction_set_id",
                table: "device_value_change",
                column: "construction_set_id");

            migrationBuilder.CreateIndex(
                name: "IX_device_value_change_device_id",
                table: "device_value_change",
                column: "device_id");

            migrationBuilder.CreateIndex(
                name: "IX_device_value_change_text_id",
                table: "device_value_change",
                column: "text_id");

            // A composite index led by timestamp. It serves queries that filter on timestamp, or
            // on timestamp followed by unit_id, device_id and type in that order. A query on
            // unit_id alone cannot use it as a leading key.
            migrationBuilder.CreateIndex(
                name: "IX_device_value_change_timestamp_unit_id_device_id_type",
                table: "device_value_change",
                columns: new[] { "timestamp", "unit_id", "device_id", "type" });

            // Indexes the error_list columns clear_construction_set_id and device_id for the
            // restrict check and the cascade on device deletion.
            migrationBuilder.CreateIndex(
                name: "IX_error_list_clear_construction_set_id",
                table: "error_list",
                column: "clear_construction_set_id");

            migrationBuilder.CreateIndex(
                name: "IX_error_list_device_id",
                table: "error_list",
                column: "device_id");

            // One index for each of the three setup references on web_widget_info, so each link
            // can be searched from the setup side.
            migrationBuilder.CreateIndex(
                name: "IX_web_widget_info_web_widget_info_status_setup_id",
                table: "web_widget_info",
                column: "web_widget_info_status_setup_id");

            migrationBuilder.CreateIndex(
                name: "IX_web_widget_info_web_widget_setup_id",
                table: "web_widget_info",
                column: "web_widget_setup_id");

            migrationBuilder.CreateIndex(
                name: "IX_web_widget_info_web_widget_status_setup_id",
                table: "web_widget_info",
                column: "web_widget_status_setup_id");

            // Seeds six stages with ids 0 to 5. Running Up against a pnk_control_stage that
            // already holds rows conflicting with these ids makes the insert fail. Down deletes
            // exactly these six ids.
            migrationBuilder.InsertData(
                table: "pnk_control_stage",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "NONE" },
                    { 1, "ADD_TO_DATABASE" },
                    { 2, "ADD_CIRCUITS" },
                    { 3, "ADD_GROUP_OBJECTS" },
                    { 4, "ADD_FUNCTIONS" },
                    { 5, "VALIDATE" }
                });
        }

        /// <summary>
        /// Reverses Up, dropping the tables before the seed rows are removed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // device_value_change and error_list are dropped first. Only existing tables refer to
            // them, so nothing created here depends on them.
            migrationBuilder.DropTable(
                name: "device_value_change");

            migrationBuilder.DropTable(
                name: "error_list");

            migrationBuilder.DropTable(
                name: "web_widget_info");

            // Dropped after web_widget_info, whose foreign keys would otherwise still reference
            // it. Dropping a table also removes its indexes, so Down issues no separate index
            // drops.
            migrationBuilder.DropTable(
                name: "web_widget_setup");

            // Each DeleteData call removes one seeded stage by id, 0 through 5. Any other rows in
            // pnk_control_stage stay in place.
            migrationBuilder.DeleteData(
                table: "pnk_control_stage",
                keyColumn: "id",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "pnk_control_stage",
                keyColumn: "id",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "pnk_control_stage",
                keyColumn: "id",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "pnk_control_stage",
                keyColumn: "id",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "pnk_control_stage",
                keyColumn: "id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "pnk_control_stage",
                keyColumn: "id",
                keyValue: 5);
        }
    }
}
