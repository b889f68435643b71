/*
 * Builds the MySQL schema for device-to-client pairing, per-device values and their change
 * history, configuration backups, and configuration renewals with export status, through the
 * Entity Framework Core migrations API. Up creates six tables so that youvi_config_renewal exists
 * before the table whose foreign key points at it, then adds five secondary indexes. The tables
 * youvi_device and youvi_export_state_type are only referenced as foreign-key principals, so they
 * must already exist when Up runs. Down drops the same six tables, dependents before their
 * principals, and their indexes go with the tables.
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
    [Migration("20230602122826_AddedDeviceIdIndexYouviClientDeviceTable")]
    public partial class AddedDeviceIdIndexYouviClientDeviceTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // client_device_id is an auto-increment column, and client_id holds at most 176
            // characters. The two unique indexes made at the end of Up allow each device at most
            // one client and each client at most one device.
            migrationBuilder.CreateTable(
                name: "youvi_client_device",
                columns: table => new
                {
                    client_device_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_id = table.Column<int>(type: "int(11)", nullable: false),
                    client_id = table.Column<string>(type: "varchar(176)", maxLength: 176, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_client_device", x => x.client_device_id);
                });

            // Holds a history of values: several rows may share a device and value type, told
            // apart by value_change_id. youvi_device_value below keeps only one row per such pair.
            migrationBuilder.CreateTable(
                name: "youvi_device_value_change",
                columns: table => new
                {
                    device_id = table.Column<int>(type: "int(11)", nullable: false),
                    value_type_id = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    value_change_id = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    value_date_time = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    value_custom = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    value_number = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    value_string = table.Column<string>(type: "text", nullable: true),
                    value_text = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // With this composite key, device 5 and type 2 may hold change ids 1, 2 and 3
                    // as three rows, but inserting (5, 2, 3) a second time fails.
                    table.PrimaryKey("PK_youvi_device_value_change", x => new { x.device_id, x.value_type_id, x.value_change_id });
                });

            migrationBuilder.CreateTable(
                name: "youvi_device_value",
                columns: table => new
                {
                    device_id = table.Column<int>(type: "int(11)", nullable: false),
                    value_type_id = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    value_date_time = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    value_custom = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    value_number = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    value_string = table.Column<string>(type: "text", nullable: true),
                    value_text = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // Only device_id and value_type_id form the key, so a second value for device
                    // 5 and type 2 has to update the existing row, because an insert would violate
                    // the key.
                    table.PrimaryKey("PK_youvi_device_value", x => new { x.device_id, x.value_type_id });
                });

            // Each backup gets its own auto-increment id, so one device may keep many backups.
            // structure_version is capped at 177 characters.
            migrationBuilder.CreateTable(
                name: "youvi_device_config_backup",
                columns: table => new
                {
                    device_config_backup_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_id = table.Column<int>(type: "int(11)", nullable: false),
                    device_config_backup_date = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    structure_version = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    device_config = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_device_config_backup", x => x.device_config_backup_id);
                    // With cascade, deleting a youvi_device row deletes its backups instead of
                    // being blocked by them.
                    table.ForeignKey(
                        name: "youvi_device_config_backup_in_device_id",
                        column: x => x.device_id,
                        principalTable: "youvi_device",
                        principalColumn: "device_id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Created before youvi_config_renewal_export_status because that table's foreign key
            // points at config_renewal_id here.
            migrationBuilder.CreateTable(
                name: "youvi_config_renewal",
                columns: table => new
                {
                    config_renewal_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    description = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: true),
                    value_date_time = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    value_custom = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    value_number = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    value_string = table.Column<string>(type: "text", nullable: true),
                    value_text = table.Column<string>(type: "text", nullable: true),
                    device_id = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_config_renewal", x => x.config_renewal_id);
                    // Cascades from the device. Together with the cascade on the export status
                    // table, deleting a device removes its renewals and then their export status
                    // rows.
                    table.ForeignKey(
                        name: "youvi_config_renewal_in_device_id",
                        column: x => x.device_id,
                        principalTable: "youvi_device",
                        principalColumn: "device_id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "youvi_config_renewal_export_status",
                columns: table => new
                {
                    config_renewal_id = table.Column<int>(type: "int(11)", nullable: false),
                    export_state_type_id = table.Column<int>(type: "int(11)", nullable: false),
                    value_bool = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // Allows one export status row per pair of renewal and export state type.
                    table.PrimaryKey("PK_youvi_config_renewal_export_status", x => new { x.config_renewal_id, x.export_state_type_id });
                    table.ForeignKey(
                        name: "youvi_config_in_config_renewal_id",
                        column: x => x.config_renewal_id,
                        principalTable: "youvi_config_renewal",
                        principalColumn: "config_renewal_id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a youvi_export_state_type row removes every status row that refers
                    // to it.
                    table.ForeignKey(
                        name: "youvi_config_renewal_export_status_state_type_yocc_id",
                        column: x => x.export_state_type_id,
                        principalTable: "youvi_export_state_type",
                        principalColumn: "export_state_type_id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Makes the database reject a second row with the same client_id.
            migrationBuilder.CreateIndex(
                name: "client_id",
                table: "youvi_client_device",
                column: "client_id",
                unique: true);

            // Also unique, so a device_id appears at most once in youvi_client_device. The index
            // name device_id only has to be unique within this table.
            migrationBuilder.CreateIndex(
                name: "device_id",
                table: "youvi_client_device",
                column: "device_id",
                unique: true);

            // A non-unique index on the foreign-key column, so a device may have many renewals.
            // MySQL InnoDB needs an index on a foreign-key column, and naming it here fixes its
            // name.
            migrationBuilder.CreateIndex(
                name: "youvi_config_renewal_in_device_id_idx",
                table: "youvi_config_renewal",
                column: "device_id");

            // Gives the export_state_type_id foreign key its own index. The primary key starts
            // with config_renewal_id and cannot serve lookups on this column alone.
            migrationBuilder.CreateIndex(
                name: "youvi_config_renewal_export_status_state_type_yocc_id_idx",
                table: "youvi_config_renewal_export_status",
                column: "export_state_type_id");

            // Indexes the backup foreign key, so lookups and cascades by device_id can use the
            // index.
            migrationBuilder.CreateIndex(
                name: "youvi_device_config_backup_in_device_id_idx",
                table: "youvi_device_config_backup",
                column: "device_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up. youvi_client_device has no foreign keys, so it can be dropped at any
            // point in this sequence.
            migrationBuilder.DropTable(
                name: "youvi_client_device");

            // Dropped before youvi_config_renewal, which it references. Swapping the two would
            // fail on the foreign key.
            migrationBuilder.DropTable(
                name: "youvi_config_renewal_export_status");

            // Dropping a table also drops its indexes and foreign keys, so Down needs no DropIndex
            // or DropForeignKey calls.
            migrationBuilder.DropTable(
                name: "youvi_device_config_backup");

            migrationBuilder.DropTable(
                name: "youvi_device_value");

            migrationBuilder.DropTable(
                name: "youvi_device_value_change");

            // Dropped last, once the export status table that points at it is gone.
            migrationBuilder.DropTable(
                name: "youvi_config_renewal");
        }
    }
}
