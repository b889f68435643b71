/*
 * Adds a lookup table of device versions and three tables of hardware snapshots (CPU, memory,
 * drive) for panel clients, avm clients and shl devices. Up creates devices_version first because
 * the avm and shl tables hold foreign keys to it, then indexes those foreign-key columns. Down
 * drops the dependent tables before devices_version. The panel table is keyed by client id alone
 * and has no link to devices_version, while the avm and shl tables are keyed per client and
 * version. Every table uses the utf8mb4 character set.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241105083509_AddPanelClientHardwareInformations")]
    public partial class AddPanelClientHardwareInformations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The database generates id_device_version on insert through the identity strategy, so
            // callers leave it unset. This table must exist before the two tables whose foreign
            // keys reference it.
            migrationBuilder.CreateTable(
                name: "devices_version",
                columns: table => new
                {
                    id_device_version = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_version_name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    device_version_description = table.Column<string>(type: "varchar(400)", maxLength: 400, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_devices_version", x => x.id_device_version);
                    // The alternate key makes device_version_name unique, so inserting a second
                    // row with the same name as an existing row fails.
                    table.UniqueConstraint("AK_devices_version_device_version_name", x => x.device_version_name);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds one row per panel client. id_panel_client has no generation strategy, so the
            // caller must supply it. Byte counts are unsigned 64-bit and cannot be negative. The
            // percent columns are plain nullable ints with no range constraint.
            migrationBuilder.CreateTable(
                name: "panel_client_hardware_informations",
                columns: table => new
                {
                    id_panel_client = table.Column<int>(type: "int(11)", nullable: false),
                    cpu_is_compatible_with_taldalor = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    cpu_type = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true),
                    total_memory_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    used_memory_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    available_memory_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    total_drive_size_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    free_drive_size_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    used_drive_size_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    used_memory_percent = table.Column<int>(type: "int(11)", nullable: true),
                    used_memory_by_user_percent = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the client id alone, so a panel client can never have two rows,
                    // whatever hardware it reports.
                    table.PrimaryKey("PK_panel_client_hardware_informations", x => x.id_panel_client);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "avm_client_hardware_informations",
                columns: table => new
                {
                    id_avm_client = table.Column<int>(type: "int(11)", nullable: false),
                    id_fk_devices_version = table.Column<int>(type: "int(11)", nullable: false),
                    cpu_is_compatible_with_taldalor = table.Column<sbyte>(type: "tinyint(1)", nullable: true),
                    cpu_type = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true),
                    total_memory_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    used_memory_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    available_memory_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    total_drive_size_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    free_drive_size_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    used_drive_size_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    used_memory_percent = table.Column<int>(type: "int(11)", nullable: true),
                    used_memory_by_user_percent = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // The composite key allows one row per client per device version. For example,
                    // rows (7, 1) and (7, 2) can coexist, but a second (7, 1) is rejected.
                    table.PrimaryKey("PK_avm_client_hardware_informations", x => new { x.id_avm_client, x.id_fk_devices_version });
                    // Only onUpdate is set, so onDelete keeps EF Core's default of no action.
                    // Deleting a devices_version row that is still referenced here is refused,
                    // while changing its id cascades into id_fk_devices_version.
                    table.ForeignKey(
                        name: "FK_devices_version_avm_client_hardware_informations",
                        column: x => x.id_fk_devices_version,
                        principalTable: "devices_version",
                        principalColumn: "id_device_version",
                        onUpdate: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Has the same layout as the avm table, except that the version column is named
            // device_version and the CPU flag maps to bool.
            migrationBuilder.CreateTable(
                name: "shl_device_hardware_informations",
                columns: table => new
                {
                    id_shl_device = table.Column<int>(type: "int(11)", nullable: false),
                    device_version = table.Column<int>(type: "int(11)", nullable: false),
                    cpu_is_compatible_with_taldalor = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    cpu_type = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true),
                    total_memory_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    used_memory_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    available_memory_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    total_drive_size_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    free_drive_size_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    used_drive_size_in_byte = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    used_memory_percent = table.Column<int>(type: "int(11)", nullable: true),
                    used_memory_by_user_percent = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device_hardware_informations", x => new { x.id_shl_device, x.device_version });
                    // Unlike the avm link, this one cascades on delete, so removing a version row
                    // also deletes its shl rows. That delete still fails if avm rows reference the
                    // same version, and updates keep the default of no action.
                    table.ForeignKey(
                        name: "FK_devices_version_shl_device_hardware_informations",
                        column: x => x.device_version,
                        principalTable: "devices_version",
                        principalColumn: "id_device_version",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The version column is the second part of the composite primary key, so that key
            // cannot serve lookups by version alone. MySQL needs an index that leads with the
            // foreign-key column, and this index supplies it.
            migrationBuilder.CreateIndex(
                name: "IX_avm_client_hardware_informations_id_fk_devices_version",
                table: "avm_client_hardware_informations",
                column: "id_fk_devices_version");

            // The reason is the same as for the avm index: device_version sits second in the shl
            // composite key.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_hardware_informations_device_version",
                table: "shl_device_hardware_informations",
                column: "device_version");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dependent tables are dropped first, because MySQL refuses to drop devices_version
            // while other tables still hold foreign keys to it.
            migrationBuilder.DropTable(
                name: "avm_client_hardware_informations");

            // The panel table has no foreign keys, so its position in this drop sequence does not
            // matter.
            migrationBuilder.DropTable(
                name: "panel_client_hardware_informations");

            migrationBuilder.DropTable(
                name: "shl_device_hardware_informations");

            // Dropped last, once no remaining table references it.
            migrationBuilder.DropTable(
                name: "devices_version");
        }
    }
}
