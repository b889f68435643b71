/*
 * Extends a MySQL schema so that shl_device rows can point to a separate secc_device record, and
 * adds per-device tables for telegram scheduling and file-transfer settings. Up creates the
 * secc_device table first, then the two per-device tables, then adds the new shl_device columns,
 * index and foreign key. Down reverses this by dropping the foreign key before the tables and
 * columns it depends on. The DbContext attribute ties the migration to YouviEntities, and the
 * Migration attribute id places it in that context's migration sequence.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220805072527_AddMultipleSipAccountSupport")]
    public partial class AddMultipleSipAccountSupport : Migration
    {
        /// <summary>
        /// Creates the new objects in an order where each referenced table or column exists before
        /// anything points to it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // secc_device_id is an auto-increment identity, so inserts leave it out and MySQL
            // assigns the next value. Every other column is nullable, so a row may hold only the
            // generated id.
            migrationBuilder.CreateTable(
                name: "secc_device",
                columns: table => new
                {
                    secc_device_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    secc_device_name = table.Column<string>(type: "VARCHAR(32)", maxLength: 32, nullable: true, comment: "device name\r\nstandard only have one sip account with the same name as the device itself"),
                    name = table.Column<string>(type: "VARCHAR(64)", maxLength: 64, nullable: true, comment: "used for org name in TLS certificate or for the username in basic authentication as well as mqtt as device name in case tls / cert authentication is not used"),
                    password = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true, comment: "used for basic authentication and in case of mqtt for tls / cert authentication as well cert passphrase"),
                    securitykey = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true, comment: "random string send by devices in telegram to authenticate, typically every telegram contains this key, optional"),
                    isenabled = table.Column<int>(type: "int", nullable: true, comment: "flag whether devicename/cert/key is enabled or not", collation: "latin1_swedish_ci"),
                    available = table.Column<int>(type: "int", nullable: true, comment: "to be defined",collation: "latin1_swedish_ci")
                },
                constraints: table =>
                {
                    // The primary key must exist before the later foreign key can target
                    // secc_device_id.
                    table.PrimaryKey("PK_secc_device", x => x.secc_device_id);
                })
                .Annotation("MySql:CharSet", "latin1")
                .Annotation("Relational:Collation", "latin1_swedish_ci");

            migrationBuilder.CreateTable(
                name: "secc_datetime_telegram_sequence",
                columns: table => new
                {
                    secc_device_id = table.Column<int>(type: "int(11)", nullable: false),
                    sequence_number = table.Column<int>(type: "int(11)", nullable: true),
                    invoke_datetime = table.Column<DateTime>(type: "datetime", nullable: true),
                    modification_datetime = table.Column<DateTime>(type: "datetime", nullable: true),
                    cron_dateandtime = table.Column<string>(type: "VARCHAR(6)", maxLength: 6, nullable: true),
                    last_invoke_datetime = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The composite key lets one device hold several sequences, but not two with
                    // the same number. For example, rows (5,1) and (5,2) can coexist, while a
                    // second (5,1) is rejected.
                    table.PrimaryKey("PK_secc_datetime_telegram_sequence", x => new { x.secc_device_id, x.sequence_number });
                })
                .Annotation("MySql:CharSet", "latin1")
                .Annotation("Relational:Collation", "latin1_swedish_ci");

            // The column is nullable, so existing shl_device rows receive NULL and need no
            // backfill before the foreign key is added.
            migrationBuilder.AddColumn<int>(
                name: "secc_device_id",
                table: "shl_device",
                type: "int(11)",
                nullable: true,
                comment: "Foreign Key referencing Message Broker ( Connect Assistent)")
                .Annotation("MySql:CharSet", "latin1")
                .Annotation("Relational:Collation", "latin1_swedish_ci");

            // Existing rows also start with NULL here. Values longer than 256 characters do not
            // fit the VARCHAR(256) column.
            migrationBuilder.AddColumn<string>(
                name: "error",
                table: "shl_device",
                type: "VARCHAR(256)",
                maxLength: 256,
                nullable: true,
                comment: "last error occured for this device",
                collation: "latin1_swedish_ci");

            // The primary key is secc_device_id alone, so there is at most one settings row per
            // device id. Rows are matched to secc_device only by equal id values, since no foreign
            // key is declared on this table.
            migrationBuilder.CreateTable(
                name: "secc_device_file_transfer",
                columns: table => new
                {
                    secc_device_id = table.Column<int>(type: "int(11)", nullable: false),
                    upload_allow = table.Column<int>(type: "int(11)", nullable: true),
                    upload_force = table.Column<int>(type: "int(11)", nullable: true),
                    download_allow = table.Column<int>(type: "int(11)", nullable: true),
                    download_force = table.Column<int>(type: "int(11)", nullable: true),
                    factory_reset_allow = table.Column<int>(type: "int(11)", nullable: true),
                    factory_reset_force = table.Column<int>(type: "int(11)", nullable: true),
                    syslog_max_usage_percent = table.Column<int>(type: "int(11)", nullable: true),
                    syslog_dynamic = table.Column<int>(type: "int(11)", nullable: true),
                    allow_all_filenames_download = table.Column<int>(type: "int(11)", nullable: true),
                    allow_all_filesizes_download = table.Column<int>(type: "int(11)", nullable: true),
                    allow_all_filenames_upload = table.Column<int>(type: "int(11)", nullable: true),
                    allow_all_filesizes_upload = table.Column<int>(type: "int(11)", nullable: true),
                    final_state_upload_success = table.Column<int>(type: "int", nullable: true, defaultValueSql: "'1'"),
                    final_state_upload_error = table.Column<int>(type: "int", nullable: true, defaultValueSql: "'0'"),
                    start_sync_upl_download = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    // When an insert omits them, the defaults above give
                    // final_state_upload_success a value of 1 and final_state_upload_error a value
                    // of 0.
                    table.PrimaryKey("PK_secc_device_file_transfer", x => x.secc_device_id);
                })
                .Annotation("MySql:CharSet", "latin1")
                .Annotation("Relational:Collation", "latin1_swedish_ci");

            // InnoDB requires an index on a foreign-key column. Creating this named index first
            // means the following foreign key uses it instead of MySQL generating its own.
            migrationBuilder.CreateIndex(
                name: "IDX_shl_device_secc_device_id",
                table: "shl_device",
                column: "secc_device_id");

            // NoAction rejects deleting a secc_device row while any shl_device row still
            // references its id. Rows whose secc_device_id is NULL are not checked.
            migrationBuilder.AddForeignKey(
                name: "fk_shl_device_secc_device",
                table: "shl_device",
                column: "secc_device_id",
                principalTable: "secc_device",
                principalColumn: "secc_device_id",
                onDelete: ReferentialAction.NoAction);
        }

        /// <summary>
        /// Undoes Up, taking care of dependencies. The constraint goes first, then the tables, and
        /// finally the index and columns on shl_device.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key must be removed first, because MySQL will not drop secc_device or
            // the index while the constraint still depends on them.
            migrationBuilder.DropForeignKey(
                name: "fk_shl_device_secc_device",
                table: "shl_device");

            // Dropping this table succeeds only because the constraint that referenced it was
            // dropped just above.
            migrationBuilder.DropTable(
                name: "secc_device");

            migrationBuilder.DropTable(
                name: "secc_datetime_telegram_sequence");

            migrationBuilder.DropTable(
                name: "secc_device_file_transfer");

            // The index can be removed only after the foreign key is gone, since InnoDB keeps an
            // index that a foreign key still needs.
            migrationBuilder.DropIndex(
                name: "IDX_shl_device_secc_device_id",
                table: "shl_device");

            // Dropping the column discards every device's link to secc_device, so Down loses data
            // that Up does not restore.
            migrationBuilder.DropColumn(
                name: "secc_device_id",
                table: "shl_device");

            // Any stored error text for the devices is discarded along with this column.
            migrationBuilder.DropColumn(
                name: "error",
                table: "shl_device");
        }
    }
}
