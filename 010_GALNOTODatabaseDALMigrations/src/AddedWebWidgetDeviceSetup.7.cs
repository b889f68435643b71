/*
 * Builds the tables and seed data for web widgets and the groups they belong to, in a MySQL
 * database through the Pomelo provider. Up creates the group table and fills it with 42 fixed
 * groups. It then creates the widget table, whose required foreign key points at a group, seeds 65
 * widget rows that each refer to one of those groups, and finally indexes that key column. The
 * order matters because groups must exist before widget rows can reference them. Down reverses the
 * work, dropping the dependent widget table before the group table.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedWebWidgetDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The group table holds an id, a name of at most 45 characters and an optional
            // description of up to 255. IdentityColumn makes the id AUTO_INCREMENT, and the
            // charset annotations on the columns and on the table store text as utf8mb4.
            migrationBuilder.CreateTable(
                name: "shl_web_widget_group",
                columns: table => new
                {
                    web_widget_group_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    groupname = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // The primary key is given an explicit name so that later migrations can refer
                    // to it by that name.
                    table.PrimaryKey("PK_shl_web_widget_group", x => x.web_widget_group_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Groups are seeded with explicit ids 1 to 42 instead of letting AUTO_INCREMENT pick
            // them, because the widget rows below refer to these exact ids. MySQL then continues
            // generating after the highest id inserted, so the next group added without an id gets
            // 43. Only the rows that give a description carry one; the rest store null.
            migrationBuilder.InsertData(
                table: "shl_web_widget_group",
                columns: new[] { "web_widget_group_id", "description", "groupname" },
                values: new object[,]
                {
                    { 1, "deprecated", "View" },
                    { 2, null, "System" },
                    { 3, null, "Device" },
                    { 4, null, "VPN" },
                    { 5, null, "Settings" },
                    { 6, null, "Ch-Modul" },
                    { 7, null, "Customer" },
                    { 8, null, "Wifi" },
                    { 9, null, "Ch-Value" },
                    { 10, null, "Timer" },
                    { 11, null, "Param" },
                    { 12, null, "Cron" },
                    { 13, null, "DeviceData" },
                    { 14, null, "DeviceChart" },
                    { 15, null, "WebWidget" },
                    { 16, "HUAWEI_IoTDA_Custom", "IoTDACustom" },
                    { 17, "HUAWEI_IoTDA_Basic", "IoTDABasic" },
                    { 18, null, "ModbusTCP" },
                    { 19, null, "ModbusRTU" },
                    { 20, null, "DNP3" },
                    { 21, null, "IEC870-5-104" },
                    { 22, null, "IEC870-5-101" },
                    { 23, null, "OPCUAClient" },
                    { 24, null, "MQTTMessageQueuingTelemetryTransport" },
                    { 25, null, "AWS_IoT" },
                    { 26, null, "IoT" },
                    { 27, null, "Azure" },
                    { 28, null, "SignalR" },
                    { 29, null, "Notifications" },
                    { 30, null, "GSM" },
                    { 31, null, "CANbus" },
                    { 32, null, "BACnet" },
                    { 33, null, "DAVID" },
                    { 34, null, "IEC61850" },
                    { 35, null, "KNXIP" },
                    { 36, null, "MTConnect" },
                    { 37, null, "OEG" },
                    { 38, null, "OPCDA" },
                    { 39, null, "Powerlink" },
                    { 40, null, "ProfinetIO" },
                    { 41, null, "S7" },
                    { 42, null, "SBO" }
                });

            // The widget table stores a name, an optional description, integer row and column
            // positions and an optional json layout. It also has two integer group columns:
            // groupname is plain data with no constraint here, while
            // shl_web_widget_group_web_widget_group_id is the column the foreign key below ties to
            // a group.
            migrationBuilder.CreateTable(
                name: "shl_web_widget",
                columns: table => new
                {
                    web_widget_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    groupname = table.Column<int>(type: "int", nullable: false),
                    widgetname = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    row = table.Column<int>(type: "int", nullable: false),
                    column = table.Column<int>(type: "int", nullable: false),
                    layout = table.Column<string>(type: "json", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    shl_web_widget_group_web_widget_group_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The widget id is the primary key and, like the group id, is filled by
                    // AUTO_INCREMENT unless a value is given.
                    table.PrimaryKey("PK_shl_web_widget", x => x.web_widget_id);
                    // This foreign key is required because its column is not nullable, and it
                    // cascades on delete. Removing a group row therefore also removes its widgets:
                    // deleting group 18 takes widgets 35 and 36 with it. Inserting a widget whose
                    // group id has no matching row fails.
                    table.ForeignKey(
                        name: "FK_shl_web_widget_shl_web_widget_group_shl_web_widget_group_id",
                        column: x => x.shl_web_widget_group_web_widget_group_id,
                        principalTable: "shl_web_widget_group",
                        principalColumn: "web_widget_group_id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeds widgets 13 through 77 with fixed ids. Every row has row and column 0, no
            // description and no layout, groupname 29, and a group key that must match a seeded
            // group. For example, row 35 (ModbusTCPDiagInfoNotify) carries key 18, which resolves
            // to the ModbusTCP group, and rows 13 and 14 carry 7, the Customer group. Each value
            // array follows the order of the columns array, so reordering one without the other
            // shifts data into the wrong columns.
            migrationBuilder.InsertData(
                table: "shl_web_widget",
                columns: new[] { "web_widget_id", "column", "description", "groupname", "layout", "row", "shl_web_widget_group_web_widget_group_id", "widgetname" },
                values: new object[,]
                {
                    { 13, 0, null, 29, null, 0, 7, "MessagesNotify" },
                    { 14, 0, null, 29, null, 0, 7, "NotificationNotify" },
                    { 15, 0, null, 29, null, 0, 10, "DeviceTimerNotify" },
                    { 16, 0, null, 29, null, 0, 10, "BaseTimerNotify" },
                    { 17, 0, null, 29, null, 0, 9, "BaseiecDateTypeValueChangeNotify" },
                    { 18, 0, null, 29, null, 0, 9, "ChannelValueChangeNotify" },
                    { 19, 0, null, 29, null, 0, 6, "ChannelDateTimeTelegramNotify" },
                    { 20, 0, null, 29, null, 0, 6, "TriggerTelegramNotify" },
                    { 21, 0, null, 29, null, 0, 6, "LastReceivedTelegramNotify" },
                    { 22, 0, null, 29, null, 0, 27, "DeviceDynamicInfosNotify" },
                    { 23, 0, null, 29, null, 0, 27, "DeviceInfoNotify" },
                    { 24, 0, null, 29, null, 0, 27, "DeviceSystemInfoNotify" },
                    { 25, 0, null, 29, null, 0, 27, "DeviceUptimeChangeNotify" },
                    { 26, 0, null, 29, null, 0, 11, "ParameterBoolChangedNotify" },
                    { 27, 0, null, 29, null, 0, 11, "ParameterFloatChangeNotify" },
                    { 28, 0, null, 29, null, 0, 11, "ParameterStringChangedNotify" },
                    { 29, 0, null, 29, null, 0, 25, "AWSapiResultChangeNotify" },
                    { 30, 0, null, 29, null, 0, 25, "AWSconnectionStatusChangeNotify" },
                    { 31, 0, null, 29, null, 0, 25, "AWSdebugInfoChangeNotify" },
                    { 32, 0, null, 29, null, 0, 25, "AWSsigninAttributesNotify" },
                    { 33, 0, null, 29, null, 0, 12, "CronScriptsChangedNotify" },
                    { 34, 0, null, 29, null, 0, 12, "ScriptValueChangeNotify" },
                    { 35, 0, null, 29, null, 0, 18, "ModbusTCPDiagInfoNotify" },
                    { 36, 0, null, 29, null, 0, 18, "ModbusTCPTelegramNotify" },
                    { 37, 0, null, 29, null, 0, 19, "ModbusRTUDiagInfoNotify" },
                    { 38, 0, null, 29, null, 0, 19, "ModbusRTUTelegramNotify" },
                    { 39, 0, null, 29, null, 0, 20, "DNP3DiagInfoNotify" },
                    { 40, 0, null, 29, null, 0, 20, "DNP3TelegramNotify" },
                    { 41, 0, null, 29, null, 0, 21, "IEC104DiagInfoNotify" },
                    { 42, 0, null, 29, null, 0, 21, "IEC104TelegramNotify" },
                    { 43, 0, null, 29, null, 0, 22, "IEC101DiagInfoNotify" },
                    { 44, 0, null, 29, null, 0, 22, "IEC101TelegramNotify" },
                    { 45, 0, null, 29, null, 0, 23, "OPCUArequestAttributesNotify" },
                    { 46, 0, null, 29, null, 0, 23, "OPCUATelegramNotify" },
                    { 47, 0, null, 29, null, 0, 24, "MQTTclientDisconnectNotify" },
                    { 48, 0, null, 29, null, 0, 24, "MQTTclientInfoNotify" },
                    { 49, 0, null, 29, null, 0, 24, "MQTTlogMessageNotify" },
                    { 50, 0, null, 29, null, 0, 24, "MQTTTelegramNotify" },
                    { 51, 0, null, 29, null, 0, 26, "IoTconnectionStatusChangeNotify" },
                    { 52, 0, null, 29, null, 0, 26, "IoTdebugInfoChangeNotify" },
                    { 53, 0, null, 29, null, 0, 26, "IoTsigninAttributesNotify" },
                    { 54, 0, null, 29, null, 0, 26, "IoTapiResultChangeNotify" },
                    { 55, 0, null, 29, null, 0, 28, "WebDevicesViewNotify" },
                    { 56, 0, null, 29, null, 0, 28, "WebDevicesInformationNotify" },
                    { 57, 0, null, 29, null, 0, 28, "WebWidgetSaveChangeNotify" },
                    { 58, 0, null, 29, null, 0, 30, "GSMInformationNotify" },
                    { 59, 0, null, 29, null, 0, 31, "CANbusTelegramNotify" },
                    { 60, 0, null, 29, null, 0, 32, "BACnetChannelInfoNotify" },
                    { 61, 0, null, 29, null, 0, 32, "BACnetTelegramNotify" },
                    { 62, 0, null, 29, null, 0, 33, "DAVIDTelegramNotify" },
                    { 63, 0, null, 29, null, 0, 34, "IEC61850ChannelInfoNotify" },
                    { 64, 0, null, 29, null, 0, 34, "IEC61850TelegramNotify" },
                    { 65, 0, null, 29, null, 0, 35, "KNXIPTelegramNotify" },
                    { 66, 0, null, 29, null, 0, 36, "MTConnectChannelInfoNotify" },
                    { 67, 0, null, 29, null, 0, 36, "MTConnectTelegramNotify" },
                    { 68, 0, null, 29, null, 0, 37, "OEGApiResultNotify" },
                    { 69, 0, null, 29, null, 0, 37, "OEGResultItemsNotify" },
                    { 70, 0, null, 29, null, 0, 37, "OEGZoneChangeNotify" },
                    { 71, 0, null, 29, null, 0, 38, "OPCDAConnectionStatusNotify" },
                    { 72, 0, null, 29, null, 0, 38, "OPCDATelegramNotify" },
                    { 73, 0, null, 29, null, 0, 39, "PowerlinkStSettingsChangedNotify" },
                    { 74, 0, null, 29, null, 0, 39, "PowerlinkTelegramNotify" },
                    { 75, 0, null, 29, null, 0, 40, "ProfinetIOTelegramNotify" },
                    { 76, 0, null, 29, null, 0, 41, "S7TelegramNotify" },
                    { 77, 0, null, 29, null, 0, 42, "SBOTelegramNotify" }
                });

            // Adds a named index on the foreign key column, so that looking up the widgets of a
            // group, and the cascade delete, can use an index instead of scanning the table.
            migrationBuilder.CreateIndex(
                name: "fk_shl_web_widget_shl_web_widget_group1_idx",
                table: "shl_web_widget",
                column: "shl_web_widget_group_web_widget_group_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The widget table is dropped first because MySQL refuses to drop the group table
            // while a foreign key from widgets still references it.
            migrationBuilder.DropTable(
                name: "shl_web_widget");

            // Dropping the group table also discards its seeded rows, so running Up again can
            // insert ids 1 to 42 without key conflicts.
            migrationBuilder.DropTable(
                name: "shl_web_widget_group");
        }
    }
}
