/*
 * Schema migration for a MySQL database: its Up step creates a table that holds named string
 * values per device, indexes that table by device, and seeds eight device rows into ShlDevices.
 * The attributes bind it to the YouviEntities context and give it a timestamped migration id,
 * which EF Core uses to order migrations and to record which ones have been applied.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210728125104_AddTunableData")]
    public partial class AddTunableData : Migration
    {
        /// <summary>
        /// Operations are queued on migrationBuilder and run in the order they are added, so the
        /// new table and its index exist before the seed inserts. The inserts touch only ShlDevices
        /// and do not rely on the new table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            {
                // Id is an auto-incremented MySQL identity column. Name and Value are nullable
                // strings capped at 50 characters, so each row holds one name/value pair for the
                // device given in DeviceId.
                migrationBuilder.CreateTable(
                    name: "ShlDeviceTunableData",
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        DeviceId = table.Column<int>(nullable: false),
                        Name = table.Column<string>(maxLength: 50, nullable: true),
                        Value = table.Column<string>(maxLength: 50, nullable: true)
                    },
                    constraints: table =>
                    {
                        // Id alone is the key, so one device can hold several rows, even rows with
                        // the same Name.
                        table.PrimaryKey("PK_ShlDeviceTunableData", x => x.Id);
                    });

                // The index is not unique by default, and it speeds up fetching all rows for one
                // DeviceId.
                migrationBuilder.CreateIndex(
                    name: "IX_ShlDeviceTunableData_DeviceId",
                    table: "ShlDeviceTunableData",
                    column: "DeviceId");

                // Each values row lines up by position with the 20 listed columns. Id, ApiDeviceId
                // and Order take the same number, so the battery voltage row uses 36 for all
                // three. ApiSubDeviceId is 0, MasterDevice is true, and every field except
                // DeviceName and DeviceType is null.
                migrationBuilder.InsertData(
                    table: "ShlDevices",
                    columns: new[] { "Id", "ApiDeviceId", "ApiSubDeviceId", "CommonName", "DeviceId", "DeviceName", "DeviceType", "EquipmentId", "FunctionName", "InstallationLocationId", "ManufactoringSerial", "ManufactoringType", "MasterDevice", "MinimalVersion", "Order", "PluginId", "RegistryId", "SoftwareVersion", "SubSystemName", "SystemName" },
                    values: new object[,]
                        {
                            { 36, 36, 0, null, null, "Battery voltage (7H)", "YOUVI.Device.HwBatteryVoltage", null, null, null, null, null, true, null, 36, null, null, null, null, null },
                            { 37, 37, 0, null, null, "Charging fuse status (2H)", "YOUVI.Device.chargingFuseStatus", null, null, null, null, null, true, null, 37, null, null, null, null, null },
                            { 38, 38, 0, null, null, "External fuse status", "YOUVI.Device.externalFuseStatus", null, null, null, null, null, true, null, 38, null, null, null, null, null },
                            { 39, 39, 0, null, null, "Main fuse status (10H)", "YOUVI.Device.mainFuseStatus", null, null, null, null, null, true, null, 39, null, null, null, null, null },
                            { 40, 40, 0, null, null, "Beacon Pairing (12H)", "YOUVI.Device.pairingSetBeacon", null, null, null, null, null, true, null, 40, null, null, null, null, null },
                            { 41, 41, 0, null, null, "Server address", "YOUVI.Device.OnlineStateConfig", null, null, null, null, null, true, null, 41, null, null, null, null, null }
                        });

                // Continues the explicit Id sequence with 42 and 43 in the same column order, so
                // any added row must keep that positional layout.
                migrationBuilder.InsertData(
                    table: "ShlDevices",
                    columns: new[] { "Id", "ApiDeviceId", "ApiSubDeviceId", "CommonName", "DeviceId", "DeviceName", "DeviceType", "EquipmentId", "FunctionName", "InstallationLocationId", "ManufactoringSerial", "ManufactoringType", "MasterDevice", "MinimalVersion", "Order", "PluginId", "RegistryId", "SoftwareVersion", "SubSystemName", "SystemName" },
                    values: new object[,]
                        {
                            { 42, 42, 0, null, null, "Crossing time (17H)", "YOUVI.Device.CrossingTime", null, null, null, null, null, true, null, 42, null, null, null, null, null },
                            { 43, 43, 0, null, null, "Intermediate protection time grid 1 (19H)", "YOUVI.Device.IntermediateProtectionTimeGrid1", null, null, null, null, null, true, null, 43, null, null, null, null, null }
                        });
            }
        }
    }
}
