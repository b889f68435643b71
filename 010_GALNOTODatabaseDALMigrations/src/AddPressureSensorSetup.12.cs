/*
 * Creates the MySQL tables for devices, their settings and value history, pressure sensor setups,
 * device state and telegram rows, and a system configuration table, then seeds one configuration
 * row. Down removes them again. Up creates each table that others reference before the tables that
 * point at it, then adds the secondary indexes, then inserts the seed row. Down drops every
 * dependent table before the table it references, so no drop is blocked by a foreign key. Device
 * also references a Company table with a Nr column, which must already exist when Up runs.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPressureSensorSetup : Migration
    {
        /// <summary>
        /// Migration operations run in the order they are written. Moving a CreateTable above the
        /// table it references makes its foreign key point at a table that does not exist yet. For
        /// example, creating ShlDevice before PressureSensorSetup breaks
        /// FK_ShlDevice_PressureSensorSetup.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // PressureSensorSetup is created first because ShlDevice references it. Ranges are
            // stored as separate start and end doubles. The schema does not compare them, so
            // FrequencyStartRange 50 with FrequencyEndRange 10 is accepted. DptOid and
            // InterruptOid are the only nullable columns.
            migrationBuilder.CreateTable(
                name: "PressureSensorSetup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    FrequencyStartRange = table.Column<double>(type: "double", nullable: false),
                    FrequencyEndRange = table.Column<double>(type: "double", nullable: false),
                    PressureStartRange = table.Column<double>(type: "double", nullable: false),
                    PressureEndRange = table.Column<double>(type: "double", nullable: false),
                    PressureSensitivity = table.Column<string>(type: "varchar(35) CHARACTER SET utf8mb4", maxLength: 35, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TegRailRefValue = table.Column<short>(type: "smallint(6)", nullable: false),
                    BarometricPressure = table.Column<short>(type: "smallint(6)", nullable: false),
                    DataframeForSetting = table.Column<int>(type: "int(11)", nullable: false),
                    EncodedConfigString = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DptOid = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    InterruptOid = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Id is an auto-increment key, so MySQL assigns it on insert and callers leave
                    // it unset.
                    table.PrimaryKey("PK_PressureSensorSetup", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The three flags default to 0 in the database, so an insert that omits them stores
            // false. Name is required and capped at 50 characters, and CurrentAppVersion is capped
            // at 6.
            migrationBuilder.CreateTable(
                name: "Device",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastConnection = table.Column<DateTime>(type: "datetime", nullable: true),
                    CompanyNr = table.Column<int>(type: "int(11)", nullable: true),
                    Type = table.Column<int>(type: "int(11)", maxLength: 2, nullable: false),
                    CurrentAppVersion = table.Column<string>(type: "varchar(6) CHARACTER SET utf8mb4", maxLength: 6, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsManualSendsKeepAlive = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    HasError = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    HasCustomPosition = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Device", x => x.Id);
                    // Deleting a Company row keeps its devices. MySQL sets CompanyNr to NULL on
                    // every Device that pointed at it, which requires CompanyNr to be nullable.
                    // For example, deleting Company Nr 5 leaves its devices with CompanyNr NULL.
                    table.ForeignKey(
                        name: "FK_Device_Ownership",
                        column: x => x.CompanyNr,
                        principalTable: "Company",
                        principalColumn: "Nr",
                        onDelete: ReferentialAction.SetNull);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ShlDevice comes after PressureSensorSetup, which it references, and before
            // ShlDeviceState and ShlSysTelegram, which reference it. AreSensorsSetOk is the only
            // nullable flag, so it can be NULL as well as true or false. IsReset has no default,
            // so each insert must supply it. ShlConfigurationId has no foreign key here, so any
            // int or NULL is stored without a check.
            migrationBuilder.CreateTable(
                name: "ShlDevice",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    MacAddress = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ShlModel = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RailCoordinates = table.Column<string>(type: "varchar(180) CHARACTER SET utf8mb4", maxLength: 180, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ShlFriendlyName = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsVisibleOnDashboard = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    SendNotificationByEmail = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    PhoneNumberForNotification = table.Column<string>(type: "varchar(17) CHARACTER SET utf8mb4", maxLength: 17, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsSendNotificationBySms = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    AreSensorsSetOk = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    UdpPort = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RecoverExpectedState = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    ShlConfigurationId = table.Column<int>(type: "int(11)", nullable: true),
                    IsReset = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    PressureSensorSetupId = table.Column<int>(type: "int(11)", nullable: true),
                    IsOnline = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    HasUnsentSignal = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    PpsApplicationId = table.Column<long>(type: "bigint", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlDevice", x => x.Id);
                    // A PressureSensorSetup row cannot be deleted while any ShlDevice still points
                    // at it. Setting PressureSensorSetupId to NULL on those devices first lets the
                    // delete go through.
                    table.ForeignKey(
                        name: "FK_ShlDevice_PressureSensorSetup",
                        column: x => x.PressureSensorSetupId,
                        principalTable: "PressureSensorSetup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Id has no auto-increment annotation, so each insert must supply its own unique Id.
            // FileContent is binary(60), so MySQL stores exactly 60 bytes and pads shorter values
            // with zero bytes. A 10-byte payload therefore reads back as 60 bytes.
            migrationBuilder.CreateTable(
                name: "DeviceSetting",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false),
                    FileId = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdate = table.Column<DateTime>(type: "datetime", nullable: false),
                    Value = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DeviceId = table.Column<int>(type: "int(11)", nullable: true),
                    FileContent = table.Column<byte[]>(type: "binary(60)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceSetting", x => x.Id);
                    // Restrict blocks deleting a Device that still has settings, even though its
                    // DeviceValueChange rows would cascade. Those settings must be deleted, or
                    // have DeviceId set to NULL, before the Device can go.
                    table.ForeignKey(
                        name: "FK_DeviceSetting_Device",
                        column: x => x.DeviceId,
                        principalTable: "Device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DeviceValueChange has no table charset annotation, but it holds no text columns.
            // Value is double(10,2), so MySQL rounds to two decimals: 3.14159 is stored as 3.14. A
            // number with more than eight digits before the decimal point does not fit.
            migrationBuilder.CreateTable(
                name: "DeviceValueChange",
                columns: table => new
                {
                    DeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    ValueId = table.Column<int>(type: "int(11)", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Value = table.Column<double>(type: "double(10,2)", nullable: true)
                },
                constraints: table =>
                {
                    // The key is (Timestamp, DeviceId), not Id, so a device can have only one row
                    // per Timestamp value. Two changes for device 7 with ValueId 1 and ValueId 2
                    // at the same datetime collide. Because datetime here keeps no fractional
                    // seconds, the clash is per whole second.
                    table.PrimaryKey("PK_DeviceValueChange", x => new { x.Timestamp, x.DeviceId });
                    // Deleting a Device removes its value changes. Through
                    // FK_FlattenGroupFunctions_DeviceValueChange, it also removes their
                    // FlattenGroupFunctions rows.
                    table.ForeignKey(
                        name: "FK_DeviceValueChange_Device",
                        column: x => x.DeviceId,
                        principalTable: "Device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ShlDeviceDataframeSetting has no foreign keys in or out. Guid allows 36 characters,
            // the length of a GUID in its hyphenated text form.
            migrationBuilder.CreateTable(
                name: "ShlDeviceDataframeSetting",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<string>(type: "varchar(36) CHARACTER SET utf8mb4", maxLength: 36, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlDeviceDataframeSetting", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "ShlDeviceState",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    State = table.Column<byte[]>(type: "varbinary(30)", maxLength: 30, nullable: false),
                    ShlDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    Value = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlDevState", x => x.Id);
                    // Each ShlDevice can hold at most one row per State byte sequence. Inserting
                    // State 0x01 twice for device 4 fails, while the same State for device 5 is
                    // allowed. varbinary compares raw bytes, so no collation or case folding
                    // applies.
                    table.UniqueConstraint("AK_ShlDeviceState_State_ShlDeviceId", x => new { x.State, x.ShlDeviceId });
                    // ShlDeviceId is declared not null, so the referential action is Restrict. The
                    // model maps this relationship as ClientSetNull.
                    table.ForeignKey(
                        name: "FK_ShlDeviceState_ShlDevice",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Timestamp uses the MySQL timestamp type rather than datetime. Values are converted
            // to UTC for storage and back to the session time zone on read. They must also fall
            // inside the narrower range of the timestamp type.
            migrationBuilder.CreateTable(
                name: "ShlSysTelegram",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "timestamp", nullable: false),
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                },
                constraints: table =>
                {
                    // The key includes Id alongside Timestamp and ShlDeviceId. Rows from one
                    // device with the same Timestamp are told apart by Id.
                    table.PrimaryKey("PK_ShlSysTelegram_new", x => new { x.Timestamp, x.Id, x.ShlDeviceId });
                    // Deleting a ShlDevice deletes its telegram rows here. However, the Restrict
                    // key on ShlDeviceState still blocks the delete while any state rows for that
                    // device remain.
                    table.ForeignKey(
                        name: "FK_ShlSysTelegram_new_ShlDevice",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // FlattenGroupFunctions ties a DeviceValueChange to group numbers. Its two
            // DeviceValueChange columns repeat the types of that table's key columns, datetime and
            // int(11). MySQL needs matching types to create the composite foreign key.
            migrationBuilder.CreateTable(
                name: "FlattenGroupFunctions",
                columns: table => new
                {
                    DeviceValueChangeTimestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    DeviceValueChangeDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    GroupNr = table.Column<int>(type: "int(11)", nullable: false),
                    CreationTimeUtc = table.Column<DateTime>(type: "datetime", nullable: false),
                    IsChecked = table.Column<bool>(name: "IsChecked", type: "tinyint(1)", maxLength: 30, nullable: false),
                    SendLog = table.Column<int>(type: "int(11)", nullable: false),
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                },
                constraints: table =>
                {
                    // There is one row per value change per GroupNr. The same change may appear in
                    // groups 1 and 2, but not twice in group 1.
                    table.PrimaryKey("PK_FlattenGroupFunctions", x => new { x.DeviceValueChangeTimestamp, x.DeviceValueChangeDeviceId, x.GroupNr });
                    // Both column lists follow the principal key order (Timestamp, DeviceId), and
                    // MySQL pairs them by position. Swapping one list would pair a datetime column
                    // with an int column.
                    table.ForeignKey(
                        name: "FK_FlattenGroupFunctions_DeviceValueChange",
                        columns: x => new { x.DeviceValueChangeTimestamp, x.DeviceValueChangeDeviceId },
                        principalTable: "DeviceValueChange",
                        principalColumns: new[] { "Timestamp", "DeviceId" },
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // SystemConfiguration holds global flags and settings and has no foreign keys.
            // DefaultParametersConfiguration is a nullable json column, which MySQL checks for
            // valid JSON on write.
            migrationBuilder.CreateTable(
                name: "SystemConfiguration",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IsGshDebugLogActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsUdpDebugLogActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DefaultParametersConfiguration = table.Column<byte[]>(type: "json", nullable: true),
                    DefaultTimeZone = table.Column<int>(type: "int(11)", nullable: false),
                    UseDetailedLogs = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsSystemActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CanUserEditSettings = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ForcePresenceRecovery = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DetailedAboutView = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ShlDebugMode = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsCommunicationWorking = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SystemState = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SystemConfiguration", x => x.Id);
                });

            // Indexes are added only after every table exists. This one serves lookups on
            // CompanyNr, the column that FK_Device_Ownership checks.
            migrationBuilder.CreateIndex(
                name: "IX_Device_CompanyNr",
                table: "Device",
                column: "CompanyNr");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceSetting_DeviceId",
                table: "DeviceSetting",
                column: "DeviceId");

            // This index leads with DeviceId, so it serves the foreign key and any filter on
            // device, then ValueId, then a Timestamp range. The primary key leads with Timestamp
            // and cannot serve those filters. For example, DeviceId = 7 AND ValueId = 2 AND
            // Timestamp above some value reads one contiguous range of this index.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_DeviceId_ValueId_Timestamp",
                table: "DeviceValueChange",
                columns: new[] { "DeviceId", "ValueId", "Timestamp" });

            migrationBuilder.CreateIndex(
                name: "IX_FlattenGroupFunctions_DeviceValueChangeTimestamp_DeviceValueChangeDeviceId",
                table: "FlattenGroupFunctions",
                columns: new[] { "DeviceValueChangeTimestamp", "DeviceValueChangeDeviceId" });

            // This index serves the Restrict check on PressureSensorSetup deletes and queries for
            // the devices that use a given setup.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDevice_PressureSensorSetupId",
                table: "ShlDevice",
                column: "PressureSensorSetupId");

            // A separate index on ShlDeviceId is needed because the unique key (State,
            // ShlDeviceId) leads with State and cannot serve lookups by device alone.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceState_ShlDeviceId",
                table: "ShlDeviceState",
                column: "ShlDeviceId");

            // The primary key leads with Timestamp, so this index is what lets the foreign key and
            // per-device queries find rows by ShlDeviceId.
            migrationBuilder.CreateIndex(
                name: "IX_ShlSysTelegram_ShlDeviceId",
                table: "ShlSysTelegram",
                column: "ShlDeviceId");


            // The seed row is inserted only after SystemConfiguration exists. Id 1 is given
            // explicitly, so the configuration row has a known key, and MySQL then moves the
            // auto-increment counter past it, so the next generated Id is 2. Every flag starts
            // false, DefaultTimeZone and SystemState start at 0, and
            // DefaultParametersConfiguration starts NULL.
            migrationBuilder.InsertData(
                table: "SystemConfiguration",
                columns: new[] { "Id", "CanUserEditSettings", "DefaultParametersConfiguration", "DefaultTimeZone", "DetailedAboutView", "ForcePresenceRecovery", "IsCommunicationWorking", "IsGshDebugLogActive", "IsSystemActive", "IsUdpDebugLogActive", "ShlDebugMode", "SystemState", "UseDetailedLogs" },
                values: new object[] { 1, false, null, 0, false, false, false, false, false, false, false, 0, false });
        }

        /// <summary>
        /// Down reverses Up by dropping each table after every table whose foreign key points at
        /// it. DeviceSetting and DeviceValueChange go before Device, and ShlDeviceState and
        /// ShlSysTelegram go before ShlDevice. Indexes and the seed row go with their tables, and
        /// Company is left in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DeviceSetting goes first because MySQL refuses to drop Device while this table's
            // foreign key still references it.
            migrationBuilder.DropTable(
                name: "DeviceSetting");

            // FlattenGroupFunctions must go before DeviceValueChange, whose composite key it
            // references.
            migrationBuilder.DropTable(
                name: "FlattenGroupFunctions");

            migrationBuilder.DropTable(
                name: "ShlDeviceDataframeSetting");

            // ShlDeviceState and ShlSysTelegram are dropped ahead of ShlDevice, which both
            // reference.
            migrationBuilder.DropTable(
                name: "ShlDeviceState");

            migrationBuilder.DropTable(
                name: "ShlSysTelegram");

            migrationBuilder.DropTable(
                name: "SystemConfiguration");

            // DeviceValueChange is dropped only after FlattenGroupFunctions is gone, and before
            // Device, which it references.
            migrationBuilder.DropTable(
                name: "DeviceValueChange");

            // ShlDevice can go now that ShlDeviceState and ShlSysTelegram no longer exist, and it
            // must go before PressureSensorSetup.
            migrationBuilder.DropTable(
                name: "ShlDevice");

            // Device is dropped after DeviceSetting and DeviceValueChange. Its own key to Company
            // is removed with it.
            migrationBuilder.DropTable(
                name: "Device");

            // PressureSensorSetup is dropped last, once ShlDevice, the only table referencing it,
            // is gone.
            migrationBuilder.DropTable(
                name: "PressureSensorSetup");
        }
    }
}
