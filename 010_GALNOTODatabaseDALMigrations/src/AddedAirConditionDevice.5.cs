/*
 * Defines an Entity Framework Core migration for MySQL that adds storage for air conditioning
 * units and their readings, and seeds protocol type rows. Up first creates the
 * air_condition_device table, which links to the existing device table. It then creates
 * air_condition_device_value, which links to the unit table, and inserts 40 rows into
 * device_protocol_type. Last, it indexes the two foreign key columns and adds a unique index on
 * the Modbus address. Down drops the child table before its parent, then deletes the same 40
 * seeded rows one key at a time.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230718082329_AddedAirConditionDevice")]
    public partial class AddedAirConditionDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row is one air conditioning unit. MySQL fills its id as an auto-increment
            // column, so inserts leave it unset. The link to device may be null, so a unit can
            // exist without a device row. Name (up to 50 characters) and Modbus address are
            // required, description (up to 200) is optional, and the LD count is an unsigned
            // 64-bit value held as ulong.
            migrationBuilder.CreateTable(
                name: "air_condition_device",
                columns: table => new
                {
                    air_condition_device_id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    air_condition_device_device_id = table.Column<int>(type: "INT", nullable: true),
                    air_condition_device_modbus_address = table.Column<int>(type: "INT", nullable: false),
                    air_condition_device_name = table.Column<string>(type: "VARCHAR(50)", maxLength: 50, nullable: false),
                    air_condition_device_age_limit = table.Column<int>(type: "INT", nullable: false),
                    air_condition_device_description = table.Column<string>(type: "VARCHAR(200)", maxLength: 200, nullable: true),
                    air_condition_device_number_of_ld = table.Column<ulong>(type: "BIGINT UNSIGNED", nullable: false)
                },
                constraints: table =>
                {
                    // The constraint is named PRIMARY to match the name MySQL always gives a
                    // primary key index.
                    table.PrimaryKey("PRIMARY", x => x.air_condition_device_id);
                    // With Restrict, a device row that an air conditioning unit still references
                    // can't be deleted. The unit must be removed, or its device id set to null,
                    // first. Because the column is nullable, rows with a null device id are not
                    // checked against device at all.
                    table.ForeignKey(
                        name: "fk_air_condition_device_device1",
                        column: x => x.air_condition_device_device_id,
                        principalTable: "device",
                        principalColumn: "device_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Each row holds one set of values for a unit: an auto-increment id, the owning unit,
            // two INT timestamps and twelve LD readings. Every column except the id is nullable.
            // So a row may carry only some readings, or none, and the database does not require a
            // row to name a unit.
            migrationBuilder.CreateTable(
                name: "air_condition_device_value",
                columns: table => new
                {
                    value_id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    value_air_condition_device_id = table.Column<int>(type: "INT", nullable: true),
                    value_timestamp = table.Column<int>(type: "INT", nullable: true),
                    value_timestamp_local = table.Column<int>(type: "INT", nullable: true),
                    value_ld_desired_temperature = table.Column<int>(type: "INT", nullable: true),
                    value_ld_actual_temperature = table.Column<int>(type: "INT", nullable: true),
                    value_ld_actual_fan_speed = table.Column<int>(type: "INT", nullable: true),
                    value_ld_desired_fan_speed = table.Column<int>(type: "INT", nullable: true),
                    value_ld_hvac_mode = table.Column<int>(type: "INT", nullable: true),
                    value_ld_heating_control_value = table.Column<int>(type: "INT", nullable: true),
                    value_ld_relative_air_humidity = table.Column<int>(type: "INT", nullable: true),
                    value_ld_dew_point_temperature = table.Column<int>(type: "INT", nullable: true),
                    value_ld_power = table.Column<int>(type: "INT", nullable: true),
                    value_ld_actual_power_mode = table.Column<int>(type: "INT", nullable: true),
                    value_ld_window_opened = table.Column<int>(type: "INT", nullable: true),
                    value_ld_cold_hot_situation = table.Column<int>(type: "INT", nullable: true)
                },
                constraints: table =>
                {
                    // As in the parent table, the id is the only column that must be set, and
                    // MySQL generates it.
                    table.PrimaryKey("PRIMARY", x => x.value_id);
                    // With Cascade, deleting an air_condition_device row also deletes all of its
                    // value rows, so no readings are left pointing at a missing unit. Together
                    // with Restrict on the device link, a device can't be deleted while units
                    // refer to it, but a unit can be deleted and takes its values with it.
                    table.ForeignKey(
                        name: "fk_air_condition_device_value",
                        column: x => x.value_air_condition_device_id,
                        principalTable: "air_condition_device",
                        principalColumn: "air_condition_device_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Seeds 40 protocol types with fixed ids, each pairing a display name with a code
            // name. The ids are given explicitly, so they are the same in every database this
            // migration runs on, and data can refer to them by number. The list is not in id order
            // (15 follows 25, and 144 sits among the 170s), which has no effect on the result. If
            // any of these ids already exist and the id column is the table's key, this insert
            // fails.
            migrationBuilder.InsertData(
                table: "device_protocol_type",
                columns: new[] { "device_protocol_type_id", "device_protocol_type_friendly_name", "device_protocol_type_name" },
                values: new object[,]
                {
                    { 2, "BACnet/IP", "BACNET_IP" },
                    { 3, "BACnet/Ethernet", "BACNET_ETH" },
                    { 4, "BACnet/MSTP", "BACNET_MSTP" },
                    { 13, "802.11 - Wifi", "WL802_11" },
                    { 16, "Light", "LIGHT" },
                    { 17, "Light PWM", "LIGHT_PWM" },
                    { 18, "802.15.4 - Wireless", "WL802_15" },
                    { 19, "DLL-M-Bus-Wired", "DLL_M_BUS_WIRED" },
                    { 20, "DLL-M-Bus-Wireless", "DLL_M_BUS_WL" },
                    { 21, "Raw - Wireless", "RAW_WL" },
                    { 22, "Raw - Wired", "RAW_WRD" },
                    { 23, "DALI", "DALI" },
                    { 24, "DALI RGBW", "DALI_RGBW" },
                    { 25, "DALI CCT", "DALI_CCT" },
                    { 15, "802.11 - Modbus Master", "MODBUS_IP" },
                    { 174, "KNX Media tunneling", "KNX_MEDIUM" },
                    { 173, "RS-232", "RS232" },
                    { 172, "KNX IP - Routing", "KNX_IP_ROUTING" },
                    { 171, "BLE - Bluetooth Low Energy", "BLE" },
                    { 144, "OPC UA Ethernet", "OPC_UA_ETH" },
                    { 170, "RS-485", "RS485" },
                    { 169, "Modbus - Wired", "MODBUS_WRD" },
                    { 168, "Modbus - Wireless", "MODBUS_WL" },
                    { 145, "OPC UA Wifi", "OPC_UA_WIFI" },
                    { 175, "KNX RF", "KNX_RF" },
                    { 143, "OPC DA", "OPC_DA" },
                    { 136, "OPC Proxy", "OPC_PROXY" },
                    { 152, "Luxcontrol", "LUXCONTROL" },
                    { 139, "Private IP", "PRIVATE_IP" },
                    { 151, "IR-Remote Control", "IR" },
                    { 158, "Shelly HT Relais", "SHELLY_HT_RELAY" },
                    { 153, "Matrix Receiver", "MATRIX_RCV" },
                    { 176, "KNX TP1", "KNX_TP1" },
                    { 155, "Webservice I/O", "WEBSERVICE_IO" },
                    { 154, "Velbus", "VELBUS" },
                    { 137, "Philips Hue", "HUE" },
                    { 142, "DMX-Out-Universe-Master", "DMX_UNIVERSE_MASTER" },
                    { 189, "ADC Abyx", "ABYX_ADC" },
                    { 188, "THE TD", "THE_TD" },
                    { 187, "THE BD", "THE_BD" }
                });

            // Indexes the unit's device link so that lookups by device id, and the check Restrict
            // makes when a device is deleted, need not scan the whole table. The index name is the
            // foreign key's name plus _idx.
            migrationBuilder.CreateIndex(
                name: "fk_air_condition_device_device1_idx",
                table: "air_condition_device",
                column: "air_condition_device_device_id");

            // Setting unique: true makes MySQL reject a second unit with an address already in
            // use; for example, inserting address 5 twice fails on the second insert. Since the
            // column is NOT NULL, every unit has an address, so the rule covers all rows.
            migrationBuilder.CreateIndex(
                name: "air_condition_device_modbus_address_UNIQUE",
                table: "air_condition_device",
                column: "air_condition_device_modbus_address",
                unique: true);

            // Lets the readings of one unit be found by its id without a full scan, which also
            // serves the cascade delete from the parent table.
            migrationBuilder.CreateIndex(
                name: "fk_air_condition_device_value_idx",
                table: "air_condition_device_value",
                column: "value_air_condition_device_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The value table goes first because its foreign key points at air_condition_device,
            // and MySQL refuses to drop a table that a foreign key still references. Dropping a
            // table also removes its indexes, so the CreateIndex calls in Up need no separate
            // undo.
            migrationBuilder.DropTable(
                name: "air_condition_device_value");

            // With the value table gone, no table from this migration refers to this one any more.
            // Its unique and foreign key indexes are dropped with it.
            migrationBuilder.DropTable(
                name: "air_condition_device");

            // From here on, each call deletes one seeded row by device_protocol_type_id, in
            // ascending id order. The 40 keys are exactly the 40 ids inserted in Up. Each call
            // matches by key only, so a seeded row whose names were changed later is still
            // removed.
            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 13);

            // Id 15 was inserted out of order in Up but is deleted here in its ascending place.
            // Each delete stands alone, so the order does not change the outcome.
            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 15);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 25);

            // The ids jump from 25 to 136 because only the values seeded in Up are removed. Rows
            // with ids in between are left untouched.
            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 136);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 137);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 139);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 142);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 143);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 144);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 145);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 151);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 152);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 153);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 154);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 155);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 158);

            // If a row in another table still refers to one of these ids through a foreign key,
            // MySQL refuses that delete and Down stops with an error.
            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 168);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 169);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 170);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 171);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 172);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 173);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 174);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 175);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 176);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 187);

            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 188);

            // This is the last of the 40 seeded ids. After it, both tables and every protocol row
            // that Up added are gone.
            migrationBuilder.DeleteData(
                table: "device_protocol_type",
                keyColumn: "device_protocol_type_id",
                keyValue: 189);
        }
    }
}
