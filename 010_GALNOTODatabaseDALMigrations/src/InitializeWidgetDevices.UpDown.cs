/*
 * Creates and removes the database schema for devices, widgets, device parameters, telegrams and
 * periodic timers as an Entity Framework Core migration. Up creates eleven tables, adds indexes on
 * foreign-key columns, then seeds parameter names, per-device parameter values, three widgets and
 * the telegram type list. Down drops the same eleven tables, which also discards the seeded rows.
 * Tables that others point to by foreign key are created before their dependents and dropped after
 * them, so both methods rely on the order of their calls.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class InitializeWidgetDevices : Migration
    {
        /// <summary>
        /// Runs the steps in dependency order: all tables first, with Shl_Device, Shl_TelegramType
        /// and Shl_Widget created before the tables whose foreign keys name them, then indexes,
        /// then seed data. Moving a dependent table above its principal would fail when the foreign
        /// key is created.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No foreign key in this migration points at Shl_Category, so widgets can carry
            // CategoryId values without matching rows here.
            migrationBuilder.CreateTable(
                name: "Shl_Category",
                columns: table => new
                {
                    CategoryID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    CategoryName = table.Column<string>(maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    // The MySql:ValueGeneratedOnAdd annotation on CategoryID makes the key
                    // auto-increment, so inserts may omit it.
                    table.PrimaryKey("PK_Shl_Category", x => x.CategoryID);
                });

            // Holds one row per device; it is the principal for parameter values, periodic
            // services and widget links, all of which cascade from it.
            migrationBuilder.CreateTable(
                name: "Shl_Device",
                columns: table => new
                {
                    DeviceID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    DeviceType = table.Column<short>(type: "smallint", nullable: false),
                    DeviceName2 = table.Column<string>(maxLength: 220, nullable: true),
                    DeviceDescription = table.Column<string>(maxLength: 220, nullable: true),
                    CategoryID = table.Column<int>(nullable: false),
                    ParamJson = table.Column<string>(nullable: true),
                    SoftwareVersion = table.Column<string>(maxLength: 17531, nullable: false),
                    Deactivated = table.Column<int>(nullable: false),
                    HasError = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shl_Device", x => x.DeviceID);
                    // Combines name, type and the Deactivated flag, so the same name and type may
                    // exist once with Deactivated 0 and once more with Deactivated 1, but never
                    // twice with the same flag.
                    table.UniqueConstraint("AK_Shl_Device_DeviceName2_DeviceType_Deactiva~", x => new { x.DeviceName2, x.DeviceType, x.Deactivated });
                });

            migrationBuilder.CreateTable(
                name: "Shl_DeviceParameter",
                columns: table => new
                {
                    ParamName = table.Column<string>(maxLength: 255, nullable: false),
                    ParamDesc = table.Column<string>(maxLength: 1677721601, nullable: true),
                    ParamType = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((0))")
                },
                constraints: table =>
                {
                    // ParamName is the whole key, so each parameter name can be defined only once;
                    // a repeated name in the seed below would make the insert, and so the
                    // migration, fail.
                    table.PrimaryKey("PK_Shl_DeviceParameter", x => x.ParamName);
                });

            migrationBuilder.CreateTable(
                name: "Shl_Device_Telegram",
                columns: table => new
                {
                    DeviceID = table.Column<int>(nullable: false),
                    TelegramID = table.Column<int>(nullable: false),
                    NodeId = table.Column<string>(maxLength: 255, nullable: false),
                    InitialValue = table.Column<string>(maxLength: 512, nullable: true),
                    DefaultParams = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The key is DeviceID plus NodeId, so a device has at most one row per node;
                    // TelegramID is not part of the key and has no foreign key here.
                    table.PrimaryKey("PK_Shl_Device_Telegram", x => new { x.DeviceID, x.NodeId });
                });

            migrationBuilder.CreateTable(
                name: "Shl_TelegramType",
                columns: table => new
                {
                    TelegramID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    TelegramType = table.Column<string>(maxLength: 1677721601, nullable: false),
                    TelegramName = table.Column<string>(maxLength: 17761, nullable: true)
                },
                constraints: table =>
                {
                    // TelegramID auto-increments, but the seed below supplies explicit IDs 1 to 34
                    // so that telegrams can refer to known values.
                    table.PrimaryKey("PK_Shl_TelegramType", x => x.TelegramID);
                });

            migrationBuilder.CreateTable(
                name: "Shl_Widget",
                columns: table => new
                {
                    WidgetID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    WidgetName = table.Column<string>(maxLength: 220, nullable: true),
                    WidgetDescription = table.Column<string>(maxLength: 220, nullable: true),
                    CategoryId = table.Column<int>(nullable: false),
                    ParamJson = table.Column<string>(nullable: true),
                    SvSpName = table.Column<string>(maxLength: 220, nullable: true),
                    WidgetWidth = table.Column<short>(type: "smallint", nullable: false),
                    WidgetHeight = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // Width and height are stored as smallint; the seeded widgets use values such
                    // as 350 by 350 and 500 by 300.
                    table.PrimaryKey("PK_Shl_Widget", x => x.WidgetID);
                });

            migrationBuilder.CreateTable(
                name: "Shl_DeviceParameterValue",
                columns: table => new
                {
                    ParamName = table.Column<string>(maxLength: 255, nullable: false),
                    DeviceID = table.Column<int>(nullable: false),
                    ParamValue = table.Column<string>(maxLength: 1677721601, nullable: false),
                    ReadOnlyFlag = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((0))")
                },
                constraints: table =>
                {
                    // The composite key lets one parameter name hold a separate value for each
                    // device, for example LogFile for device 1 and for device 2. ParamName has no
                    // foreign key to Shl_DeviceParameter, so values are not checked against the
                    // defined names.
                    table.PrimaryKey("PK_Shl_DeviceParameterValue", x => new { x.ParamName, x.DeviceID });
                    // Deleting a device row deletes all of its parameter values through this
                    // cascade.
                    table.ForeignKey(
                        name: "FK_Shl_DeviceParameterValue_Shl_Device1",
                        column: x => x.DeviceID,
                        principalTable: "Shl_Device",
                        principalColumn: "DeviceID",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "Shl_PeriodicDeviceServices",
                columns: table => new
                {
                    DeviceID = table.Column<int>(nullable: false),
                    TimerID = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Each device and timer pair can appear only once; TimerID has no foreign key
                    // to Shl_PeriodicTelegram.TimerId.
                    table.PrimaryKey("PK_Shl_PeriodicDeviceServices", x => new { x.DeviceID, x.TimerID });
                    table.ForeignKey(
                        name: "FK_Shl_PeriodicDeviceServices_Shl_Device1",
                        column: x => x.DeviceID,
                        principalTable: "Shl_Device",
                        principalColumn: "DeviceID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Every timing column has a database default, so a row inserted with only TimerBody
            // gets hour, minute and second 0 and an interval of zero time.
            migrationBuilder.CreateTable(
                name: "Shl_PeriodicTelegram",
                columns: table => new
                {
                    TimerId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    TimerBody = table.Column<string>(maxLength: 220, nullable: true),
                    TimerHour = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((0))"),
                    TimerMinute = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((0))"),
                    TimerSecond = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((0))"),
                    TimerInterval = table.Column<TimeSpan>(type: "time", nullable: false, defaultValueSql: "TIME '00:00:00.000000'")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shl_PeriodicTelegram", x => x.TimerId);
                });

            // Only TelegramTypeID is tied to another table; SourceDeviceID is a plain integer with
            // no foreign key to Shl_Device.
            migrationBuilder.CreateTable(
                name: "Shl_Telegram",
                columns: table => new
                {
                    TelegramID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    SourceDeviceID = table.Column<int>(nullable: false),
                    SourceNodeID = table.Column<string>(maxLength: 1677721601, nullable: false),
                    SourceNodeType = table.Column<string>(maxLength: 1677721701, nullable: false),
                    TelegramTypeID = table.Column<int>(nullable: false),
                    Value = table.Column<string>(maxLength: 1677721601, nullable: true),
                    Timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    IsBusy = table.Column<int>(nullable: false, defaultValueSql: "((0))")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shl_Telegram", x => x.TelegramID);
                    // The foreign key targets Shl_TelegramType.TelegramID, not the TelegramType
                    // string, and the cascade removes every telegram of a type when that type row
                    // is deleted.
                    table.ForeignKey(
                        name: "FK_Shl_Telegram_Shl_TelegramType1",
                        column: x => x.TelegramTypeID,
                        principalTable: "Shl_TelegramType",
                        principalColumn: "TelegramID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Join table linking widgets to devices many-to-many; the composite key stops the same
            // widget and device pair being stored twice.
            migrationBuilder.CreateTable(
                name: "Shl_WidgetDevices",
                columns: table => new
                {
                    WidgetID = table.Column<int>(nullable: false),
                    DeviceID = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shl_WidgetDevices", x => new { x.WidgetID, x.DeviceID });
                    // Removing either the device or the widget removes the link row through the
                    // two cascades.
                    table.ForeignKey(
                        name: "FK_Shl_WidgetDevices_Shl_Device5",
                        column: x => x.DeviceID,
                        principalTable: "Shl_Device",
                        principalColumn: "DeviceID",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_Shl_WidgetDevices_Shl_Widget5",
                        column: x => x.WidgetID,
                        principalTable: "Shl_Widget",
                        principalColumn: "WidgetID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes DeviceID because the primary key begins with ParamName, so lookups and
            // cascades by device cannot use the key's index.
            migrationBuilder.CreateIndex(
                name: "FK_Shl_DeviceParameterValue_Shl_Device1",
                table: "Shl_DeviceParameterValue",
                column: "DeviceID");

            migrationBuilder.CreateIndex(
                name: "FK_Shl_PeriodicDeviceServices_Shl_Device1",
                table: "Shl_PeriodicDeviceServices",
                column: "DeviceID");

            // TelegramTypeID is not part of the primary key, so this index serves the foreign key
            // to Shl_TelegramType.
            migrationBuilder.CreateIndex(
                name: "FK_Shl_Telegram_Shl_TelegramType1",
                table: "Shl_Telegram",
                column: "TelegramTypeID");

            // DeviceID is the second column of the key, so it gets its own index; WidgetID leads
            // the primary key and needs none.
            migrationBuilder.CreateIndex(
                name: "FK_Shl_WidgetDevices_Shl_Device5",
                table: "Shl_WidgetDevices",
                column: "DeviceID");

            // Seeds the parameter definitions; ParamType is given as 0 or 2 per row here, and rows
            // inserted elsewhere without it fall back to the column default of 0.
            migrationBuilder.InsertData(
            table: "Shl_DeviceParameter",
            columns: new[] { "ParamName", "ParamDesc", "ParamType" },
            values: new object[,]
            {
                { "TraceLevel", null, 0 },
                { "LogFile", null, 0 },
                { "MQTTHost", "Host to connect to MQTT server", 0 },
                { "MQTTPort", "Port used for MQTT connection", 0 },
                { "LogFileCount", null, 2 },
                { "LogFileMaxSize", null, 2 },
                { "MaxLogIntervals", null, 2 },
                { "ServerIP", null, 0 },
                { "MQTTServiceName", "CommProtocolMqtt", 0 },
                { "ServerPort", null, 2 },
                { "WebServerUrl", null, 0 },
                { "HttpTimeout", null, 2 },
                { "SQLDatabase", "Youvi", 0 },
                { "SQLEnableConnectionPooling", "True", 0 },
                { "SQLUserId", "youvi", 0 },
                { "SQLServer", "localhost", 0 },
                { "SQLPasswd", "<sql-password>", 0 }
            });

            // Every value is stored as a string whatever its parameter type, so HttpTimeout holds
            // "80000" and ServerPort holds "8081" as text that readers must parse.
            migrationBuilder.InsertData(
                table: "Shl_DeviceParameterValue",
                columns: new[] { "ParamName", "DeviceID", "ParamValue", "ReadOnlyFlag" },
                values: new object[,]
                {
                { "LogFile", 1, "ABBCoMan.log", 0 },
                { "WebServerUrl", 1, "http://localhost:1880", 0 },
                { "HttpTimeout", 1, "80000", 0 },
                { "LogFile", 2, "ABBCoMan.log", 0 },
                { "ServerIP", 2, "127.0.0.1", 0 },
                { "ServerPort", 2, "8081", 0 },
                });

            // Gives explicit WidgetIDs 1 to 3 rather than relying on auto-increment. ParamJson
            // holds a JSON array of field descriptors with key and type, where only deviceName is
            // marked required, and SvSpName is a single space rather than null.
            migrationBuilder.InsertData(
            table: "Shl_Widget",
            columns: new[] { "WidgetID", "WidgetName", "WidgetDescription", "CategoryId", "ParamJson", "SvSpName", "WidgetWidth", "WidgetHeight" },
            values: new object[,]
            {
                { 1, "Online Chart", "Display device data in an online chart", 5, "[\r\n              { \"key\": \"deviceName\", \"type\": \"text\", \"required\": true },\r\n              { \"key\": \"title\"    , \"type\": \"text\" },\r\n              { \"key\": \"variable\" , \"type\": \"text\" },\r\n              { \"key\": \"timeRange\", \"type\": \"text\" }\r\n        ]", " ", 350, 350 },
                { 2, "Alarm List", "Display alarms in a tabular view", 9, "[\r\n              { \"key\": \"deviceName\", \"type\": \"text\", \"required\": true },\r\n              { \"key\": \"title\"    , \"type\": \"text\" }\r\n        ]", " ", 500, 300 },
                { 3, "Start Scan Baby", "Reset the ABB devices", 9, "[\r\n              { \"key\": \"deviceName\", \"type\": \"text\", \"required\": true },\r\n              { \"key\": \"title\"    , \"type\": \"text\" }\r\n        ]", " ", 500, 300 }
            });

            // TelegramType is always the TelegramID minus one written as text, for example ID 5
            // carries "4" and the name Read OD; Shl_Telegram rows reference the ID, not this
            // string.
            migrationBuilder.InsertData(
            table: "Shl_TelegramType",
            columns: new[] { "TelegramID", "TelegramType", "TelegramName" },
            values: new object[,]
            {
                { 1, "0", "ValidValue" },
                { 2, "1", "ValidTimeStamp" },
                { 3, "2", "invalidValue" },
                { 4, "3", "invalidTimeStamp" },
                { 5, "4", "Read OD" },
                { 6, "5", "Read ODx" },
                { 7, "6", "Write OD" },
                { 8, "7", "Isolate Flat" },
                { 9, "8", "Integrate Flat" },
                { 10, "9", "Job Flat" },
                { 11, "10", "Activate Channel" },
                { 12, "11", "Deactivate Channel" },
                { 13, "12", "Activate All Channels" },
                { 14, "13", "Deactivate All Channels" },
                { 15, "14", "Set BLE Range" },
                { 16, "15", "Set BLE Passkey" },
                { 17, "16", "Set BLE PowerLevel" },
                { 18, "17", "Set BLE Advertising" },
                { 19, "18", "Set Max Power" },
                { 20, "19", "Set Min Power" },
                { 21, "20", "Set Rx Sensitivity" },
                { 22, "21", "Set Configuration" },
                { 23, "22", "Set Log Parameter" },
                { 24, "23", "Move To Operational" },
                { 25, "24", "Move To Idle" },
                { 26, "25", "Move To Pre-Op" },
                { 27, "26", "Move To Sleep" },
                { 28, "27", "Get Max Power" },
                { 29, "28", "Get Min Power" },
                { 30, "29", "Get Rx Sensitivity" },
                { 31, "30", "Get Device Status" },
                { 32, "31", "Set Baby Machine" },
                { 33, "32", "Write Extension" },
                { 34, "33", "Read Extension" }
            });

            // Uses the single-row overload with a one-dimensional array, adding an MQTTHost value
            // for device 3.
            migrationBuilder.InsertData(
            table: "Shl_DeviceParameterValue",
            columns: new[] { "ParamName", "DeviceID", "ParamValue", "ReadOnlyFlag" },
            values: new object[] { "MQTTHost", 3, "127.0.0.1", 0 });
        }

        /// <summary>
        /// Drops dependent tables before Shl_Device, Shl_TelegramType and Shl_Widget, because a
        /// table still referenced by a foreign key cannot be dropped; seed data is removed together
        /// with its tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Shl_Category and Shl_DeviceParameter have no foreign keys in either direction, so
            // their place in the drop order does not matter.
            migrationBuilder.DropTable(
                name: "Shl_Category");

            migrationBuilder.DropTable(
                name: "Shl_DeviceParameter");

            migrationBuilder.DropTable(
                name: "Shl_DeviceParameterValue");

            migrationBuilder.DropTable(
                name: "Shl_Device_Telegram");

            migrationBuilder.DropTable(
                name: "Shl_PeriodicDeviceServices");

            migrationBuilder.DropTable(
                name: "Shl_PeriodicTelegram");

            migrationBuilder.DropTable(
                name: "Shl_Telegram");

            migrationBuilder.DropTable(
                name: "Shl_WidgetDevices");

            // Dropped only after Shl_DeviceParameterValue, Shl_PeriodicDeviceServices and
            // Shl_WidgetDevices, which all reference it.
            migrationBuilder.DropTable(
                name: "Shl_Device");

            migrationBuilder.DropTable(
                name: "Shl_TelegramType");

            // Shl_WidgetDevices, the only table referencing Shl_Widget, is already gone by this
            // point.
            migrationBuilder.DropTable(
                name: "Shl_Widget");
        }
    }
}
