/*
 * Up adds a nullable PropertyStorageTableId column to topology_oms_device, then creates
 * energy_monitoring_setup and its child table energy_zone, which references it through a cascading
 * foreign key, and finally indexes both tables. Down undoes the same steps in reverse order: child
 * table first, then parent, then the column.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    ///  <inheritdoc />
    public partial class AddEnergyMonitoringSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing device rows need no default value and
            // simply hold NULL. No foreign key or index is attached to it here.
            migrationBuilder.AddColumn<int>(
                name: "PropertyStorageTableId",
                table: "topology_oms_device",
                type: "INT(32)",
                nullable: true);

            // Id is an identity column, so MySQL assigns it on insert. InternalName has no
            // explicit maxLength, only the VARCHAR(64) store type.
            migrationBuilder.CreateTable(
                name: "energy_monitoring_setup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT(32)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "VARCHAR(128)", maxLength: 128, nullable: false),
                    InternalName = table.Column<string>(type: "VARCHAR(64)", nullable: false),
                    Icon = table.Column<int>(type: "INT(32)", nullable: true),
                    ColorHex = table.Column<string>(type: "LONGTEXT", nullable: true),
                    IsArchived = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    Created = table.Column<DateTime>(type: "DATETIME(6)", nullable: false),
                    Modified = table.Column<DateTime>(type: "DATETIME(6)", nullable: false),
                    ModificationCounter = table.Column<int>(type: "INT(32)", nullable: false)
                },
                constraints: table =>
                {
                    // The key must exist before energy_zone is created, because that table's
                    // foreign key points at this Id column.
                    table.PrimaryKey("PK_energy_monitoring_setup", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Every zone must belong to a setup, because EnergyMonitoringSetupTableId is not
            // nullable.
            migrationBuilder.CreateTable(
                name: "energy_zone",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT(32)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    EnergyMonitoringSetupTableId = table.Column<int>(type: "INT(32)", nullable: false),
                    Name = table.Column<string>(type: "VARCHAR(128)", maxLength: 128, nullable: false),
                    Icon = table.Column<int>(type: "INT(32)", nullable: true),
                    ColorHex = table.Column<string>(type: "LONGTEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INT(32)", nullable: false)
                },
                constraints: table =>
                {
                    // SortOrder is a plain non-null integer, so ordering zones within a setup is
                    // left to whatever code writes this value.
                    table.PrimaryKey("PK_energy_zone", x => x.Id);
                    // With cascade, deleting one setup row that has three zones removes four rows
                    // in total.
                    table.ForeignKey(
                        name: "FK_energy_zone_energy_monitoring_setup_EnergyMonitoringSetupTa~",
                        column: x => x.EnergyMonitoringSetupTableId,
                        principalTable: "energy_monitoring_setup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // A second setup with the same InternalName is rejected on insert, even when the
            // existing row has IsArchived set.
            migrationBuilder.CreateIndex(
                name: "UQ_InternalName",
                table: "energy_monitoring_setup",
                column: "InternalName",
                unique: true);

            // This index supports looking up a setup's zones and the cascade deletes that run on
            // that lookup.
            migrationBuilder.CreateIndex(
                name: "IX_energy_zone_EnergyMonitoringSetupTableId",
                table: "energy_zone",
                column: "EnergyMonitoringSetupTableId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The zones are dropped first because their foreign key still references
            // energy_monitoring_setup.
            migrationBuilder.DropTable(
                name: "energy_zone");

            migrationBuilder.DropTable(
                name: "energy_monitoring_setup");

            // Dropping the column discards any values stored in it.
            migrationBuilder.DropColumn(
                name: "PropertyStorageTableId",
                table: "topology_oms_device");
        }
    }
}
