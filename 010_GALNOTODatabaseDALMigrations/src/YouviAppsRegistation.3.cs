/*
 * Defines an Entity Framework Core migration that builds nine MySQL tables when applied and drops
 * them again when reverted. Up creates each table with an auto-increment integer key, fixed column
 * positions and the utf8 character set. It links two child tables to their parents with cascading
 * foreign keys and then adds one index on each foreign-key column. Down removes the same tables,
 * dropping child tables before the tables they reference so that no constraint blocks a drop. The
 * migration is bound to the YouviEntities context and placed among other migrations by the
 * timestamped id in its Migration attribute.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201007082258_YouviAppsRegistation")]
    public partial class YouviAppsRegistation : Migration
    {
        /// <summary>
        /// Tables are created so that every referenced table exists before the table that points at
        /// it. apps comes before youvi_applications, and youvi_list comes before
        /// black_red_list_targets, because a foreign key cannot name a table that does not exist
        /// yet. The four hardware tables and youvi_clients have no foreign keys, so their place in
        /// the sequence could change freely. The Relational:ColumnOrder annotations count from 0
        /// and fix each column's position in the generated CREATE TABLE.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // app_id uses the identity strategy, so MySQL fills it with AUTO_INCREMENT values and
            // inserts should leave it unset. app_name is required and capped at 190 characters.
            // Both timestamps may be null, so a row can exist with neither date recorded.
            migrationBuilder.CreateTable(
                name: "apps",
                columns: table => new
                {
                    app_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 0)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    app_name = table.Column<string>(type: "varchar(190)", maxLength: 190, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 1),
                    created_at = table.Column<DateTime>(type: "datetime", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 2),
                    updated_at = table.Column<DateTime>(type: "datetime", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 3)
                },
                constraints: table =>
                {
                    // MySQL always names a table's primary key PRIMARY whatever name is passed, so
                    // every key in this migration uses that name.
                    table.PrimaryKey("PRIMARY", x => x.app_id);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Every cpu column except the key is nullable, so a row can hold only its generated
            // cpu_id with every measurement left empty. The two tinyint(1) columns are read as C#
            // int, but MySQL still stores a signed byte there, from -128 to 127. The (1) is only a
            // display width, so code writing these columns must stay inside that range.
            migrationBuilder.CreateTable(
                name: "cpu",
                columns: table => new
                {
                    cpu_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 0)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    architecture = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 1),
                    num_cores = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 2),
                    min_mhz = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 3),
                    cpu_max_mhz = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 4),
                    virtualization = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 5),
                    L1d = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 6),
                    L1i = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 7),
                    L2 = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 8),
                    L3 = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 9),
                    neon_instructions = table.Column<int>(type: "tinyint(1)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 10),
                    aes_ni_instructions = table.Column<int>(type: "tinyint(1)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 11)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.cpu_id);
                })
                .Annotation("MySql:CharSet", "utf8");

            // gpu follows the same pattern as cpu: a generated key followed by nullable strings
            // and integers. The string lengths are hard limits. For example, a model value longer
            // than 50 characters is rejected under strict SQL mode and truncated with a warning
            // otherwise.
            migrationBuilder.CreateTable(
                name: "gpu",
                columns: table => new
                {
                    gpu_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 0)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    gpu_vendor = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 1),
                    model = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 2),
                    gpu_cores = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 3),
                    msp = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 4),
                    gpu_max_mhz = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 5),
                    architecture = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 6),
                    vendor_id = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 7),
                    device_id = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 8),
                    revision = table.Column<int>(type: "int(11)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 9)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.gpu_id);
                })
                .Annotation("MySql:CharSet", "utf8");

            // The four memory measurements are bigint(20), mapped to C# long, so they can hold
            // values beyond the 2,147,483,647 ceiling of int(11). For example, 16 GiB counted in
            // bytes is 17,179,869,184, which would overflow int but fits here.
            migrationBuilder.CreateTable(
                name: "memory",
                columns: table => new
                {
                    memory_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 0)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    memory_total = table.Column<long>(type: "bigint(20)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 1),
                    memory_min_frequency = table.Column<long>(type: "bigint(20)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 2),
                    memory_max_frequency = table.Column<long>(type: "bigint(20)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 3),
                    memory_speed = table.Column<long>(type: "bigint(20)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 4)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.memory_id);
                })
                .Annotation("MySql:CharSet", "utf8");

            // total_storage_size_mb is decimal(18,2): 18 digits in all, 2 of them after the point.
            // The largest storable value is therefore 9,999,999,999,999,999.99, and an input such
            // as 512.345 is kept to two decimal places.
            migrationBuilder.CreateTable(
                name: "storage",
                columns: table => new
                {
                    storage_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 0)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    total_storage_size_mb = table.Column<decimal>(type: "decimal(18,2)", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 1)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.storage_id);
                })
                .Annotation("MySql:CharSet", "utf8");

            // youvi_list is the parent side of black_red_list_targets. All four of its columns are
            // non-null, so an insert must supply list_name, list_display_name and youvi_role, and
            // only id is generated.
            migrationBuilder.CreateTable(
                name: "youvi_list",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 0)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    list_name = table.Column<string>(type: "varchar(190)", maxLength: 190, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 1),
                    list_display_name = table.Column<string>(type: "varchar(190)", maxLength: 190, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 2),
                    youvi_role = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 3)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8");

            // youvi_list_id is non-null, so every target row must belong to exactly one list.
            // Creating the row before its list exists fails on the foreign key declared below.
            migrationBuilder.CreateTable(
                name: "black_red_list_targets",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 0)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    target_name = table.Column<string>(type: "varchar(190)", maxLength: 190, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 1),
                    display_name = table.Column<string>(type: "varchar(190)", maxLength: 190, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 2),
                    youvi_list_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 3)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // Cascade means that deleting a youvi_list row also deletes every
                    // black_red_list_targets row whose youvi_list_id matches its id. Inserting a
                    // youvi_list_id that names no existing list is refused.
                    table.ForeignKey(
                        name: "FK_black_red_list_targets_youvi_list_youvi_list_id",
                        column: x => x.youvi_list_id,
                        principalTable: "youvi_list",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // http_register and secure are smallint(6), mapped to C# short. Only secure has a
            // server default, the SQL literal '0', so it gets a value when an INSERT leaves it
            // out. http_register is non-null with no default and must always be supplied.
            // more_infos is an unbounded-length text column, limited only by MySQL's 65,535-byte
            // TEXT size, and is the only optional column in this table.
            migrationBuilder.CreateTable(
                name: "youvi_applications",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 0)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    application_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 1),
                    http_register = table.Column<short>(type: "smallint(6)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 2),
                    youvi_app_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 3),
                    youvi_app_tag = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 4),
                    more_infos = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 5),
                    secure = table.Column<short>(type: "smallint(6)", nullable: false, defaultValueSql: "'0'")
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 6)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // The constraint ties application_id to apps.app_id, and Cascade removes all
                    // youvi_applications rows for an app when that apps row is deleted.
                    // youvi_app_id and youvi_app_tag are plain required columns with no constraint
                    // on them.
                    table.ForeignKey(
                        name: "FK_youvi_applications_apps_application_id",
                        column: x => x.application_id,
                        principalTable: "apps",
                        principalColumn: "app_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // youvi_clients has no foreign keys and stands alone. ip_address is capped at 39
            // characters. That fits an IPv4 address, at most 15 characters, and a full IPv6
            // address written as eight four-digit hex groups joined by seven colons: 8×4+7=39.
            // Both role-name columns use the lengths 158 and 167 as given, and only the second is
            // required. hmac_key and timestamp may be null.
            migrationBuilder.CreateTable(
                name: "youvi_clients",
                columns: table => new
                {
                    youvi_client_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 0)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ip_address = table.Column<string>(type: "varchar(39)", maxLength: 39, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 1),
                    platform = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 2),
                    onwer_rollen_name = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 3),
                    youvi_rollen_name = table.Column<string>(type: "varchar(167)", maxLength: 167, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 4),
                    hmac_key = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 5),
                    timestamp = table.Column<DateTime>(type: "datetime", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("Relational:ColumnOrder", 6)
                },
                constraints: table =>
                {
                    // Only the generated key is enforced here. Nothing makes ip_address or the
                    // role names unique, so duplicate client rows are accepted.
                    table.PrimaryKey("PRIMARY", x => x.youvi_client_id);
                })
                .Annotation("MySql:CharSet", "utf8");

            // The two indexes are created after every table, each on a foreign-key column. Lookups
            // by list, and cascading deletes from youvi_list, can then find child rows without
            // scanning black_red_list_targets. The index names differ from the constraint names
            // given in CreateTable, and code that refers to either must use the right one.
            migrationBuilder.CreateIndex(
                name: "FK_black_red_list_targets_youvi_list_id",
                table: "black_red_list_targets",
                column: "youvi_list_id");

            // This index serves the same purpose for youvi_applications.application_id, which
            // cascading deletes from apps search on.
            migrationBuilder.CreateIndex(
                name: "FK_youvi_applications_apps_id",
                table: "youvi_applications",
                column: "application_id");
        }

        /// <summary>
        /// Down reverses Up. It drops black_red_list_targets before youvi_list and
        /// youvi_applications before apps, because MySQL refuses to drop a table that another
        /// table's foreign key still references. Dropping a table also drops its indexes, so the
        /// two indexes from Up need no separate DropIndex. All rows in the nine tables are lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This table goes first because it holds the foreign key into youvi_list. Dropping it
            // removes that constraint, which frees youvi_list to be dropped later.
            migrationBuilder.DropTable(
                name: "black_red_list_targets");

            migrationBuilder.DropTable(
                name: "cpu");

            migrationBuilder.DropTable(
                name: "gpu");

            migrationBuilder.DropTable(
                name: "memory");

            migrationBuilder.DropTable(
                name: "storage");

            // youvi_applications must be gone before apps, since its application_id constraint
            // still points at apps.app_id.
            migrationBuilder.DropTable(
                name: "youvi_applications");

            migrationBuilder.DropTable(
                name: "youvi_clients");

            migrationBuilder.DropTable(
                name: "youvi_list");

            // apps comes last; at this point no remaining table references it, so the drop
            // succeeds.
            migrationBuilder.DropTable(
                name: "apps");
        }
    }
}
