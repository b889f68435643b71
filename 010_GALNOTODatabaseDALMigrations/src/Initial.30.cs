using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// Creates both tables in one step. Each one references Trigger, so the target database
        /// must already hold that table when this runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Most flag-like columns are non-null longs, so inserts must supply a value for each,
            // since nullable is false. Text columns marked unicode false are stored as non-Unicode
            // strings by the provider.
            migrationBuilder.CreateTable(
                name: "AlarmEvent",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false),
                    IdDevice = table.Column<int>(nullable: false),
                    EvTimeBegin = table.Column<DateTime>(nullable: false),
                    EvTimeEnd = table.Column<DateTime>(nullable: true),
                    EvProcessedTimeEnd = table.Column<DateTime>(nullable: true),
                    EventType = table.Column<int>(nullable: false),
                    EventId = table.Column<int>(nullable: false),
                    EventParam = table.Column<string>(maxLength: 177, nullable: true),
                    EventTypeDetail = table.Column<int>(nullable: false),
                    EvTimeActive = table.Column<long>(nullable: false),
                    EvFail = table.Column<long>(nullable: false),
                    EvSpontan = table.Column<long>(nullable: false),
                    EvFlagPower = table.Column<long>(nullable: false),
                    EvFlagOverflow = table.Column<long>(nullable: false),
                    EvFlagMemory = table.Column<long>(nullable: false),
                    IsNormEvent = table.Column<long>(nullable: false),
                    ServerModified = table.Column<DateTime>(nullable: false),
                    ClientModified = table.Column<DateTime>(nullable: false),
                    ClientCreated = table.Column<DateTime>(nullable: false),
                    ActiveData = table.Column<int>(nullable: false),
                    VisitorId = table.Column<int>(nullable: false),
                    Servicelabel = table.Column<string>(unicode: false, nullable: true),
                    Texttype = table.Column<int>(nullable: false),
                    Timetype = table.Column<int>(nullable: false),
                    ClientProccessText = table.Column<int>(nullable: false),
                    SendFrom = table.Column<int>(nullable: false),
                    IdDeviceTrigger = table.Column<int>(nullable: false),
                    TextParam0 = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    TextParam1 = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    TextParam2 = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    TextParam3 = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    TextParam4 = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    ArchiveAlarm = table.Column<bool>(nullable: false),
                    DeleteInformation = table.Column<string>(unicode: false, maxLength: 250, nullable: true),
                    VisitorIdDelete = table.Column<int>(nullable: false),
                    NodeId = table.Column<string>(unicode: false, maxLength: 200, nullable: true),
                    ShlAuditDevice = table.Column<int>(nullable: false),
                    Incomplete = table.Column<bool>(nullable: false),
                    LneUserDelete = table.Column<string>(maxLength: 64, nullable: true),
                    LneUserOfflineDelete = table.Column<string>(maxLength: 64, nullable: true),
                    LneUserOnlineDelete = table.Column<string>(maxLength: 64, nullable: true)
                },
                constraints: table =>
                {
                    // The key is ShlDeviceId, while the foreign key below is on IdDevice, so a
                    // Trigger row can have many AlarmEvent rows.
                    table.PrimaryKey("PK_AlarmEvent", x => x.ShlDeviceId);
                    // Requires a Trigger table with a ShlDeviceId column that is its primary key
                    // or unique, already present when this runs, or creating the constraint fails.
                    // Cascade means deleting a trigger removes its alarm events.
                    table.ForeignKey(
                        name: "AlarmEvent_IdDevice",
                        column: x => x.IdDevice,
                        principalTable: "Trigger",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Builds the table that maps a trigger's button to a device group. All integer columns
            // are required; only GroupNodeId may be null.
            migrationBuilder.CreateTable(
                name: "ButtonGroupDevice",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(nullable: false),
                    IdDevice = table.Column<int>(nullable: false),
                    IdButtonDevice = table.Column<int>(nullable: false),
                    IdGroupMapping = table.Column<int>(nullable: false),
                    ShlGroupId = table.Column<int>(nullable: false),
                    IdGroup = table.Column<int>(nullable: false),
                    IdWidget = table.Column<int>(nullable: false),
                    ShlTriggerButtonTypeId = table.Column<int>(nullable: false),
                    Ch = table.Column<int>(nullable: false),
                    GroupNodeId = table.Column<string>(unicode: false, maxLength: 200, nullable: true),
                    ServerModified = table.Column<DateTime>(nullable: false),
                    ClientModified = table.Column<DateTime>(nullable: false),
                    ClientCreated = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // As with AlarmEvent, ShlDeviceId is the key and the foreign key is on
                    // IdButtonDevice, so a trigger may map to many button-group rows. Columns such
                    // as IdButtonDevice and IdGroup are not part of the key and may repeat.
                    table.PrimaryKey("PK_ButtonGroupDevice", x => x.ShlDeviceId);
                    // The constraint name is set explicitly. A later migration that drops or
                    // renames this key must use this exact
                    // name. Cascade removes the mapping together with its trigger.
                    table.ForeignKey(
                        name: "ButtonGroupDevice_IdButtonDevice",
                        column: x => x.IdButtonDevice,
                        principalTable: "Trigger",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
