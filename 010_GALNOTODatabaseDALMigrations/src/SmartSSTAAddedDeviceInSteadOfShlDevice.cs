/*
 * Replaces the ShlDevices table with a general Devices table and two side tables. Up drops
 * ShlDevices with its rows, then creates DeviceComSettings, Devices and ShlThermoDevices.
 * ShlThermoDevices shares its key with Devices through DeviceID. Down drops the three new tables,
 * the child table before Devices, and recreates ShlDevices with no rows.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SmartSSTAAddedDeviceInSteadOfShlDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ShlDevices is dropped with its rows, and nothing is copied into Devices.
            migrationBuilder.DropTable(
                name: "ShlDevices");

            // DeviceID here is auto-incremented and has no foreign key, so its values are not tied
            // to Devices ID.
            migrationBuilder.CreateTable(
                name: "DeviceComSettings",
                columns: table => new
                {
                    DeviceID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Destination = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "Destination address or prefix of destination address e.g. SHL device type number"),
                    IsConfigurable = table.Column<sbyte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceComSettings", x => x.DeviceID);
                });

            // Devices mirrors the ShlDevices fields, with ID, GroupAddress and StorageIndex in
            // place of ShlDeviceId, Identifier and DeviceStorageIndex. Location and State use the
            // store types LocationEnum and LoadStateEnum.
            migrationBuilder.CreateTable(
                name: "Devices",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    GroupAddress = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true),
                    Name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Description = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true),
                    LocationId = table.Column<int>(type: "int", nullable: false),
                    Location = table.Column<string>(type: "LocationEnum", maxLength: 100, nullable: false),
                    StorageIndex = table.Column<int>(type: "int", nullable: false),
                    State = table.Column<string>(type: "LoadStateEnum", maxLength: 100, nullable: false),
                    HasError = table.Column<sbyte>(type: "tinyint", nullable: false),
                    InitializationError = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Devices", x => x.ID);
                });

            // DeviceID is both the key and the link to Devices and is not generated. Each
            // ShlThermoDevices row must therefore name an existing device, and a device has at
            // most one such row; a row for device 7 requires Devices ID 7.
            migrationBuilder.CreateTable(
                name: "ShlThermoDevices",
                columns: table => new
                {
                    DeviceID = table.Column<int>(type: "int", nullable: false, comment: "The foreign key to the Device instance"),
                    TempMinValue = table.Column<float>(type: "float", nullable: false, comment: "Lower temperature limit when set to new value")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlThermoDevices", x => x.DeviceID);
                    // Cascade deletes the ShlThermoDevices row together with its Devices row.
                    table.ForeignKey(
                        name: "FK_ShlThermoDevices_Devices_DeviceID",
                        column: x => x.DeviceID,
                        principalTable: "Devices",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <summary>
        /// The rows held by the three new tables are lost when they are dropped.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "DeviceComSettings");

            // ShlThermoDevices goes before Devices because its foreign key points at Devices.
            migrationBuilder.DropTable(
                name: "ShlThermoDevices");

            migrationBuilder.DropTable(
                name: "Devices");

            // ShlDevices comes back with no rows, with InitializationError and the same
            // LocationEnum and LoadStateEnum store types that Devices used.
            migrationBuilder.CreateTable(
                name: "ShlDevices",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Description = table.Column<string>(type: "longtext", nullable: true),
                    DeviceStorageIndex = table.Column<int>(type: "int", nullable: false),
                    HasError = table.Column<sbyte>(type: "tinyint", nullable: false),
                    Identifier = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true),
                    InitializationError = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true),
                    Location = table.Column<string>(type: "LocationEnum", maxLength: 100, nullable: false),
                    LocationId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    State = table.Column<string>(type: "LoadStateEnum", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlDevices", x => x.ShlDeviceId);
                });
        }
    }
}
