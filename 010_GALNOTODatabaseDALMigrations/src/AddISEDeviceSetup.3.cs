/*
 * Creates the MySQL tables for ISE devices and their links to panels, and removes them again on
 * rollback. Up builds ISEDevice first, then the ISEDevicePanelRelation join table, whose foreign
 * keys point at ISEDevice and at an existing Panel table. It then seeds two devices and indexes
 * both foreign-key columns. Down drops the join table before ISEDevice, because the join table
 * references it.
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
    [Migration("20230607092508_AddISEDeviceSetup")]
    public partial class AddISEDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every Modbus setting is a non-nullable int, so each device row must carry a full set
            // of values; only Name may be null and is capped at 70 characters.
            migrationBuilder.CreateTable(
                name: "ISEDevice",
                columns: table => new
                {
                    Uid = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(70)", maxLength: 70, nullable: true),
                    ModbusType = table.Column<int>(type: "int(11)", nullable: false),
                    ModbusConnection = table.Column<int>(type: "int(11)", nullable: false),
                    ModbusAddress = table.Column<int>(type: "int(11)", nullable: false),
                    ModbusProtocol = table.Column<int>(type: "int(11)", nullable: false),
                    ModbusStopBits = table.Column<int>(type: "int(11)", nullable: false),
                    ModbusParity = table.Column<int>(type: "int(11)", nullable: false),
                    ModbusBaudRate = table.Column<int>(type: "int(11)", nullable: false),
                    ModbusTimeout = table.Column<int>(type: "int(11)", nullable: false),
                    ModbusByteOrder = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // Uid is the key that the relation table's foreign key and the seed rows both
                    // refer to.
                    table.PrimaryKey("PK_ISEDevice", x => x.Uid);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This must come after ISEDevice is created, since its foreign key needs that table to
            // exist. The Panel table must already be present as well.
            migrationBuilder.CreateTable(
                name: "ISEDevicePanelRelation",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ISEDeviceUid = table.Column<int>(type: "int(11)", nullable: false),
                    PanelUid = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // The surrogate Id is the only key. There is no unique constraint on the
                    // device and panel pair, so the same pair can be stored more than once.
                    table.PrimaryKey("PK_ISEDevicePanelRelation", x => x.Id);
                    // With cascade, deleting a device also deletes all of its panel links.
                    table.ForeignKey(
                        name: "FK_ISEDevicePanelRelation_ISEDevice_ISEDeviceUid",
                        column: x => x.ISEDeviceUid,
                        principalTable: "ISEDevice",
                        principalColumn: "Uid",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a panel likewise removes its links, but it leaves the devices
                    // themselves in place.
                    table.ForeignKey(
                        name: "FK_ISEDevicePanelRelation_Panel_PanelUid",
                        column: x => x.PanelUid,
                        principalTable: "Panel",
                        principalColumn: "Uid",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Both rows give Uid explicitly instead of using the identity column. They differ only
            // in ModbusType (1 versus 0) and in Name.
            migrationBuilder.InsertData(
                table: "ISEDevice",
                columns: new[] { "Uid", "ModbusAddress", "ModbusBaudRate", "ModbusByteOrder", "ModbusConnection", "ModbusParity", "ModbusProtocol", "ModbusStopBits", "ModbusTimeout", "ModbusType", "Name" },
                values: new object[,]
                {
                    { 1, 1, 2, 1, 0, 0, 0, 0, 250, 1, "ISE Device 1" },
                    { 2, 1, 2, 1, 0, 0, 0, 0, 250, 0, "ISE Device 2" }
                });

            // This index serves lookups of every panel linked to a given device.
            migrationBuilder.CreateIndex(
                name: "IX_ISEDevicePanelRelation_ISEDeviceUid",
                table: "ISEDevicePanelRelation",
                column: "ISEDeviceUid");

            // This index serves the reverse lookup, from a panel to its linked devices.
            migrationBuilder.CreateIndex(
                name: "IX_ISEDevicePanelRelation_PanelUid",
                table: "ISEDevicePanelRelation",
                column: "PanelUid");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The join table has to go first, because dropping ISEDevice while rows still
            // reference it would violate the foreign key.
            migrationBuilder.DropTable(
                name: "ISEDevicePanelRelation");

            // Only ISEDevice is dropped here, and Panel is left untouched.
            migrationBuilder.DropTable(
                name: "ISEDevice");
        }
    }
}
