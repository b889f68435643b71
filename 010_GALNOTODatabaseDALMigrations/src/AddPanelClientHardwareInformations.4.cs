/*
 * Defines an Entity Framework Core migration for MySQL that adds one table of panel client
 * hardware readings, keyed by an auto-incrementing integer. The migration runner calls Up to apply
 * it and Down to roll it back. Down removes everything Up created, so the two stay exact inverses.
 */
using System;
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
            // Most readings are nullable unsigned 64-bit columns, and the CLR type UInt64/ulong
            // maps to MySQL "bigint unsigned". Besides the key, only PanelFan and PanelUptime are
            // required. Inserts must therefore supply both of them, while the rest may be left
            // null. PanelUptime maps a TimeSpan to time(6), which MySQL limits to about ±838
            // hours. LastErrorTimeStamp keeps microseconds through datetime(6).
            migrationBuilder.CreateTable(
                name: "PanelClientHardwareInformations",
                columns: table => new
                {
                    PanelClientHardwareInformationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CiaAddr = table.Column<int>(type: "int", nullable: true),
                    PanelRunningTime24h = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelRunningTimeRestart = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    DeviceErrorCount = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelSoftwareVersion = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    LastErrorMessage = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                    LastErrorTimeStamp = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    PanelTimeDelayRC = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelRunningTime24hRestart = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelCPUTemperature = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelSDMemory = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelRam = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelFan = table.Column<int>(type: "int", nullable: false),
                    PanelUptime = table.Column<TimeSpan>(type: "time(6)", nullable: false),
                    PanelCPU = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelAuxBuildingDefinition = table.Column<int>(type: "int", nullable: true),
                    PanelMBAdr = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelInterfaceBridgeStart = table.Column<int>(type: "int", nullable: true),
                    PanelAuxBuildingFullRefreshActive = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelBuildingFullRefreshActive = table.Column<UInt64>(type: "bigint unsigned", nullable: true),
                    PanelMessageBusRBEnabled = table.Column<int>(type: "int", nullable: true),
                    PanelMBunit = table.Column<UInt64>(type: "bigint unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // The named key sits on the identity column and is the table's only
                    // constraint, with no foreign keys or indexes. The utf8mb4 annotation sets the
                    // table's default character set, which text columns added later inherit.
                    table.PrimaryKey("PK_PanelClientHardwareInformations", x => x.PanelClientHardwareInformationId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every stored row. Nothing else was created, so this
            // single call undoes Up.
            migrationBuilder.DropTable(
                name: "PanelClientHardwareInformations");
        }
    }
}
