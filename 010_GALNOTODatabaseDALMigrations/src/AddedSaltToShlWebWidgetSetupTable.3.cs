/*
 * Defines one Entity Framework Core migration for a MySQL database through the Pomelo provider. Up
 * creates twelve tables, seeds two SHLWebWidgetSetup rows and adds indexes, then wires the foreign
 * keys. Down drops those keys by name and then drops the same twelve tables. Up's order matters
 * because a table must exist before a key can reference it, and Down's order matters because a
 * table can't be dropped while a key still points at it. BuildTargetModel describes the entity
 * model that the database should match after Up, including the same seed rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Infrastructure;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedSaltToShlWebWidgetSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Up runs its steps strictly in order, and in MySQL each CREATE TABLE commits
            // implicitly, so if a later step fails, the tables already made stay behind and must
            // be removed before rerunning. The identity annotation makes Id AUTO_INCREMENT, so
            // inserts leave it out and MySQL numbers rows 1, 2, 3 and so on. The three DateTime
            // columns are non-nullable, so every insert must carry a value for each of them,
            // acknowledged or not.
            migrationBuilder.CreateTable(
                name: "Alarms",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Acknowledge = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AcknowledgedDateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    AcknowledgedUser = table.Column<string>(type: "varchar(20) CHARACTER SET utf8mb4", maxLength: 20, nullable: true),
                    AlarmText = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: true),
                    AlarmType = table.Column<int>(type: "int", nullable: true),
                    Archive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DateTimeCome = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DateTimeGoes = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DeviceId = table.Column<string>(type: "varchar(20) CHARACTER SET utf8mb4", maxLength: 20, nullable: true),
                    DeviceIntegrationId = table.Column<int>(type: "int", nullable: true),
                    DeviceName = table.Column<string>(type: "varchar(20) CHARACTER SET utf8mb4", maxLength: 20, nullable: true),
                    GroupAlarmId = table.Column<int>(type: "int", nullable: false),
                    InstallationPointId = table.Column<int>(type: "int", nullable: true),
                    LocationId = table.Column<int>(type: "int", nullable: true),
                    Pending = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Online = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The auto-increment Id is the primary key, which satisfies MySQL's rule that
                    // an AUTO_INCREMENT column must be part of a key. The four Alarms foreign keys
                    // are added at the end of Up, once every referenced table created here exists.
                    table.PrimaryKey("PK_Alarms", x => x.Id);
                });

            // Unlike in Alarms, DeviceIntegrationId here is non-nullable. Once the cascading key
            // below is added, each message must point at an existing DeviceChannelIntegrations
            // row. MessageText is required and capped at 75 characters.
            migrationBuilder.CreateTable(
                name: "CloudMessages",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceIntegrationId = table.Column<int>(type: "int", nullable: false),
                    MessageDateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    MessageText = table.Column<string>(type: "varchar(75) CHARACTER SET utf8mb4", maxLength: 75, nullable: false),
                    MessageType = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Only the primary key is declared inline. The link to
                    // DeviceChannelIntegrations is added later through AddForeignKey, so it does
                    // not matter whether this table is created before or after its principal.
                    table.PrimaryKey("PK_CloudMessages", x => x.Id);
                });

            // Three nullable references leave this table. GroupId and OutputGroupId are ints that
            // point at the Groups table, and ShlFunctionGroupId is a varchar(36) utf8mb4 that
            // points at ShlGroups, whose key has the same type. MySQL requires a referencing
            // string column and its target to share a character set, so changing one side's
            // charset means changing both.
            migrationBuilder.CreateTable(
                name: "DeviceChannelIntegrations",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    GroupId = table.Column<int>(type: "int", nullable: true),
                    OutputGroupId = table.Column<int>(type: "int", nullable: true),
                    ShlFunctionGroupId = table.Column<string>(type: "varchar(36) CHARACTER SET utf8mb4", maxLength: 36, nullable: true),
                    Alias = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: true),
                    Channel = table.Column<int>(type: "int", nullable: true),
                    GroupEquipmentId = table.Column<string>(type: "varchar(20) CHARACTER SET utf8mb4", maxLength: 20, nullable: true),
                    OutputGroupEquipmentId = table.Column<string>(type: "varchar(20) CHARACTER SET utf8mb4", maxLength: 20, nullable: true),
                    ShlFunctionId = table.Column<string>(type: "varchar(36) CHARACTER SET utf8mb4", maxLength: 36, nullable: true)
                },
                constraints: table =>
                {
                    // Alarms and CloudMessages both reference this auto-increment Id, so a row
                    // here can't be deleted while an Alarms row still points at it.
                    table.PrimaryKey("PK_DeviceChannelIntegrations", x => x.Id);
                });

            // Each row records one nullable double Value at a Timestamp for a channel. A null
            // Value is allowed, so a change can be stored without a number. Subkey is capped at 5
            // characters and Datapoint at 22.
            migrationBuilder.CreateTable(
                name: "DeviceValueChanges",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ChannelNumber = table.Column<int>(type: "int", nullable: false),
                    Datapoint = table.Column<string>(type: "varchar(22) CHARACTER SET utf8mb4", maxLength: 22, nullable: true),
                    DeviceId = table.Column<string>(type: "varchar(20) CHARACTER SET utf8mb4", maxLength: 20, nullable: true),
                    Subkey = table.Column<string>(type: "varchar(5) CHARACTER SET utf8mb4", maxLength: 5, nullable: true),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Value = table.Column<double>(type: "double", nullable: true)
                },
                constraints: table =>
                {
                    // DeviceId gets its index and its key to Devices further down. Here only the
                    // auto-increment primary key is set.
                    table.PrimaryKey("PK_DeviceValueChanges", x => x.Id);
                });

            // Name holds at most 10 characters. Locations.GroupShlId points here without cascade,
            // so a GroupsShl row that any location still references can't be deleted.
            migrationBuilder.CreateTable(
                name: "GroupsShl",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(10) CHARACTER SET utf8mb4", maxLength: 10, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GroupsShl", x => x.Id);
                });

            // ParentId refers back into this same table, so locations form a tree: a root row has
            // ParentId null, and a child carries its parent's Id. Name is required and capped at
            // 50 characters.
            migrationBuilder.CreateTable(
                name: "Locations",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: false),
                    ParentId = table.Column<int>(type: "int", nullable: true),
                    GroupShlId = table.Column<int>(type: "int", nullable: true),
                    InstallationPointId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The self-reference on ParentId and the two other keys of this table are
                    // added after all tables exist. Down drops each of them by name before it
                    // drops this table.
                    table.PrimaryKey("PK_Locations", x => x.Id);
                });

            // Id is a varchar(36) with no identity generation, so every insert must set it.
            // Through FK_ShlDevices_ShlGroups_Id below, Id is also a foreign key to ShlGroups.Id,
            // so a device row can only be inserted once a ShlGroups row with the same Id exists.
            // All the Is flags are non-null booleans and must be given values. HasError is an int,
            // not a bool.
            migrationBuilder.CreateTable(
                name: "ShlDevices",
                columns: table => new
                {
                    Id = table.Column<string>(type: "varchar(36) CHARACTER SET utf8mb4", maxLength: 36, nullable: false),
                    IsFunctionClimate = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFunctionCover = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFunctionFan = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFunctionLight = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFunctionLightDim = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFunctionVentilation = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsClimate = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsCover = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFan = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsLight = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsLightDim = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsSwitchActor = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsSwitchActorClassic = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsSwitchActorOptimized = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsVentilation = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Name = table.Column<string>(type: "varchar(300) CHARACTER SET utf8mb4", maxLength: 300, nullable: true),
                    GoupId = table.Column<string>(type: "varchar(36) CHARACTER SET utf8mb4", maxLength: 36, nullable: true),
                    OutputGroupId = table.Column<string>(type: "varchar(36) CHARACTER SET utf8mb4", maxLength: 36, nullable: true),
                    DatapointTemperature = table.Column<string>(type: "varchar(200) CHARACTER SET utf8mb4", maxLength: 200, nullable: true),
                    DatapointTemperatureFeedback = table.Column<string>(type: "varchar(200) CHARACTER SET utf8mb4", maxLength: 200, nullable: true),
                    EquipmentId = table.Column<string>(type: "varchar(20) CHARACTER SET utf8mb4", maxLength: 20, nullable: true),
                    GroupShlId = table.Column<int>(type: "int", nullable: false),
                    HasError = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the same Id that later cascades from ShlGroups, so
                    // removing a group removes the device with the matching key.
                    table.PrimaryKey("PK_ShlDevices", x => x.Id);
                });

            // Id is a varchar(36) utf8mb4 string key with no identity, and the text columns are
            // capped at between 168 and 200 characters. Floor is a required int and TypeId is
            // optional. Room gets the index IX_ShlGroups_Room further down.
            migrationBuilder.CreateTable(
                name: "ShlGroups",
                columns: table => new
                {
                    Id = table.Column<string>(type: "varchar(36) CHARACTER SET utf8mb4", nullable: false),
                    Build = table.Column<string>(type: "varchar(172) CHARACTER SET utf8mb4", maxLength: 172, nullable: true),
                    Floor = table.Column<int>(type: "int", nullable: false),
                    Room = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: true),
                    Name = table.Column<string>(type: "varchar(173) CHARACTER SET utf8mb4", maxLength: 173, nullable: true),
                    RoomInstance = table.Column<string>(type: "varchar(168) CHARACTER SET utf8mb4", maxLength: 168, nullable: true),
                    Equipment = table.Column<string>(type: "varchar(200) CHARACTER SET utf8mb4", maxLength: 200, nullable: true),
                    Spouse = table.Column<string>(type: "varchar(179) CHARACTER SET utf8mb4", maxLength: 179, nullable: true),
                    TemplateName = table.Column<string>(type: "varchar(180) CHARACTER SET utf8mb4", maxLength: 180, nullable: true),
                    TypeId = table.Column<int>(type: "int", nullable: true),
                    OutputGroupId = table.Column<string>(type: "varchar(36) CHARACTER SET utf8mb4", maxLength: 36, nullable: true)
                },
                constraints: table =>
                {
                    // ShlGroups is the principal for three keys from ShlDevices and one from
                    // DeviceChannelIntegrations. Down therefore drops those keys before it drops
                    // this table.
                    table.PrimaryKey("PK_ShlGroups", x => x.Id);
                });

            // Stores attribute and value pairs of up to 128 characters each, keyed by an
            // auto-increment SettingId instead of Id. No key in Up references this table.
            migrationBuilder.CreateTable(
                name: "ShlSettings",
                columns: table => new
                {
                    SettingId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SettingAttribute = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: true),
                    SettingValue = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlSettings", x => x.SettingId);
                });

            // Must be created before SHLWebWidgetItems, because that table declares its key to
            // this one inline and MySQL rejects a key to a table that does not exist yet. The
            // varchar columns here and in the other two widget tables have no CHARACTER SET
            // clause, so they take the table's default character set.
            migrationBuilder.CreateTable(
                name: "SHLWebWidgetRooms",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // ID is the principal column for SHLWebWidgetItems.RoomInstance_ID. An item
                    // refers to a room by this auto-increment value.
                    table.PrimaryKey("PK_SHLWebWidgetRooms", x => x.ID);
                });

            // ID has no identity annotation, so MySQL does not number these rows; each insert,
            // including the two seed rows below, supplies its own ID, and a repeated ID fails on
            // PK_SHLWebWidgetSetup. JsonSalt is required and capped at 178 characters. A longer
            // value is rejected or truncated, depending on the server's SQL mode.
            migrationBuilder.CreateTable(
                name: "SHLWebWidgetSetup",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false),
                    IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    JsonSalt = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                },
                constraints: table =>
                {
                    // Because the key is explicit, the seed rows below can be inserted with fixed
                    // IDs 1 and 2 directly after this table is created.
                    table.PrimaryKey("PK_SHLWebWidgetSetup", x => x.ID);
                });

            // Each item belongs to exactly one room. RoomInstance_ID is a non-null int, so an item
            // can't be stored without a room, and the inline key below ties it to
            // SHLWebWidgetRooms.ID.
            migrationBuilder.CreateTable(
                name: "SHLWebWidgetItems",
                columns: table => new
                {
                    ID = table.Column<string>(type: "varchar(36)", nullable: false),
                    Name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    IsFunctionClimate = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFunctionCover = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFunctionFan = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFunctionLight = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFunctionLightDim = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsFunctionVentilation = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    RoomInstance_ID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the varchar(36) string ID, which has no identity
                    // generation in this table definition.
                    table.PrimaryKey("PK_SHLWebWidgetItems", x => x.ID);
                    // Declared inline with cascade, so deleting a room also deletes every item
                    // whose RoomInstance_ID equals that room's ID; deleting room 3, for example,
                    // removes all items with RoomInstance_ID 3. Down has no DropForeignKey for
                    // this key. Instead it drops SHLWebWidgetItems before SHLWebWidgetRooms.
                    table.ForeignKey(
                        name: "FK_SHLWebWidgetItems_SHLWebWidgetRooms_RoomInstance_ID",
                        column: x => x.RoomInstance_ID,
                        principalTable: "SHLWebWidgetRooms",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Seeds the freshly created setup table with two rows, ID 1 and ID 2, both inactive
            // and each with its own salt string. These values should stay identical to the HasData
            // call in BuildTargetModel, which records the same two rows as part of the model.
            migrationBuilder.InsertData(
                table: "SHLWebWidgetSetup",
                columns: new[] { "ID", "IsActive", "JsonSalt" },
                values: new object[,]
                {
                    { 1, false, "<JSON_SALT_1>" },
                    { 2, false, "<JSON_SALT_2>" }
                });

            // The indexes for the four Alarms foreign key columns are created before the keys
            // themselves. InnoDB needs an index on a foreign key column and reuses an existing
            // index whose leading column matches, so the keys get these named IX_ indexes instead
            // of ones MySQL would add on its own.
            migrationBuilder.CreateIndex(
                name: "IX_Alarms_DeviceIntegrationId",
                table: "Alarms",
                column: "DeviceIntegrationId");

            // GroupAlarmId later cascades from GroupsAlarm. A delete there must find every Alarms
            // row with the deleted Id, and this index serves that lookup.
            migrationBuilder.CreateIndex(
                name: "IX_Alarms_GroupAlarmId",
                table: "Alarms",
                column: "GroupAlarmId");

            migrationBuilder.CreateIndex(
                name: "IX_Alarms_InstallationPointId",
                table: "Alarms",
                column: "InstallationPointId");

            migrationBuilder.CreateIndex(
                name: "IX_Alarms_LocationId",
                table: "Alarms",
                column: "LocationId");

            // Serves the cascade from DeviceChannelIntegrations: deleting one integration finds
            // its messages through this index.
            migrationBuilder.CreateIndex(
                name: "IX_CloudMessages_DeviceIntegrationId",
                table: "CloudMessages",
                column: "DeviceIntegrationId");

            // Channel is indexed although no foreign key uses it, which matches HasIndex on
            // Channel in the target model.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceChannelIntegrations_Channel",
                table: "DeviceChannelIntegrations",
                column: "Channel");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceChannelIntegrations_GroupId",
                table: "DeviceChannelIntegrations",
                column: "GroupId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceChannelIntegrations_OutputGroupId",
                table: "DeviceChannelIntegrations",
                column: "OutputGroupId");

            // The index on ShlFunctionGroupId sits on the same varchar(36) utf8mb4 type as the
            // ShlGroups key that this column will reference.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceChannelIntegrations_ShlFunctionGroupId",
                table: "DeviceChannelIntegrations",
                column: "ShlFunctionGroupId");

            // Backs the key from DeviceValueChanges.DeviceId to Devices that is added below.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChanges_DeviceId",
                table: "DeviceValueChanges",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_Locations_GroupShlId",
                table: "Locations",
                column: "GroupShlId");

            migrationBuilder.CreateIndex(
                name: "IX_Locations_InstallationPointId",
                table: "Locations",
                column: "InstallationPointId");

            // The self-referencing key uses the ParentId index, and finding a location's children
            // is a lookup on ParentId.
            migrationBuilder.CreateIndex(
                name: "IX_Locations_ParentId",
                table: "Locations",
                column: "ParentId");

            // The inline key on RoomInstance_ID already needed an index when SHLWebWidgetItems was
            // created. This call records one under the name that the target model uses.
            migrationBuilder.CreateIndex(
                name: "IX_SHLWebWidgetItems_RoomInstance_ID",
                table: "SHLWebWidgetItems",
                column: "RoomInstance_ID");

            // Apart from Channel, this is the only index in Up that is not on a foreign key
            // column. Room allows 177 utf8mb4 characters, so one key entry can take up to 177 × 4
            // = 708 bytes.
            migrationBuilder.CreateIndex(
                name: "IX_ShlGroups_Room",
                table: "ShlGroups",
                column: "Room");

            // Foreign keys come after every CreateTable, so each principal created in this method
            // already exists. This key passes no onDelete, which leaves no action. MySQL therefore
            // refuses to delete a DeviceChannelIntegrations row while an Alarms row points at it,
            // and a null DeviceIntegrationId points at nothing.
            migrationBuilder.AddForeignKey(
                name: "FK_Alarms_DeviceChannelIntegrations_DeviceIntegrationId",
                table: "Alarms",
                column: "DeviceIntegrationId",
                principalTable: "DeviceChannelIntegrations",
                principalColumn: "Id");

            // Up does not create GroupsAlarm, so this step succeeds only on a database that
            // already has that table with an Id key. GroupAlarmId is non-null and the action is
            // cascade, so deleting one GroupsAlarm row deletes every alarm of that group.
            migrationBuilder.AddForeignKey(
                name: "FK_Alarms_GroupsAlarm_GroupAlarmId",
                table: "Alarms",
                column: "GroupAlarmId",
                principalTable: "GroupsAlarm",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // InstallationPoints must likewise already exist. Alarms and Locations both reference
            // it without cascade, so an installation point in use by either of them can't be
            // deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_Alarms_InstallationPoints_InstallationPointId",
                table: "Alarms",
                column: "InstallationPointId",
                principalTable: "InstallationPoints",
                principalColumn: "Id");

            // Ties Alarms.LocationId to Locations without cascade. A location that still has
            // alarms can't be deleted until those alarms are removed or their LocationId is set to
            // null.
            migrationBuilder.AddForeignKey(
                name: "FK_Alarms_Locations_LocationId",
                table: "Alarms",
                column: "LocationId",
                principalTable: "Locations",
                principalColumn: "Id");

            // With cascade, removing a DeviceChannelIntegrations row also removes all its
            // CloudMessages. Any Alarms row pointing at the same row blocks the delete through the
            // no-action key above. Deleting an integration therefore succeeds only once its alarms
            // are gone or re-pointed; then its messages go with it.
            migrationBuilder.AddForeignKey(
                name: "FK_CloudMessages_DeviceChannelIntegrations_DeviceIntegrationId",
                table: "CloudMessages",
                column: "DeviceIntegrationId",
                principalTable: "DeviceChannelIntegrations",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // GroupId and OutputGroupId both reference the Groups table, which must already exist.
            // Two separate keys let one integration name two different groups, or the same group
            // twice.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceChannelIntegrations_Groups_GroupId",
                table: "DeviceChannelIntegrations",
                column: "GroupId",
                principalTable: "Groups",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_DeviceChannelIntegrations_Groups_OutputGroupId",
                table: "DeviceChannelIntegrations",
                column: "OutputGroupId",
                principalTable: "Groups",
                principalColumn: "Id");

            // Links ShlFunctionGroupId to the string key of ShlGroups without cascade, so a group
            // still named by an integration can't be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceChannelIntegrations_ShlGroups_ShlFunctionGroupId",
                table: "DeviceChannelIntegrations",
                column: "ShlFunctionGroupId",
                principalTable: "ShlGroups",
                principalColumn: "Id");

            // Devices must already exist with an Id key for this constraint to be created.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceValueChanges_Devices_DeviceId",
                table: "DeviceValueChanges",
                column: "DeviceId",
                principalTable: "Devices",
                principalColumn: "Id");

            // Locations.GroupShlId points at GroupsShl.Id with no cascade. A null GroupShlId is
            // allowed and leaves the location without a group.
            migrationBuilder.AddForeignKey(
                name: "FK_Locations_GroupsShl_GroupShlId",
                table: "Locations",
                column: "GroupShlId",
                principalTable: "GroupsShl",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_Locations_InstallationPoints_InstallationPointId",
                table: "Locations",
                column: "InstallationPointId",
                principalTable: "InstallationPoints",
                principalColumn: "Id");

            // Self-reference: ParentId must equal the Id of an existing Locations row or be null.
            // With no cascade, a location that still has children can't be deleted, so a subtree
            // has to be removed from the leaves upward.
            migrationBuilder.AddForeignKey(
                name: "FK_Locations_Locations_ParentId",
                table: "Locations",
                column: "ParentId",
                principalTable: "Locations",
                principalColumn: "Id");

            // The device key Id doubles as the foreign key to ShlGroups.Id with cascade. A device
            // row needs a group with exactly the same Id, and deleting that group deletes the
            // device.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDevices_ShlGroups_Id",
                table: "ShlDevices",
                column: "Id",
                principalTable: "ShlGroups",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Declares the ShlDevices-to-ShlGroups link on GroupId that BuildTargetModel exposes
            // as ShlFunctionGroup. No onDelete is passed, so it does not cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDevices_ShlGroups_GroupId",
                table: "ShlDevices",
                column: "GroupId",
                principalTable: "ShlGroups",
                principalColumn: "Id");

            // OutputGroupId links to ShlGroups without cascade and corresponds to the
            // ShlOutputGroup navigation in the target model.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDevices_ShlGroups_OutputGroupId",
                table: "ShlDevices",
                column: "OutputGroupId",
                principalTable: "ShlGroups",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first drops each foreign key that Up added through AddForeignKey, using the
            // exact name Up gave it. Each later DropTable then meets no named constraint pointing
            // into or out of its table. A name that differs from Up's makes the drop fail.
            migrationBuilder.DropForeignKey(
                name: "FK_Alarms_DeviceChannelIntegrations_DeviceIntegrationId",
                table: "Alarms");

            // Down leaves GroupsAlarm, InstallationPoints, Groups and Devices in place. Dropping
            // these keys is what detaches the removed tables from them.
            migrationBuilder.DropForeignKey(
                name: "FK_Alarms_GroupsAlarm_GroupAlarmId",
                table: "Alarms");

            migrationBuilder.DropForeignKey(
                name: "FK_Alarms_InstallationPoints_InstallationPointId",
                table: "Alarms");

            migrationBuilder.DropForeignKey(
                name: "FK_Alarms_Locations_LocationId",
                table: "Alarms");

            migrationBuilder.DropForeignKey(
                name: "FK_CloudMessages_DeviceChannelIntegrations_DeviceIntegrationId",
                table: "CloudMessages");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceChannelIntegrations_Groups_GroupId",
                table: "DeviceChannelIntegrations");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceChannelIntegrations_Groups_OutputGroupId",
                table: "DeviceChannelIntegrations");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceChannelIntegrations_ShlGroups_ShlFunctionGroupId",
                table: "DeviceChannelIntegrations");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceValueChanges_Devices_DeviceId",
                table: "DeviceValueChanges");

            // The three Locations keys, including the self-reference on ParentId, go before
            // Locations itself is dropped.
            migrationBuilder.DropForeignKey(
                name: "FK_Locations_GroupsShl_GroupShlId",
                table: "Locations");

            migrationBuilder.DropForeignKey(
                name: "FK_Locations_InstallationPoints_InstallationPointId",
                table: "Locations");

            migrationBuilder.DropForeignKey(
                name: "FK_Locations_Locations_ParentId",
                table: "Locations");

            // The three ShlDevices keys must go before ShlGroups is dropped further down, because
            // ShlGroups is their principal.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlDevices_ShlGroups_Id",
                table: "ShlDevices");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlDevices_ShlGroups_GroupId",
                table: "ShlDevices");

            migrationBuilder.DropForeignKey(
                name: "FK_ShlDevices_ShlGroups_OutputGroupId",
                table: "ShlDevices");

            // Tables are dropped only after every named key above is gone. Dropping a table
            // removes its rows as well, so the two seeded SHLWebWidgetSetup rows need no separate
            // delete.
            migrationBuilder.DropTable(
                name: "Alarms");

            migrationBuilder.DropTable(
                name: "CloudMessages");

            migrationBuilder.DropTable(
                name: "DeviceValueChanges");

            migrationBuilder.DropTable(
                name: "GroupsShl");

            migrationBuilder.DropTable(
                name: "Locations");

            migrationBuilder.DropTable(
                name: "ShlDevices");

            migrationBuilder.DropTable(
                name: "ShlSettings");

            // SHLWebWidgetItems must go before SHLWebWidgetRooms. The inline cascading key from Up
            // is never dropped by name, and MySQL won't drop a table that another table's key
            // still references.
            migrationBuilder.DropTable(
                name: "SHLWebWidgetItems");

            migrationBuilder.DropTable(
                name: "SHLWebWidgetSetup");

            // The incoming keys of DeviceChannelIntegrations and ShlGroups were already dropped
            // above, so those keys do not force where these two drops come in the sequence.
            migrationBuilder.DropTable(
                name: "DeviceChannelIntegrations");

            migrationBuilder.DropTable(
                name: "ShlGroups");

            // Dropped last, after SHLWebWidgetItems, whose inline key referenced it.
            migrationBuilder.DropTable(
                name: "SHLWebWidgetRooms");
        }

        #pragma warning disable 219, 612, 618

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // MaxIdentifierLength 64 matches MySQL's 64-character limit on names. The longest name
            // used here, FK_CloudMessages_DeviceChannelIntegrations_DeviceIntegrationId, comes to
            // 3 + 13 + 1 + 25 + 1 + 19 = 62 characters, so it fits.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.1.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Mirrors the Alarms table from Up. Nullable int columns become int? properties, and
            // the four HasIndex calls match the four IX_Alarms_ indexes, so comparing this model
            // with the table finds no difference.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Alarm", b =>
                {
                    // ValueGeneratedOnAdd together with the identity annotation tells EF Core that
                    // MySQL assigns Id on insert, so new Alarm entities are saved without a key
                    // value.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("Acknowledge")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("AcknowledgedDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("AcknowledgedUser")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    b.Property<string>("AlarmText")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<int?>("AlarmType")
                        .HasColumnType("int");

                    b.Property<bool>("Archive")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("DateTimeCome")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("DateTimeGoes")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DeviceId")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    b.Property<int?>("DeviceIntegrationId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceName")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    // GroupAlarmId is a non-nullable int. It backs the one required, cascading
                    // Alarm relationship configured in the second pass.
                    b.Property<int>("GroupAlarmId")
                        .HasColumnType("int");

                    b.Property<int?>("InstallationPointId")
                        .HasColumnType("int");

                    b.Property<int?>("LocationId")
                        .HasColumnType("int");

                    b.Property<bool>("Pending")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Online")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceIntegrationId");

                    b.HasIndex("GroupAlarmId");

                    b.HasIndex("InstallationPointId");

                    b.HasIndex("LocationId");

                    b.ToTable("Alarms");
                });

            // The CloudMessage shape follows the Up table. IsRequired on MessageText matches
            // nullable false there; without it the model would treat the string as optional and
            // differ from the column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CloudMessage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DeviceIntegrationId")
                        .HasColumnType("int");

                    b.Property<DateTime>("MessageDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("MessageText")
                        .IsRequired()
                        .HasMaxLength(75)
                        .HasColumnType("varchar(75) CHARACTER SET utf8mb4");

                    b.Property<int>("MessageType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceIntegrationId");

                    b.ToTable("CloudMessages");
                });

            // Device maps to the Devices table, which Up neither creates nor alters. Other
            // entities reference it, and its relationships in the second pass include a Parent and
            // Children self-reference and a link to DeviceChannelIntegration.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int?>("DeviceIntegrationId")
                        .HasColumnType("int");

                    b.Property<string>("EnOceanId")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    b.Property<DateTime>("LastCrcOk")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("LocalDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<bool?>("Online")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<int?>("TypeId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceIntegrationId");

                    b.HasIndex("ParentId");

                    b.HasIndex("TypeId");

                    b.ToTable("Devices");
                });

            // The three optional key properties here are GroupId and OutputGroupId as int? and
            // ShlFunctionGroupId as a string. Each becomes a separate relationship in the second
            // pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceChannelIntegration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int?>("GroupId")
                        .HasColumnType("int");

                    b.Property<int?>("OutputGroupId")
                        .HasColumnType("int");

                    b.Property<string>("ShlFunctionGroupId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.Property<string>("Alias")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<int?>("Channel")
                        .HasColumnType("int");

                    b.Property<string>("GroupEquipmentId")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    b.Property<string>("OutputGroupEquipmentId")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    b.Property<string>("ShlFunctionId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("Channel");

                    b.HasIndex("GroupId");

                    b.HasIndex("OutputGroupId");

                    b.HasIndex("ShlFunctionGroupId");

                    b.ToTable("DeviceChannelIntegrations");
                });

            // Value is double?, so a stored change may carry no number. DeviceId is the string key
            // property of the Device relationship set in the second pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("ChannelNumber")
                        .HasColumnType("int");

                    b.Property<string>("Datapoint")
                        .HasMaxLength(22)
                        .HasColumnType("varchar(22) CHARACTER SET utf8mb4");

                    b.Property<string>("DeviceId")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    b.Property<string>("Subkey")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5) CHARACTER SET utf8mb4");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("DeviceValueChanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupShl", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("GroupsShl");
                });

            // Location has three optional links, so all three key properties are int?. Name is the
            // only required property besides Id.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Location", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int?>("GroupShlId")
                        .HasColumnType("int");

                    b.Property<int?>("InstallationPointId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("GroupShlId");

                    b.HasIndex("InstallationPointId");

                    b.HasIndex("ParentId");

                    b.ToTable("Locations");
                });

            // Id has no ValueGeneratedOnAdd, so the application must set it before saving. This
            // matches the varchar(36) key without identity in Up.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<string>("Id")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.Property<string>("DatapointTemperature")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                    b.Property<string>("DatapointTemperatureFeedback")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                    b.Property<string>("EquipmentId")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    b.Property<int>("GroupShlId")
                        .HasColumnType("int");

                    // HasError is an int, not a bool, so it can hold values other than 0 and 1.
                    b.Property<int>("HasError")
                        .HasColumnType("int");

                    b.Property<bool>("IsClimate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsCover")
                        .HasColumnType("tinyint(1)");
                       
                    b.Property<bool>("IsFan")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionClimate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionCover")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionFan")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionLight")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionLightDim")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionVentilation")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsLight")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsLightDim")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSwitchActor")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSwitchActorClassic")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSwitchActorOptimized")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsVentilation")
                        .HasColumnType("tinyint(1)");

                    // Name allows 300 characters. With utf8mb4's up to 4 bytes per character, one
                    // value can take up to 1200 bytes.
                    b.Property<string>("Name")
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300) CHARACTER SET utf8mb4");

                    // GoupId is the property name mapped to the column of the same name in Up.
                    b.Property<string>("GoupId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.Property<string>("OutputGroupId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("ShlDevices");
                });

            // Unlike ShlDevice's Id, this string key carries ValueGeneratedOnAdd. Its column type
            // matches the varchar(36) utf8mb4 that ShlDevice and DeviceChannelIntegration
            // reference.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlGroup", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.Property<string>("Build")
                        .HasMaxLength(172)
                        .HasColumnType("varchar(172) CHARACTER SET utf8mb4");

                    b.Property<string>("Equipment")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200) CHARACTER SET utf8mb4");

                    b.Property<int>("Floor")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(173)
                        .HasColumnType("varchar(173) CHARACTER SET utf8mb4");

                    b.Property<string>("Room")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("RoomInstance")
                        .HasMaxLength(168)
                        .HasColumnType("varchar(168) CHARACTER SET utf8mb4");

                    b.Property<string>("Spouse")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179) CHARACTER SET utf8mb4");

                    b.Property<string>("TemplateName")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180) CHARACTER SET utf8mb4");

                    b.Property<int?>("TypeId")
                        .HasColumnType("int");

                    b.Property<string>("OutputGroupId")
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    // Matches IX_ShlGroups_Room from Up, the index on a non-key text column.
                    b.HasIndex("Room");

                    b.ToTable("ShlGroups");
                });

            // SettingId is the key name set by HasKey. Without that call, EF Core would have no Id
            // property to pick as the key by convention.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSetting", b =>
                {
                    b.Property<int>("SettingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("SettingAttribute")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<string>("SettingValue")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.HasKey("SettingId");

                    b.ToTable("ShlSettings");
                });

            // The widget item uses uppercase ID and RoomInstance_ID names, which match the column
            // names Up created, so no column renaming is needed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetItem", b =>
                {
                    b.Property<string>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(36)");
                    
                    b.Property<bool>("IsFunctionClimate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionCover")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionFan")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionLight")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionLightDim")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsFunctionVentilation")
                        .HasColumnType("tinyint(1)");

                    // IsRequired matches the non-null Name column in SHLWebWidgetItems.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // RoomInstance_ID is a non-nullable int. It makes the Room relationship in the
                    // second pass required.
                    b.Property<int>("RoomInstance_ID")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.HasIndex("RoomInstance_ID");

                    b.ToTable("SHLWebWidgetItems");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetRoom", b =>
                {
                    // The room ID is generated on add. Items hold this value in RoomInstance_ID.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("ID");

                    b.ToTable("SHLWebWidgetRooms");
                });

            // ID has no ValueGeneratedOnAdd, which matches the missing identity annotation in Up.
            // HasData below gives the key values explicitly.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", b =>
                {
                    b.Property<int>("ID")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("JsonSalt")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("ID");

                    b.ToTable("SHLWebWidgetSetup");

                    // The seed rows are keyed by ID. Changing a salt or IsActive here changes the
                    // expected data for that key, and removing an entry means that row is no
                    // longer expected.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            IsActive = false,
                            JsonSalt = "<JSON_SALT_1>"
                        },
                        new
                        {
                            ID = 2,
                            IsActive = false,
                            JsonSalt = "<JSON_SALT_2>"
                        });
                });

            // The second pass for Alarm adds its four references. Only GroupAlarm is required with
            // cascade, matching the single non-null cascading Alarms key in Up. The other three
            // are optional, so their key values may be null.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Alarm", b =>
                {
                    // WithMany with "Alarms" gives DeviceChannelIntegration a collection of its
                    // alarms. The InstallationPoint and Location links below use WithMany with no
                    // argument, so those principals get no inverse collection.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannelIntegration", "DeviceIntegration")
                        .WithMany("Alarms")
                        .HasForeignKey("DeviceIntegrationId");

                    b.HasOne("YOUVI.Database.DAL.Models.GroupAlarm", "GroupAlarm")
                        .WithMany("Alarms")
                        .HasForeignKey("GroupAlarmId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.InstallationPoint", "InstallationPoint")
                        .WithMany()
                        .HasForeignKey("InstallationPointId");

                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany()
                        .HasForeignKey("LocationId");

                    b.Navigation("DeviceIntegration");

                    b.Navigation("GroupAlarm");

                    b.Navigation("InstallationPoint");

                    b.Navigation("Location");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CloudMessage", b =>
                {
                    // Required and cascading, matching
                    // FK_CloudMessages_DeviceChannelIntegrations_DeviceIntegrationId. WithMany has
                    // no argument, so an integration gets no collection of its messages.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannelIntegration", "DeviceIntegration")
                        .WithMany()
                        .HasForeignKey("DeviceIntegrationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceIntegration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannelIntegration", "DeviceIntegration")
                        .WithMany("Devices")
                        .HasForeignKey("DeviceIntegrationId");

                    // A self-reference: Parent points at another Device, and Children is that
                    // parent's collection. A null ParentId marks a top-level device.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "Type")
                        .WithMany()
                        .HasForeignKey("TypeId");

                    b.Navigation("DeviceIntegration");

                    b.Navigation("Parent");

                    b.Navigation("Type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceChannelIntegration", b =>
                {
                    // Group and OutputGroup both target the Group type. EF Core tells the two
                    // apart by their key properties, GroupId and OutputGroupId. Only the first has
                    // an inverse collection, Integrations.
                    b.HasOne("YOUVI.Database.DAL.Models.Group", "Group")
                        .WithMany("Integrations")
                        .HasForeignKey("GroupId");

                    b.HasOne("YOUVI.Database.DAL.Models.Group", "OutputGroup")
                        .WithMany()
                        .HasForeignKey("OutputGroupId");

                    // ShlFunctionGroup links through the string ShlFunctionGroupId. It is
                    // optional, like the nullable column in Up.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlGroup", "ShlFunctionGroup")
                        .WithMany()
                        .HasForeignKey("ShlFunctionGroupId");

                    b.Navigation("Group");

                    b.Navigation("OutputGroup");

                    b.Navigation("ShlFunctionGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Device is reached through the DeviceId key property. WithMany has no
                    // argument, so Device gets no collection of value changes.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Location", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupShl", "GroupShl")
                        .WithMany()
                        .HasForeignKey("GroupShlId");

                    b.HasOne("YOUVI.Database.DAL.Models.InstallationPoint", "InstallationPoint")
                        .WithMany()
                        .HasForeignKey("InstallationPointId");

                    // Parent and Children build the location tree on ParentId, the same
                    // self-reference as FK_Locations_Locations_ParentId.
                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId");

                    b.Navigation("GroupShl");

                    b.Navigation("InstallationPoint");

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    // The key property Id also serves as the foreign key to ShlGroup. Each
                    // device's Id must equal an existing group's Id, and deleting that group
                    // deletes the device, as with FK_ShlDevices_ShlGroups_Id in Up.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlGroup", "ShlGroup")
                        .WithMany()
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlGroup");
                });

            // A second Entity call for ShlDevice adds two more optional links to ShlGroup, and EF
            // Core merges both calls into one entity configuration. With three relationships to
            // the same ShlGroup type, each is told apart by its key property: Id, GroupId or
            // OutputGroupId.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlGroup", "ShlFunctionGroup")
                        .WithMany()
                        .HasForeignKey("GroupId");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlGroup", "ShlOutputGroup")
                        .WithMany()
                        .HasForeignKey("OutputGroupId");

                    b.Navigation("ShlFunctionGroup");

                    b.Navigation("ShlOutputGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetItem", b =>
                {
                    // Required and cascading: an item must have a Room, and deleting a room
                    // deletes its items. Items is the room's collection of them, matching
                    // FK_SHLWebWidgetItems_SHLWebWidgetRooms_RoomInstance_ID.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWebWidgetRoom", "Room")
                        .WithMany("Items")
                        .HasForeignKey("RoomInstance_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Room");
                });
        }
    }
}
