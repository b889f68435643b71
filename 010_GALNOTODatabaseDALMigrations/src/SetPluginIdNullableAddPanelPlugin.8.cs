/*
 * Moves a MySQL schema forward and back through EF Core migrations. Up makes Plugin.PluginID
 * nullable, turns Plugin.ID into an auto-increment primary key, seeds Plugin rows with fixed IDs,
 * and creates and seeds a Panel table. Down reverses this: it deletes every seeded row by ID,
 * drops Panel, makes PluginID required again and removes auto-increment from Plugin.ID. Both
 * methods bracket the Plugin column changes by dropping and re-adding PK_Plugin on ID. The single
 * seeded row with ID 0 is written under a temporarily widened session sql_mode, so its statements
 * must run in the order shown on one connection.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210324132900_SetPluginIdNullableAddPanelPlugin")]
    public partial class SetPluginIdNullableAddPanelPlugin : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. The ID column must be auto-increment and keyed
        /// before the seed rows go in. The sql_mode change must wrap only the insert that contains
        /// ID 0. The Panel table must exist before any Panel rows are inserted. The later Plugin
        /// and Panel inserts are interleaved but touch separate tables, so their relative order
        /// does not change the result.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Removes the primary key so ID can be redefined; the same key name is restored on the
            // same column once both column changes are done.
            migrationBuilder.DropPrimaryKey(
                name: "PK_Plugin",
                table: "Plugin");

            // Only nullability changes: type and length stay varchar(255). The CharSet annotation
            // restates utf8 because MySQL rewrites the whole column definition when a column is
            // modified. After this, Plugin rows may be inserted without a PluginID.
            migrationBuilder.AlterColumn<string>(
                name: "PluginID",
                table: "Plugin",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldMaxLength: 255)
                .Annotation("MySql:CharSet", "utf8");

            // The IdentityColumn annotation makes ID an AUTO_INCREMENT column, so inserts that
            // omit ID, or pass 0 outside NO_AUTO_VALUE_ON_ZERO, get the next value from the table
            // counter. Explicit nonzero IDs, as in every seed below, are stored as given and push
            // the counter past the largest one. For example, after the last Plugin insert the next
            // generated ID is at least 111.
            migrationBuilder.AlterColumn<int>(
                name: "ID",
                table: "Plugin",
                maxLength: 11,
                nullable: false,
                oldClrType: typeof(int))
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Reinstates PK_Plugin on ID, now the auto-increment column. The explicit IDs below
            // must therefore be unique among themselves and against any rows already in the table;
            // a clash fails the insert and with it the migration.
            migrationBuilder.AddPrimaryKey(
                name: "PK_Plugin",
                table: "Plugin",
                column: "ID");

            // Saves the session's current sql_mode in a user variable so it can be put back after
            // the ID 0 insert. User variables and SESSION settings are per-connection, so this
            // statement and the next three only work if they share a connection.
            migrationBuilder.Sql("SET @OLD_PLUGIN_SQL_MODE = @@SESSION.sql_mode;");
            // Appends NO_AUTO_VALUE_ON_ZERO to the current mode without a stray comma: an empty
            // mode becomes 'NO_AUTO_VALUE_ON_ZERO', while 'STRICT_TRANS_TABLES' becomes
            // 'STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO'. Without this mode, MySQL treats an
            // inserted 0 in an AUTO_INCREMENT column as a request for a new value, so the "None"
            // row would get a generated ID instead of 0.
            migrationBuilder.Sql("SET SESSION sql_mode = IF(@@SESSION.sql_mode = '', 'NO_AUTO_VALUE_ON_ZERO', CONCAT(@@SESSION.sql_mode, ',NO_AUTO_VALUE_ON_ZERO'));");
            // The only Plugin seed that needs the widened mode, because it holds ID 0; its other
            // rows use explicit nonzero IDs and would be stored as given either way. Each value
            // tuple follows the columns array: ID, PluginID, PluginName.
            migrationBuilder.InsertData(
                table: "Plugin",
                columns: new[] { "ID", "PluginID", "PluginName" },
                values: new object[,]
                {
                    { 0, "None", "None" },
                    { 1, "YOUVI.WORKER.WebServiceConnector", "HTTP Connector" },
                    { 4, "YOUVI.WORKER.2CANConnector", "2CAN Connector" },
                    { 13, "YOUVI.WORKER.ModBusTcpConnector", "Modbus TCP Connector" },
                    { 16, "YOUVI.WORKER.KNXNetConnector", "KNX Connector" },
                    { 17, "YOUVI.WORKER.OPCDAConnector", "OPCDA Connector" },
                    { 18, "YOUVI.WORKER.OPCUAConnector", "OPC UA Connector" },
                    { 19, "YOUVI.WORKER.YASDIMasterConnector", "YASMIN Connector" }
                });
            // Restores the saved mode so the rest of the migration, and the session afterward, run
            // with the original settings.
            migrationBuilder.Sql("SET SESSION sql_mode = @OLD_PLUGIN_SQL_MODE;");

            // Panel has an auto-increment integer key and five further columns: Name and
            // FirmwareVersion as utf8 varchar(160), PanelTypeID as int(11), LastStateChange as
            // datetime, and HasError as tinyint(1), which is how the bool is stored. No column
            // allows null, so every Panel insert must supply all of them, as the seeds below do.
            migrationBuilder.CreateTable(
                name: "Panel",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(160)", maxLength: 160, nullable: false),
                    PanelTypeID = table.Column<int>(type: "int(11)", nullable: false),
                    LastStateChange = table.Column<DateTime>(type: "datetime", nullable: false),
                    HasError = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    FirmwareVersion = table.Column<string>(type: "varchar(160)", maxLength: 160, nullable: false)
                },
                constraints: table =>
                {
                    // Only ID is keyed; Name carries no unique constraint, which is why two seed
                    // rows below can both be named "Logviewer".
                    table.PrimaryKey("PK_Panel", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Panel seeds use explicit nonzero IDs, so they need no sql_mode change even though ID
            // is auto-increment. Each row has an empty FirmwareVersion, HasError set to true, the
            // same fixed LastStateChange and PanelTypeID 0. The column list here is alphabetical
            // after ID, so the values must follow that order rather than the table's column order.
            migrationBuilder.InsertData(
                table: "Panel",
                columns: new[] { "ID", "FirmwareVersion", "HasError", "LastStateChange", "Name", "PanelTypeID" },
                values: new object[,]
                {
                    { 139, "", true, new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "Plugins", (short)0 },
                    { 158, "", true, new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "TaldaLor Extension", (short)0 }
                });

            // Second Plugin batch, inserted after sql_mode is restored because none of its IDs is
            // 0. The IDs skip numbers such as 11, 14 and 20 to 23, so Plugin IDs are not
            // contiguous, and nothing in this migration assumes they are.
            migrationBuilder.InsertData(
                table: "Plugin",
                columns: new[] { "ID", "PluginID", "PluginName" },
                values: new object[,]
                {
                    { 10, "YOUVI.WORKER.SingleStoryActor", "Single Story Actor" },
                    { 12, "YOUVI.WORKER.ScenarioManagerConnector", "Scenario Manager Connector" },
                    { 15, "YOUVI.WORKER.JSONConnector", "JSON Connector" },
                    { 24, "YOUVI.WORKER.NoinFileStorer", "NDevice CSV FileStorer" },
                    { 26, "YOUVI.WORKER.NoinAlarmActor", "NDevice Alarm Actor" },
                    { 30, "YOUVI.WORKER.UivRibUnitConnector", "UIV RIB Connector" },
                    { 35, "YOUVI.WORKER.FileTransferActor", "File Transfer Actor" },
                    { 36, "YOUVI.WORKER.NotSpecified.FileTransferProvider", "File Transfer Provider" },
                    { 38, "YOUVI.WORKER.ModBusRTUMasterConnector", "Modbus RTU Connector" },
                    { 39, "YOUVI.WORKER.IUTMasterRTUDriver", "IUT Master RTU Driver" },
                    { 40, "YOUVI.WORKER.NoinMySQLStorer", "NDevice MySql Database" },
                    { 41, "YOUVI.WORKER.Nois.BACnetDriver", "NOIS BACnet Driver" },
                    { 42, "YOUVI.WORKER.Noin.Bacnet", "NDevice BACnet Driver" },
                    { 43, "YOUVI.WORKER.Noin.Snmp", "NDevice SNMP Driver" },
                    { 46, "YOUVI.WORKER.NoinForward", "NDevice Data Forwarder" },
                    { 47, "YOUVI.WORKER.NoinPLCValues", "NDevice PLC Values" },
                    { 50, "YOUVI.WORKER.NoinAnalyticsProvider", "NDevice Analytics Provider" },
                    { 54, "YOUVI.WORKER.Zewotherm.AlertingSender", "NDevice Zewotherm Alarm Sender" },
                    { 55, "YOUVI.WORKER.Noin.Actigy", "NDevice Actigy Energy" },
                    { 57, "YOUVI.WORKER.Zewotherm.OrderSender", "NDevice Zewotherm OrderSender" },
                    { 58, "YOUVI.WORKER.NoinEnergy", "NDevice Energy Manager" },
                    { 59, "YOUVI.WORKER.NoobBACnetMaster", "NOOB BACnet Master" },
                    { 60, "YOUVI.WORKER.NoobVirtualDevice", "NOOB Virtual Device" },
                    { 61, "YOUVI.WORKER.NoobWriteActor", "NOOB Write Actor" },
                    { 64, "YOUVI.WORKER.Entso-E", "NDevice Entso-E" },
                    { 65, "YOUVI.WORKER.Noin.InfluxDB", "NDevice InfluxDB Database" },
                    { 66, "YOUVI.WORKER.NoinFreshWaterModule", "Fresh Water Module" }
                });

            // Panel rows 231 and 230 are listed out of numeric order. With explicit IDs, insert
            // order does not affect the stored keys, and the counter ends above the largest Panel
            // ID inserted so far.
            migrationBuilder.InsertData(
                table: "Panel",
                columns: new[] { "ID", "FirmwareVersion", "HasError", "LastStateChange", "Name", "PanelTypeID" },
                values: new object[,]
                {
                    { 231, "", true, new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "System", (short)0 },
                    { 230, "", true, new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "Settings", (short)0 }
                });

            // Third and last Plugin batch, IDs 70 to 110 with gaps. After it, the Plugin
            // auto-increment counter is past 110 unless the table already held larger IDs. Each of
            // these IDs has a matching DeleteData call in Down.
            migrationBuilder.InsertData(
                table: "Plugin",
                columns: new[] { "ID", "PluginID", "PluginName" },
                values: new object[,]
                {
                    { 70, "YOUVI.WORKER.NoinPVPlant", "NDevice PV Plant" },
                    { 71, "YOUVI.WORKER.NoinBatteryStorage", "NDevice Battery Storage" },
                    { 72, "YOUVI.WORKER.NoinNetworkHealthMonitor", "NDevice Network Health Monitor" },
                    { 74, "YOUVI.WORKER.NoinMollieProvider", "NDevice Mollie Provider" },
                    { 76, "YOUVI.WORKER.NoinSensorFoxProvider", "NDevice SensorFox Provider" },
                    { 77, "YOUVI.WORKER.NoinPortainerProvider", "NDevice Portainer Provider" },
                    { 78, "YOUVI.WORKER.NoinWorstCasePricingProvider", "NDevice Worst Case Pricing Provider" },
                    { 79, "YOUVI.WORKER.NoinSlopeFilter", "NDevice Slope Filter" },
                    { 80, "YOUVI.WORKER.NoinMoistureCompensation", "NDevice Moisture Compensation" },
                    { 82, "YOUVI.WORKER.NoinMicrogridController", "NDevice Microgrid Controller" },
                    { 83, "YOUVI.WORKER.Noin.ModBusTcpCommon", "NDevice Modbus Common" },
                    { 84, "YOUVI.WORKER.Keba.xCharge", "KEBA xCharge" },
                    { 85, "YOUVI.WORKER.Noin.Modbus", "NDevice Modbus Driver" },
                    { 86, "YOUVI.WORKER.NoinRESTConnector", "NDevice REST Connector" },
                    { 87, "YOUVI.WORKER.NOIS.NoinBus", "NDevice Communication Bus" },
                    { 88, "YOUVI.WORKER.Noin.ENVERQuery", "NOIS ENVER Query" },
                    { 89, "YOUVI.WORKER.Noin.ENVERConfig", "NOIS ENVER Config" },
                    { 90, "YOUVI.WORKER.NoinModbusUnitConfig", "NDevice Modbus Unit Config" },
                    { 91, "YOUVI.WORKER.Noin.ModbusUnitQuery", "NDevice Modbus Unit Query" },
                    { 92, "YOUVI.WORKER.MICRO.Bus", "MICRO Bus" },
                    { 93, "YOUVI.WORKER.MICRO.Query", "MICRO Query" },
                    { 94, "YOUVI.WORKER.Noin.FroniusConfig", "NDevice Fronius Driver" },
                    { 95, "YOUVI.WORKER.NoinPVModbusUnitQuery", "NDevice PV Modbus Query" },
                    { 96, "YOUVI.WORKER.IUT.xCom", "IUT xCom" },
                    { 97, "YOUVI.WORKER.Noin.ModbusUnitConfig", "NDevice Modbus Config" },
                    { 98, "YOUVI.WORKER.Bernecker-Rainer.OPCUAC", "B&R OPC UA Connector" },
                    { 99, "YOUVI.WORKER.Noin.Zewotherm", "NOIS Zewotherm DTU" },
                    { 100, "YOUVI.WORKER.NOISNoinRestClient", "NDevice REST Client" },
                    { 101, "YOUVI.WORKER.NOIS.NoinMQTTClient", "NDevice MQTT Client" },
                    { 102, "YOUVI.WORKER.NOIS.NoinMQTTActuator", "NDevice MQTT Actuator" },
                    { 103, "YOUVI.WORKER.NOIS.NoinMQTTCreator", "NDevice MQTT Creator" },
                    { 104, "YOUVI.WORKER.NoinBacnetGetDriver", "NDevice BACnet Get Driver" },
                    { 105, "YOUVI.WORKER.NOIS.NoinBacnetSetDriver", "NDevice BACnet Set Driver" },
                    { 106, "YOUVI.WORKER.NoinBACnetWriteGeneric", "NDevice BACnet Write" },
                    { 107, "YOUVI.WORKER.NOIS.NoinPanelLogic", "NDevice Panel Logic" },
                    { 108, "YOUVI.WORKER.NOIS.PlantControl", "NDevice Plant Control" },
                    { 109, "YOUVI.WORKER.Nois.OpenATDrive", "NOIS Open AT BACnetDriver" },
                    { 110, "YOUVI.WORKER.Noin.PanelLoginWatchdog", "NDevice Panel Login Watchdog" }
                });

            // Last Panel batch, which moves the Panel counter past 332. Rows 300 and 332 share the
            // name "Logviewer" and differ only by ID, so a lookup by Name returns both.
            migrationBuilder.InsertData(
                table: "Panel",
                columns: new[] { "ID", "FirmwareVersion", "HasError", "LastStateChange", "Name", "PanelTypeID" },
                values: new object[,]
                {
                    { 300, "", true, new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "Logviewer", (short)0 },
                    { 310, "", true, new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "Data Server Plugin", (short)0 },
                    { 332, "", true, new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "Logviewer", (short)0 }
                });
        }

        /// <summary>
        /// Runs when the migration is rolled back. Rows are removed by key, one call at a time, and
        /// each call becomes a DELETE on a single ID; a row that is already gone matches nothing
        /// and raises no error. Seeded rows are deleted while both tables still exist, then Panel
        /// is dropped, and the Plugin columns are restored last.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes PK_Plugin before anything else. It stays absent through all the deletes and
            // column changes and is re-added on ID as the final step.
            migrationBuilder.DropPrimaryKey(
                name: "PK_Plugin",
                table: "Plugin");

            // Panel rows are deleted in a different order from their insertion: 231, 300, 310, 332
            // and 158 here, then 139 and 230 later. Because each call targets one key, the order
            // has no effect on which rows are removed.
            migrationBuilder.DeleteData(
                table: "Panel",
                keyColumn: "ID",
                keyValue: 231);

            migrationBuilder.DeleteData(
                table: "Panel",
                keyColumn: "ID",
                keyValue: 300);

            migrationBuilder.DeleteData(
                table: "Panel",
                keyColumn: "ID",
                keyValue: 310);

            migrationBuilder.DeleteData(
                table: "Panel",
                keyColumn: "ID",
                keyValue: 332);

            migrationBuilder.DeleteData(
                table: "Panel",
                keyColumn: "ID",
                keyValue: 158);

            // Deleting the ID 0 row needs no sql_mode change, because NO_AUTO_VALUE_ON_ZERO only
            // governs how inserted values in an AUTO_INCREMENT column are treated.
            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 4);

            // From here, the Plugin deletes walk the IDs of all three seed batches merged in
            // ascending numeric order, rather than batch by batch.
            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 15);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 26);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 30);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 35);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 36);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 38);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 39);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 40);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 41);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 42);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 43);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 46);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 47);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 50);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 54);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 55);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 57);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 58);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 59);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 60);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 61);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 64);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 65);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 66);

            // IDs 70 to 110 come from the third seed batch. Numbers missing from this run, such as
            // 73, 75 and 81, were never inserted by Up, so they have no delete.
            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 70);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 71);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 72);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 74);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 76);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 77);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 78);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 79);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 80);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 82);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 83);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 84);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 85);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 86);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 87);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 88);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 89);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 90);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 91);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 92);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 93);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 94);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 95);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 96);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 97);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 98);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 99);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 100);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 101);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 102);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 103);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 104);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 105);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 106);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 107);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 108);

            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 109);

            // Last Plugin delete; after it, no row seeded by Up remains in Plugin.
            migrationBuilder.DeleteData(
                table: "Plugin",
                keyColumn: "ID",
                keyValue: 110);

            // The last two Panel rows are removed after all Plugin rows. Together with the five
            // earlier Panel deletes, this covers every Panel row seeded by Up.
            migrationBuilder.DeleteData(
                table: "Panel",
                keyColumn: "ID",
                keyValue: 139);

            migrationBuilder.DeleteData(
                table: "Panel",
                keyColumn: "ID",
                keyValue: 230);

            // Drops Panel together with its structure, PK_Panel, and any rows added after seeding,
            // since the deletes above only targeted seeded IDs.
            migrationBuilder.DropTable(
                name: "Panel");

            // Makes PluginID required again. The defaultValue gives the column an empty-string
            // default, so after rollback, inserts that omit PluginID store "" rather than failing.
            migrationBuilder.AlterColumn<string>(
                name: "PluginID",
                table: "Plugin",
                type: "varchar(255)",
                maxLength: 255,
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "varchar(255)",
                oldMaxLength: 255,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8");

            // Sets ID back to int(11) and names the IdentityColumn strategy only as the old
            // annotation, so the generated change drops AUTO_INCREMENT. After rollback, inserts
            // must supply ID themselves.
            migrationBuilder.AlterColumn<int>(
                name: "ID",
                table: "Plugin",
                type: "int(11)",
                nullable: false,
                oldClrType: typeof(int),
                oldMaxLength: 11)
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // Restores PK_Plugin on ID as the last step, with the same name and column that were
            // dropped at the start of Down, so the table is keyed again when the rollback
            // completes.
            migrationBuilder.AddPrimaryKey(
                name: "PK_Plugin",
                table: "Plugin",
                column: "ID");
        }
    }
}
