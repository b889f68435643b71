/*
 * Builds the complete initial MySQL schema through Entity Framework Core migrations: thirteen
 * tables for devices, adapters, aggregation devices, API value and function types, device values
 * with their history and change rules, connector settings, users and log entries. Up creates
 * tables with no foreign keys before the tables that reference them, then adds the secondary
 * indexes once every table exists. Down drops every table in reverse dependency order, so each
 * referencing table is gone before its principal. Most foreign keys cascade on delete, so removing
 * a value type or device row also removes the rows chained to it.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Erzeugt die ursprünglichen Tabellen und Constraints in der Datenbank
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203153503_KnxTelegramIndexSetup")]
    public partial class KnxTelegramIndexSetup : Migration
    {
        /// <summary>
        /// Erstellt neue Tabellen und DB-Objekte.
        /// </summary>
        /// <param name="migrationBuilder">Der MigrationBuilder zur Erstellung der DB-Objekte.</param>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This table and shl_api_device_value_type come first because no other table must
            // exist before them, and device_value_change later points at value_id. The "Foreign
            // key" texts on three columns are only column comments, as this table declares no
            // foreign key constraints.
            migrationBuilder.CreateTable(
                name: "device_value_next",
                columns: table => new
                {
                    value_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    adapter_id = table.Column<int>(nullable: false, comment: "Foreign key from shl_aggregation_device"),
                    device_id = table.Column<int>(nullable: false, comment: "Foreign key from shl_device_type"),
                    api_device_value_id = table.Column<int>(nullable: false, comment: "Foreign key from shl_api_device_value_type"),
                    value_categroy = table.Column<sbyte>(nullable: false),
                    value_type = table.Column<sbyte>(nullable: false),
                    name = table.Column<string>(maxLength: 50, nullable: false),
                    unit = table.Column<string>(maxLength: 10, nullable: true),
                    desc = table.Column<string>(maxLength: 60, nullable: false)
                },
                constraints: table =>
                {
                    // The "MySql:ValueGeneratedOnAdd" annotation on value_id tells the MySQL
                    // provider to generate the key on insert, so inserts leave it unset; every
                    // table below uses the same pattern for its id column.
                    table.PrimaryKey("PK_device_value_next", x => x.value_id);
                });

            // This is the principal table for three foreign keys further down:
            // shl_api_device_type_function.api_device_value_id, and
            // shl_device_value.api_device_value_id. It must therefore be created before those
            // tables and dropped after them in Down.
            migrationBuilder.CreateTable(
                name: "shl_api_device_value_type",
                columns: table => new
                {
                    api_device_value_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    value_typeName = table.Column<string>(maxLength: 50, nullable: false),
                    value_categoryName = table.Column<string>(maxLength: 50, nullable: false),
                    unit = table.Column<string>(maxLength: 10, nullable: true),
                    desc = table.Column<string>(maxLength: 60, nullable: false),
                    min = table.Column<int>(nullable: false),
                    max = table.Column<int>(nullable: false),
                    wordlist = table.Column<string>(type: "JSON", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_api_device_value_type", x => x.api_device_value_id);
                });

            // Standalone table: device_id has no foreign key, so rows can name a device id that is
            // not in shl_device.
            migrationBuilder.CreateTable(
                name: "connector_configuration",
                columns: table => new
                {
                    conn_config_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    device_id = table.Column<int>(nullable: false),
                    field_name = table.Column<string>(nullable: false),
                    last_value = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_connector_configuration", x => x.conn_config_id);
                });

            // Standalone table with no foreign keys.
            migrationBuilder.CreateTable(
                name: "history_info",
                columns: table => new
                {
                    hi_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    device_id = table.Column<int>(nullable: false),
                    capture_interval = table.Column<int>(nullable: false),
                    type = table.Column<int>(nullable: false),
                    min = table.Column<int>(nullable: false),
                    max = table.Column<int>(nullable: false),
                    avg = table.Column<int>(nullable: false),
                    sum = table.Column<int>(nullable: false),
                    latest = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_history_info", x => x.hi_id);
                });

            // The severity default is given as raw SQL, so the quotes around info are part of the
            // SQL literal; an insert that omits severity stores the text info instead of failing
            // the NOT NULL rule.
            migrationBuilder.CreateTable(
                name: "log_entry",
                columns: table => new
                {
                    log_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    timestamp = table.Column<DateTime>(nullable: false),
                    host = table.Column<string>(nullable: true),
                    service = table.Column<string>(nullable: true),
                    user = table.Column<string>(nullable: true),
                    severity = table.Column<string>(nullable: false, defaultValueSql: "'info'"),
                    caller = table.Column<string>(nullable: true),
                    message = table.Column<string>(nullable: false),
                    details = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_log_entry", x => x.log_id);
                });

            // Standalone table with no foreign keys; shl_device.adapter_id and
            // device_value_next.adapter_id are plain integers and are not tied to this table by
            // the database.
            migrationBuilder.CreateTable(
                name: "shl_adapter",
                columns: table => new
                {
                    adapter_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    adapter_aid = table.Column<string>(nullable: false),
                    display_name = table.Column<string>(nullable: false),
                    adapter_type = table.Column<string>(nullable: false),
                    endpoint_url = table.Column<string>(nullable: false),
                    adapter_state = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_adapter", x => x.adapter_id);
                });

            // Principal table for shl_device_value.agg_device_id, so it is created before
            // shl_device_value.
            migrationBuilder.CreateTable(
                name: "shl_aggregation_device",
                columns: table => new
                {
                    agg_device_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    agg_device_aid = table.Column<string>(nullable: false),
                    agg_device_desc = table.Column<string>(nullable: false),
                    agg_device_type = table.Column<string>(nullable: false),
                    agg_hasError = table.Column<bool>(nullable: false),
                    agg_is_manual_edit = table.Column<int>(nullable: false),
                    agg_is_master = table.Column<int>(nullable: false),
                    room = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_aggregation_device", x => x.agg_device_id);
                });

            // Created after shl_api_device_value_type because its foreign key refers to that
            // table; api_device_type_id has no constraint in this migration.
            migrationBuilder.CreateTable(
                name: "shl_api_device_type_function",
                columns: table => new
                {
                    api_device_type_function_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    api_device_type_id = table.Column<int>(nullable: false),
                    is_input = table.Column<bool>(nullable: false),
                    api_device_value_id = table.Column<int>(nullable: false),
                    desc = table.Column<string>(maxLength: 60, nullable: false),
                    is_required = table.Column<bool>(nullable: false),
                    configModel = table.Column<string>(type: "JSON", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_api_device_type_function", x => x.api_device_type_function_id);
                    // The constraint name ends in a tilde and must be used exactly as written if a
                    // later migration drops or renames this key. Deleting a value type deletes its
                    // function rows, and through device_value_change_ibfk_1 their change rules as
                    // well.
                    table.ForeignKey(
                        name: "FK_shl_api_device_type_function_shl_api_device_type_api_device~",
                        column: x => x.api_device_value_id,
                        principalTable: "shl_api_device_value_type",
                        principalColumn: "api_device_value_id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Principal table for shl_device_value.device_id; adapter_id, device_type_id and the
            // nullable room_id carry no constraints here.
            migrationBuilder.CreateTable(
                name: "shl_device",
                columns: table => new
                {
                    device_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    adapter_id = table.Column<int>(nullable: false),
                    device_aid = table.Column<string>(nullable: false),
                    device_desc = table.Column<string>(nullable: true),
                    device_name = table.Column<string>(nullable: false),
                    original_name = table.Column<string>(nullable: true),
                    device_type_id = table.Column<int>(nullable: false),
                    room_id = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device", x => x.device_id);
                });

            // Links a device, an API value type and optionally an aggregation device, and holds
            // the most recent reading as a timestamp plus a numeric or a text value, both
            // nullable. It has to follow shl_aggregation_device, shl_device and
            // shl_api_device_value_type, whose keys its three foreign keys use.
            migrationBuilder.CreateTable(
                name: "shl_device_value",
                columns: table => new
                {
                    device_value_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    device_id = table.Column<int>(nullable: false),
                    api_device_value_id = table.Column<int>(nullable: false),
                    agg_device_id = table.Column<int>(nullable: true),
                    last_value_timestamp = table.Column<DateTime>(nullable: false),
                    last_value_numeric = table.Column<double>(nullable: true),
                    last_value_text = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // device_value_id is the principal key for device_value_change and
                    // historic_device_value, so a delete here cascades into both.
                    table.PrimaryKey("PK_shl_device_value", x => x.device_value_id);
                    // agg_device_id is nullable, so a device value may belong to no aggregation
                    // device; the cascade acts only on rows where it is set, and deleting an
                    // aggregation device removes those rows.
                    table.ForeignKey(
                        name: "shl_device_value_ibfk_1",
                        column: x => x.agg_device_id,
                        principalTable: "shl_aggregation_device",
                        principalColumn: "agg_device_id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a shl_device row removes all of its device values and, through the
                    // next cascades, their change rules and history rows.
                    table.ForeignKey(
                        name: "shl_device_value_ibfk_2",
                        column: x => x.device_id,
                        principalTable: "shl_device",
                        principalColumn: "device_id",
                        onDelete: ReferentialAction.Cascade);
                    // Second cascade path from shl_api_device_value_type: deleting a value type
                    // removes the device values that use it, besides the function rows removed via
                    // the earlier key.
                    table.ForeignKey(
                        name: "shl_device_value_ibfk_3",
                        column: x => x.api_device_value_id,
                        principalTable: "shl_api_device_value_type",
                        principalColumn: "api_device_value_id",
                        onDelete: ReferentialAction.Cascade);
                });

            // passwordHash and passwordSalt are byte arrays capped at 64 and 128 bytes. active
            // defaults to 1 through raw SQL, so a new user row is active unless the insert sets
            // the column.
            migrationBuilder.CreateTable(
                name: "shl_user",
                columns: table => new
                {
                    user_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    username = table.Column<string>(maxLength: 50, nullable: false),
                    active = table.Column<int>(maxLength: 1, nullable: false, defaultValueSql: "'1'"),
                    role = table.Column<short>(nullable: false),
                    passwordHash = table.Column<byte[]>(maxLength: 64, nullable: false),
                    passwordSalt = table.Column<byte[]>(maxLength: 128, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_user", x => x.user_id);
                });

            // Created after shl_api_device_type_function, shl_device_value and device_value_next,
            // the three tables its foreign keys point to; all three keys cascade, so a delete in
            // any of them removes the matching rows here.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    device_change_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    api_function_id = table.Column<int>(nullable: false),
                    device_value_id = table.Column<int>(nullable: false),
                    next_device_value_id = table.Column<int>(nullable: false),
                    min_value_ge_to = table.Column<int>(nullable: false),
                    least_to = table.Column<int>(nullable: false),
                    formula = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_value_change", x => x.device_change_id);
                    // Ties each change row to a function row; deleting a value type thus reaches
                    // these rows in two steps, value type to function to change.
                    table.ForeignKey(
                        name: "device_value_change_ibfk_1",
                        column: x => x.api_function_id,
                        principalTable: "shl_api_device_type_function",
                        principalColumn: "api_device_type_function_id",
                        onDelete: ReferentialAction.Cascade);
                    // A change row disappears when its source device value is deleted, whether
                    // that delete was direct or itself cascaded from shl_device,
                    // shl_aggregation_device or shl_api_device_value_type.
                    table.ForeignKey(
                        name: "device_value_change_ibfk_2",
                        column: x => x.device_value_id,
                        principalTable: "shl_device_value",
                        principalColumn: "device_value_id",
                        onDelete: ReferentialAction.Cascade);
                    // The only constraint that references device_value_next, which is why that
                    // table must exist before this one and may only be dropped after this one in
                    // Down.
                    table.ForeignKey(
                        name: "FK_device_value_change_device_value_next_next_device_value_id",
                        column: x => x.next_device_value_id,
                        principalTable: "device_value_next",
                        principalColumn: "value_id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Stores time-stamped readings per device value; unit_id is a plain integer without a
            // foreign key.
            migrationBuilder.CreateTable(
                name: "historic_device_value",
                columns: table => new
                {
                    hv_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    device_value_id = table.Column<int>(nullable: false),
                    value = table.Column<double>(nullable: false),
                    unit_id = table.Column<int>(nullable: false),
                    capture_time = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is composite with the generated hv_id first, so the key
                    // itself already tells rows apart and device_value_id adds the parent to it.
                    // Because device_value_id is the second column, lookups by device value alone
                    // cannot use this key, which is why a separate index on it is created below.
                    table.PrimaryKey("PK_historic_device_value", x => new { x.hv_id, x.device_value_id });
                    // Deleting a device value deletes its whole history.
                    table.ForeignKey(
                        name: "FK_historic_device_value_shl_device_value_device_value_id",
                        column: x => x.device_value_id,
                        principalTable: "shl_device_value",
                        principalColumn: "device_value_id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes are created after all tables so that every referenced table and column
            // already exists. This one and the next two cover the three foreign key columns of
            // device_value_change, so joins from it and cascade deletes from its parents can find
            // matching rows without a full scan.
            migrationBuilder.CreateIndex(
                name: "IX_device_value_change_api_function_id",
                table: "device_value_change",
                column: "api_function_id");

            migrationBuilder.CreateIndex(
                name: "IX_device_value_change_device_value_id",
                table: "device_value_change",
                column: "device_value_id");

            migrationBuilder.CreateIndex(
                name: "IX_device_value_change_next_device_value_id",
                table: "device_value_change",
                column: "next_device_value_id");

            // The only index in this migration that is not on a foreign key column; it speeds up
            // filtering device_value_next by value_categroy.
            migrationBuilder.CreateIndex(
                name: "IX_device_value_next_value_categroy",
                table: "device_value_next",
                column: "value_categroy");

            // Serves lookups of history rows by device value and the cascade from
            // shl_device_value, which the composite primary key cannot serve on its own.
            migrationBuilder.CreateIndex(
                name: "IX_historic_device_value_device_value_id",
                table: "historic_device_value",
                column: "device_value_id");

            // Index on the foreign key column of shl_api_device_type_function, used when a value
            // type is deleted and its function rows must be found.
            migrationBuilder.CreateIndex(
                name: "IX_shl_api_device_type_function_api_device_value_id",
                table: "shl_api_device_type_function",
                column: "api_device_value_id");

            // This index and the next two cover the three foreign key columns of shl_device_value,
            // which is filtered by aggregation device, by value type and by device.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_value_agg_device_id",
                table: "shl_device_value",
                column: "agg_device_id");

            migrationBuilder.CreateIndex(
                name: "IX_shl_device_value_api_device_value_id",
                table: "shl_device_value",
                column: "api_device_value_id");

            migrationBuilder.CreateIndex(
                name: "IX_shl_device_value_device_id",
                table: "shl_device_value",
                column: "device_id");
        }

        /// <summary>
        /// Löscht alle Tabellen in der richtigen Reihenfolge.
        /// </summary>
        /// <param name="migrationBuilder">Der MigrationBuilder zur Erstellung der DB-Objekte.</param>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down must drop referencing tables before the tables they reference, or MySQL rejects
            // the drop because of the foreign keys. The five standalone tables could go at any
            // point; the rest follow that order.
            migrationBuilder.DropTable(
                name: "connector_configuration");

            // Dropped early because it references shl_api_device_type_function, shl_device_value
            // and device_value_next, all of which are dropped later.
            migrationBuilder.DropTable(
                name: "device_value_change");

            // Must go before shl_device_value, the table its only foreign key references.
            migrationBuilder.DropTable(
                name: "historic_device_value");

            migrationBuilder.DropTable(
                name: "history_info");

            migrationBuilder.DropTable(
                name: "log_entry");

            // Dropped before shl_api_device_value_type, which it references, and after
            // device_value_change, which references it.
            migrationBuilder.DropTable(
                name: "shl_api_device_type_function");

            migrationBuilder.DropTable(
                name: "shl_adapter");

            migrationBuilder.DropTable(
                name: "shl_user");

            // Safe at this point only because device_value_change, the sole table that references
            // it, is already gone.
            migrationBuilder.DropTable(
                name: "device_value_next");

            // Both tables that referenced shl_device_value are already dropped, and its own three
            // principals follow after it.
            migrationBuilder.DropTable(
                name: "shl_device_value");

            // No remaining table references shl_device once shl_device_value is gone.
            migrationBuilder.DropTable(
                name: "shl_device");

            // Its only dependent, shl_device_value, was dropped two steps earlier.
            migrationBuilder.DropTable(
                name: "shl_aggregation_device");

            // Dropped last because both shl_api_device_type_function and shl_device_value
            // referenced it and both are gone by now.
            migrationBuilder.DropTable(
                name: "shl_api_device_value_type");
        }
    }
}
