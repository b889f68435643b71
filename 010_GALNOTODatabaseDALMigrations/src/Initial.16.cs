/*
 * Adds the KnxAdapters table to the database schema when the Initial migration is applied, with
 * columns for an adapter's addressing, identity, firmware details and network endpoint. The table
 * holds a foreign key into KnxAdapterSettings, so that table must already exist when this
 * CreateTable runs.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// Runs when the migration is applied and issues a single CreateTable call for KnxAdapters.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is generated by MySQL as an identity column, so inserts should leave it unset.
            // KnxAdapterSettingsId is nullable, so an adapter row can exist without linked
            // settings. Most descriptive fields are optional strings capped at 255 characters,
            // while Host is capped at 20. Port and IsUdpOnly are non-null integers, so every row
            // must supply them.
            migrationBuilder.CreateTable(
                name: "KnxAdapters",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    KnxAdapterSettingsId = table.Column<int>(nullable: true),
                    IndividualAddress = table.Column<int>(nullable: false),
                    ProgrammingMode = table.Column<int>(nullable: false),
                    AdapterId = table.Column<string>(maxLength: 255, nullable: true),
                    ProductId = table.Column<string>(maxLength: 255, nullable: true),
                    Serial = table.Column<string>(maxLength: 255, nullable: true),
                    HardwareMask = table.Column<string>(maxLength: 255, nullable: true),
                    SerialListString = table.Column<string>(maxLength: 255, nullable: true),
                    ManufacturerId = table.Column<string>(maxLength: 255, nullable: true),
                    DeviceDescriptorType = table.Column<string>(maxLength: 255, nullable: true),
                    Firmware = table.Column<string>(maxLength: 255, nullable: true),
                    FirmwareVersion = table.Column<string>(maxLength: 255, nullable: true),
                    FirmwareManufacturerSerial = table.Column<string>(maxLength: 255, nullable: true),
                    FirmwareCrc = table.Column<string>(maxLength: 255, nullable: true),
                    FirmwareSPSN = table.Column<string>(maxLength: 255, nullable: true),
                    FirmwareSA = table.Column<string>(maxLength: 255, nullable: true),
                    FirmwareAPSN = table.Column<string>(maxLength: 255, nullable: true),
                    FirmwareAA = table.Column<string>(maxLength: 255, nullable: true),
                    Host = table.Column<string>(maxLength: 20, nullable: true),
                    Port = table.Column<int>(maxLength: 6, nullable: false),
                    IsUdpOnly = table.Column<int>(maxLength: 1, nullable: false)
                },
                constraints: table =>
                {
                    // Id alone is the primary key, so each adapter row is found by its generated
                    // Id.
                    table.PrimaryKey("PK_KnxAdapters", x => x.Id);
                    // With cascade delete, removing a KnxAdapterSettings row also deletes every
                    // adapter pointing at it. Rows whose KnxAdapterSettingsId is null are not tied
                    // to any settings row.
                    table.ForeignKey(
                        name: "KnxAdapters_KnxAdapterSettingsId_IdFk",
                        column: x => x.KnxAdapterSettingsId,
                        principalTable: "KnxAdapterSettings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
