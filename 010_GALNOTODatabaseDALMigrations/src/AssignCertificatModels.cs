/*
 * Creates three tables on upgrade, DeviceExecutableAssociations, ExecutableEntities and
 * ProcessLogs, and drops all three on downgrade. None of the three declares a foreign key, so they
 * are created and dropped independently. DeviceExecutableAssociations holds a device ID, an
 * executable ID and an Active flag. Nothing in the database ties ExecutableEntityID to a row of
 * ExecutableEntities.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AssignCertificatModels : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DeviceEntityID and ExecutableEntityID are plain required ints, and the database does
            // not check them against any table. Active is tinyint(1), the MySQL storage for a
            // bool.
            migrationBuilder.CreateTable(
                name: "DeviceExecutableAssociations",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceEntityID = table.Column<int>(type: "int", nullable: false),
                    ExecutableEntityID = table.Column<int>(type: "int", nullable: false),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // ID is the only key. No unique constraint covers the device and executable
                    // pair, so one pair may be stored more than once, each with its own Active
                    // flag.
                    table.PrimaryKey("PK_DeviceExecutableAssociations", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Md5Hash, Version and StreamedValue are required longtext columns here.
            // AssignCertificatModelsChanges makes Md5Hash and Version nullable. ExecutableDevice
            // is a SMALLINT, mapped to a C# short.
            migrationBuilder.CreateTable(
                name: "ExecutableEntities",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Md5Hash = table.Column<string>(type: "longtext", nullable: false),
                    Version = table.Column<string>(type: "longtext", nullable: false),
                    ExecutableDevice = table.Column<short>(type: "SMALLINT", nullable: false),
                    StreamedValue = table.Column<string>(type: "longtext", nullable: false)
                },
                constraints: table =>
                {
                    // ID is the identity key. AssignCertificatModelsChanges alters its seed.
                    table.PrimaryKey("PK_ExecutableEntities", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each ProcessLogs row records a process name, its state as text, a ManagementPid and
            // a creation timestamp. All four are required, and the ID is generated.
            migrationBuilder.CreateTable(
                name: "ProcessLogs",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ProcessName = table.Column<string>(type: "longtext", nullable: false),
                    ProcessState = table.Column<string>(type: "longtext", nullable: false),
                    ManagementPid = table.Column<int>(type: "int", nullable: false),
                    CreationTimestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProcessLogs", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Because no foreign keys link the three tables, dropping them in this order cannot
            // fail on a reference.
            migrationBuilder.DropTable(
                name: "DeviceExecutableAssociations");

            migrationBuilder.DropTable(
                name: "ExecutableEntities");

            // ProcessLogs is dropped last, together with every logged entry.
            migrationBuilder.DropTable(
                name: "ProcessLogs");
        }
    }
}
