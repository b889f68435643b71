/*
 * Up creates five tables on a MySQL schema, fills two of them with fixed lookup rows and adds
 * three secondary indexes, running each step in the order written. The tables get primary keys but
 * no foreign keys, so none depends on another at the database level. Seed rows are inserted only
 * after their tables exist, and indexes are added last. Down drops all five tables again, which
 * also removes their seed rows and indexes. The Metadata namespace supplies
 * MySqlValueGenerationStrategy, which is used on one column.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemoveNetatmoConnectionData2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Lookup table from an integer code to a change name. Key has no value-generation
            // annotation, so every row must supply its own Key, as the seed data below does.
            migrationBuilder.CreateTable(
                name: "ChangeType",
                columns: table => new
                {
                    Key = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ChangeType", x => x.Key);
                });

            // Per-device descriptions of what a numeric Type means for that device. Device uses
            // varchar(255) without a maxLength, so the model sets no length limit that EF would
            // check before saving.
            migrationBuilder.CreateTable(
                name: "DeviceValueChange",
                columns: table => new
                {
                    Device = table.Column<string>(type: "varchar(255)", nullable: false),
                    Type = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    // Composite key: one Device can have several rows as long as each Type
                    // differs, and the same Type can repeat across devices. For example,
                    // SHL.MEETINGROOM has both Type 2 and Type 3 in the seed data.
                    table.PrimaryKey("PK_DeviceValueChange", x => new { x.Device, x.Type });
                });

            // Stores meeting rows, including whether an import went wrong (HasError with
            // ErrorMessage) and when the row was imported.
            migrationBuilder.CreateTable(
                name: "Meeting",
                columns: table => new
                {
                    Key = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Subject = table.Column<string>(type: "varchar(1024)", maxLength: 1024, nullable: true),
                    Description = table.Column<string>(type: "varchar(1024)", maxLength: 1024, nullable: true),
                    Start = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    End = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    Organizer_User_Ending = table.Column<int>(type: "int", nullable: true),
                    HasError = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ErrorMessage = table.Column<string>(type: "varchar(1024)", maxLength: 1024, nullable: true),
                    Import = table.Column<DateTime>(type: "datetime(6)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Meeting", x => x.Key);
                });

            // Join table that pairs a MRoom_MeetingKey value with a Sensor_ServiceEntityUID
            // string. Neither column is a declared foreign key.
            migrationBuilder.CreateTable(
                name: "MeetingRoomToSensor",
                columns: table => new
                {
                    MRoom_MeetingKey = table.Column<int>(type: "int", nullable: false),
                    Sensor_ServiceEntityUID = table.Column<string>(type: "varchar(255)", nullable: false)
                },
                constraints: table =>
                {
                    // Each pairing can occur only once, because both columns together form the
                    // key.
                    table.PrimaryKey("PK_MeetingRoomToSensor", x => new { x.MRoom_MeetingKey, x.Sensor_ServiceEntityUID });
                });

            // SMTP account rows. Key has no generation strategy, so callers choose it. Domain is
            // required, while Username and Password may be null.
            migrationBuilder.CreateTable(
                name: "SMTPUser",
                columns: table => new
                {
                    Key = table.Column<int>(type: "int", nullable: false),
                    Username = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    Domain = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Password = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SMTPUser", x => x.Key);
                });

            // Seeds the ChangeType codes. Keys are given explicitly and the sequence is not
            // contiguous, so code must look a key up rather than derive it from a row's position.
            // Each key may appear once; repeating one would make the insert fail on PK_ChangeType.
            migrationBuilder.InsertData(
                table: "ChangeType",
                columns: new[] { "Key", "Description" },
                values: new object[,]
                {
                    { 0, "DEVICE_INSERT" },
                    { 1, "DEVICE_UPDATE" },
                    { 2, "DEVICE_DELETE" },
                    { 3, "GATEWAY_INSERT" },
                    { 4, "GATEWAY_UPDATE" },
                    { 5, "GATEWAY_DELETE" },
                    { 6, "WAYSTATION_INSERT" },
                    { 7, "WAYSTATION_UPDATE" },
                    { 8, "WAYSTATION_DELETE" },
                    { 9, "ROUTER_INSERT" },
                    { 10, "ROUTER_UPDATE" },
                    { 11, "ROUTER_DELETE" },
                    { 12, "DEPARTMENT_INSERT" },
                    { 13, "DEPARTMENT_UPDATE" },
                    { 14, "DEPARTMENT_DELETE" },
                    { 15, "FLOOR_INSERT" },
                    { 16, "FLOOR_UPDATE" },
                    { 17, "FLOOR_DELETE" },
                    { 18, "ZONE_INSERT" },
                    { 19, "ZONE_UPDATE" },
                    { 20, "ZONE_DELETE" },
                    { 21, "MEETING_DELETE" },
                    { 22, "MEETING_INSERT" },
                    { 23, "MEETING_UPDATE" },
                    { 24, "MEETING_IMPORT" },
                    { 25, "MEETING_EXPORT" },
                    { 26, "MEETING_ERROR" },
                    { 27, "SCENARIO_INSERT" },
                    { 28, "SCENARIO_UPDATE" },
                    { 29, "SCENARIO_DELETE" },
                    { 30, "SCENARIO_EXPORT" },
                    { 31, "SCENARIO_EXPORT_USB" },
                    { 32, "GROUP_INSERT" },
                    { 33, "GROUP_UPDATE" },
                    { 34, "GROUP_DELETE" },
                    { 35, "GROUP_IMPORT" },
                    { 36, "BUILDINGROUT_INSERT" },
                    { 37, "BUILDINGROUT_UPDATE" },
                    { 38, "BUILDINGROUT_DELETE" },
                    { 39, "SCREEN_INSERT" },
                    { 40, "SCREEN_UPDATE" },
                    { 41, "SCREEN_DELETE" },
                    { 42, "HOUSE_INSERT" },
                    { 43, "HOUSE_UPDATE" },
                    { 44, "HOUSE_DELETE" },
                    { 45, "SENSOR_DELETE" },
                    { 46, "SENSOR_INSERT" },
                    { 47, "SENSOR_UPDATE" },
                    { 48, "SYSTEM_EXPORT" },
                    { 49, "SYSTEM_IMPORT_USB" },
                    { 50, "SYSTEM_EXPORT_USB" },
                    { 51, "SYSTEM_REBOOT" },
                    { 52, "BUILDING_INSERT" },
                    { 53, "BUILDING_UPDATE" },
                    { 54, "BUILDING_DELETE" },
                    { 56, "USER_DESKTOP" },
                    { 57, "DESKTOP_INSERT" },
                    { 58, "DESKTOP_UPDATE" },
                    { 59, "DESKTOP_DELETE" },
                    { 60, "USER_INSERT" },
                    { 61, "USER_UPDATE" },
                    { 62, "USER_DELETE" },
                    { 63, "USER_ROUT_INSERT" },
                    { 64, "USER_ROUT_UPDATE" },
                    { 65, "USER_ROUT_DELETE" },
                    { 66, "USER_BUIL_INSERT" },
                    { 67, "USER_BUIL_UPDATE" },
                    { 68, "USER_BUIL_DELETE" },
                    { 69, "USER_FLOOR_INSERT" },
                    { 70, "USER_FLOOR_UPDATE" },
                    { 71, "USER_FLOOR_DELETE" },
                    { 72, "USER_ZONE_INSERT" },
                    { 73, "USER_ZONE_UPDATE" },
                    { 74, "USER_ZONE_DELETE" },
                    { 75, "USER_MEETROOM_INSERT" },
                    { 76, "USER_MEETROOM_UPDATE" },
                    { 77, "USER_MEETROOM_DELETE" },
                    { 78, "USER_MEETROOM_LOCK_INSERT" },
                    { 79, "USER_MEETROOM_LOCK_UPDATE" },
                    { 80, "USER_MEETROOM_LOCK_DELETE" },
                    { 81, "USER_FUNCTION_INSERT" },
                    { 82, "USER_FUNCTION_UPDATE" },
                    { 83, "USER_FUNCTION_DELETE" },
                    { 84, "USER_GROUP_INSERT" },
                    { 85, "USER_GROUP_UPDATE" },
                    { 86, "USER_GROUP_DELETE" },
                    { 87, "USER_FAVOR_INSERT" },
                    { 88, "USER_FAVOR_DELETE" },
                    { 89, "TOUCH_UPDATE" },
                    { 90, "MY_SCHOOL_DESKTOP" },
                    { 91, "MY_SCHOOL_ROUT" },
                    { 92, "MY_SCHOOL_BUILDING" }
                });

            // Seeds device and Type descriptions. Each (Device, Type) pair must be unique under
            // the composite key, so adding a second description for an existing pair would make
            // the insert fail. The doubled backslash in the C# literal stores a single backslash
            // in the Device value.
            migrationBuilder.InsertData(
                table: "DeviceValueChange",
                columns: new[] { "Device", "Type", "Description" },
                values: new object[,]
                {
                    { "COMPUTER_SONIFILE_TRANSMITTER", 1, "Flag to debug with Sonifile." },
                    { "SHL.KLIMA", 1, "Current temperature in degrees celsius." },
                    { "SHL.LICHT", 0, "Level shall be an integer between 0 (of) and 10 (bright)." },
                    { "SHL.MEETINGROOM", 2, "JSON string arrray containing meeting informations for projector and Touch and Desktop." },
                    { "SHL.MEETINGROOM", 3, "JSON string array container which devices are assigned to the meetingroom." },
                    { "SHL.RAUMFARBE", 0, "Level shall be between 0 (colorfree) and 255 (full colored)." },
                    { "SHL.RAUMFARBE", 1, "Current color temperature in kelvin (K)." },
                    { "SHL.SCENARIOS", 0, "SCENARIO UID shall contain a scenario UID which should be executed." },
                    { "SHL.STOREN", 0, "HALT = 0x01, UP = 0x02, DOWN = 0x03, MOVETO = ???" },
                    { "SHL.VALUECHANGE", 0, "New format: last update (ServiceEntityUID,Type,Value)." },
                    { "SHL.VALUECHANGE", 1, "Old format: last update (ServiceEntityUID, type)." },
                    { "YOUVI\\AUDIO", 0, "audio play start file path media on Media player" },
                    { "YOUVI\\AUDIO", 1, "audio stop audio file played on Media player" },
                    { "YOUVI\\AUDIO", 2, "audio volume value (0-100) play level" },
                    { "YOUVI\\AUDIO", 3, "audio mute value 1 is mute Media Player - 0 unmute" },
                    { "YOUVI\\QUIT_TANDEM", 0, "quit tandem" }
                });

            // Device leads the composite primary key, so that key's index cannot serve lookups by
            // Type alone; this index covers queries that filter on Type across all devices.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChange_Type",
                table: "DeviceValueChange",
                column: "Type");

            // Lets lookups and joins on Organizer_User_Ending use an index instead of scanning
            // Meeting.
            migrationBuilder.CreateIndex(
                name: "IX_Meeting_Organizer_User_Ending",
                table: "Meeting",
                column: "Organizer_User_Ending");

            // The primary key starts with MRoom_MeetingKey, so finding all rooms for one sensor
            // needs this separate index on the second key column.
            migrationBuilder.CreateIndex(
                name: "IX_MeetingRoomToSensor_Sensor_ServiceEntityUID",
                table: "MeetingRoomToSensor",
                column: "Sensor_ServiceEntityUID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up. Because no foreign keys link these tables, the order of the drops does
            // not matter. Each drop also discards the table's data, seed rows and indexes, so
            // running Down loses any rows added after Up.
            migrationBuilder.DropTable(
                name: "ChangeType");

            migrationBuilder.DropTable(
                name: "DeviceValueChange");

            migrationBuilder.DropTable(
                name: "Meeting");

            migrationBuilder.DropTable(
                name: "MeetingRoomToSensor");

            // Dropping SMTPUser deletes any stored accounts along with the table, and running Up
            // again does not restore them, because it seeds only ChangeType and DeviceValueChange.
            migrationBuilder.DropTable(
                name: "SMTPUser");
        }
    }
}
