/*
 * Builds a three-level MySQL schema: project_structure rows own shl rows, and each shl row can own
 * one shl_additional_data row. Up creates the tables principal-first so each foreign key finds its
 * referenced table, then adds the lookup indexes. Down drops them in the reverse order, dependents
 * before the table they reference. Every table is created with the utf8mb4 character set.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class InitializeYouviWebUser : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only this table's id uses an identity column, so the database assigns it; the other
            // two tables expect callers to supply their own ids. parent_id has no foreign key
            // here, so the database does not check the values it holds.
            migrationBuilder.CreateTable(
                name: "project_structure",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: true),
                    parent_id = table.Column<int>(type: "int", nullable: true),
                    description = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true),
                    type = table.Column<ulong>(type: "tinyint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // This key is the target of shl.project_structure_id, so it must exist before
                    // the shl table is created.
                    table.PrimaryKey("PK_project_structure", x => x.id);
                },
                comment: "PROJEKT_STRUKTUR")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Every shl row must point at an existing project_structure row, because
            // project_structure_id is not nullable.
            migrationBuilder.CreateTable(
                name: "shl",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    project_structure_id = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ip_software = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    serial_number = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    device_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl", x => x.id);
                    // With cascade, deleting a project_structure row removes its shl rows, and
                    // through the next table's cascade also their shl_additional_data rows.
                    table.ForeignKey(
                        name: "FK_shl_project_structure_id",
                        column: x => x.project_structure_id,
                        principalTable: "project_structure",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "SHL-Geräte")
                .Annotation("MySql:CharSet", "utf8mb4");

            // netpi_ip and shl_last_downtime may be null, while netpi_mac_address and netpi_serial
            // are required.
            migrationBuilder.CreateTable(
                name: "shl_additional_data",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    shl_id = table.Column<int>(type: "int", nullable: false),
                    netpi_mac_address = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    netpi_ip = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    netpi_serial = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    shl_last_downtime = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    has_certificate_expired = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    current_load = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_additional_data", x => x.id);
                    // Cascade removes the additional-data row when its shl row is deleted, so no
                    // rows are left without an owner.
                    table.ForeignKey(
                        name: "FK_shl_additional_data_shl_id",
                        column: x => x.shl_id,
                        principalTable: "shl",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Zusätzliche Daten pro SHL")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Non-unique, so several shl rows may share one device_id; the index only speeds
            // lookups by device.
            migrationBuilder.CreateIndex(
                name: "ix_device_id",
                table: "shl",
                column: "device_id");

            // The unique index allows at most one shl_additional_data row per shl; inserting a
            // second one for the same shl_id fails.
            migrationBuilder.CreateIndex(
                name: "ix_shl_id",
                table: "shl_additional_data",
                column: "shl_id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first because it references shl; MySQL will not drop a table that another
            // table's foreign key still references.
            migrationBuilder.DropTable(
                name: "shl_additional_data");

            migrationBuilder.DropTable(
                name: "shl");

            // Dropped last, after shl, whose foreign key pointed to it.
            migrationBuilder.DropTable(
                name: "project_structure");
        }
    }
}
