/*
 * Reshapes the MySQL schema through Entity Framework Core migrations. Up strips the status, board,
 * MAC and net-id link columns from the configuration tables, drops one lookup table and the
 * Description column of six lookup tables, lowercases the key and name columns of two lookup
 * tables, adds a settings-type column and seeds one device type. Down rebuilds the removed
 * structure in mirrored order and rewrites the lookup rows' names and descriptions by key. Both
 * methods keep a strict sequence: foreign keys, then indexes, then columns on the way out, and
 * columns, then indexes, then foreign keys on the way back in.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220923091019_RemoveNetatmoConnectionData")]
    public partial class RemoveNetatmoConnectionData : Migration
    {
        /// <summary>
        /// Steps run in sequence, so each one depends on the ones above it: a column can only go
        /// after the index and foreign key built on it are gone.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Foreign keys are dropped first because MySQL refuses to drop an index or column that
            // an existing foreign key constraint still relies on.
            migrationBuilder.DropForeignKey(
                name: "FK_AdsConfiguration_lk_AdsConnectionStatus_AdsConnectionStatusId",
                table: "AdsConfiguration");

            // This key ties ads_runtime_configurations.ads_connection_status_id to the status
            // lookup, and its index and column are removed further down.
            migrationBuilder.DropForeignKey(
                name: "FK_ads_runtime_configurations_lk_ads_connection_status_ads_connection_status_id",
                table: "ads_runtime_configurations");

            // AttributeValue.AdsConfigurationId loses its link to AdsConfiguration here, so the
            // column can be dropped later without a constraint error.
            migrationBuilder.DropForeignKey(
                name: "FK_AttributeValue_AdsConfiguration_AdsConfigurationId",
                table: "AttributeValue");

            // The DalSensorMap key is only removed temporarily; it is added again at the end of
            // Up, pointing at the lowercase id column with ReferentialAction.NoAction.
            migrationBuilder.DropForeignKey(
                name: "FK_DalSensorMap_lk_device_type_DeviceTypeId",
                table: "DalSensorMap");

            migrationBuilder.DropForeignKey(
                name: "FK_SensorConfigAttribute_AdsConfiguration_AdsConfigurationId",
                table: "SensorConfigAttribute");

            // No foreign key in this migration references eb_hydraulic_lk, so it can be dropped
            // right away; its rows are lost and Down recreates it empty.
            migrationBuilder.DropTable(
                name: "eb_hydraulic_lk");

            // The indexes are dropped after their foreign keys and before their columns, matching
            // the four columns removed just below.
            migrationBuilder.DropIndex(
                name: "IX_SensorConfigAttribute_AdsConfigurationId",
                table: "SensorConfigAttribute");

            migrationBuilder.DropIndex(
                name: "IX_ads_runtime_configurations_ads_connection_status_id",
                table: "ads_runtime_configurations");

            migrationBuilder.DropIndex(
                name: "IX_AttributeValue_AdsConfigurationId",
                table: "AttributeValue");

            migrationBuilder.DropIndex(
                name: "IX_AdsConfiguration_AdsConnectionStatusId",
                table: "AdsConfiguration");

            // Dropping these columns discards their data; Down adds them back with default or NULL
            // values, not the values that were stored.
            migrationBuilder.DropColumn(
                name: "AdsConfigurationId",
                table: "SensorConfigAttribute");

            migrationBuilder.DropColumn(
                name: "ads_connection_status_id",
                table: "ads_runtime_configurations");

            migrationBuilder.DropColumn(
                name: "AdsConfigurationId",
                table: "AttributeValue");

            migrationBuilder.DropColumn(
                name: "AdsConnectionStatusId",
                table: "AdsConfiguration");

            // BoardId, MacAddress and NetId carry no index or key, so they can be dropped without
            // any earlier step.
            migrationBuilder.DropColumn(
                name: "BoardId",
                table: "AdsConfiguration");

            migrationBuilder.DropColumn(
                name: "MacAddress",
                table: "AdsConfiguration");

            migrationBuilder.DropColumn(
                name: "NetId",
                table: "AdsConfiguration");

            // The next six calls remove Description from every lookup table this migration
            // touches, which is why Down has to restore their seeded descriptions.
            migrationBuilder.DropColumn(
                name: "Description",
                table: "lk_ModuleType");

            migrationBuilder.DropColumn(
                name: "Description",
                table: "lk_device_type");

            migrationBuilder.DropColumn(
                name: "Description",
                table: "lk_ConnectionStatus");

            migrationBuilder.DropColumn(
                name: "Description",
                table: "lk_ControlStatusTypes");

            migrationBuilder.DropColumn(
                name: "Description",
                table: "lk_AttributeTypes");

            migrationBuilder.DropColumn(
                name: "Description",
                table: "lk_AdsConnectionStatus");

            // These renames must run before the InsertData below, which addresses lk_device_type
            // by the lowercase id and name columns.
            migrationBuilder.RenameColumn(
                name: "Name",
                table: "lk_device_type",
                newName: "name");

            migrationBuilder.RenameColumn(
                name: "Id",
                table: "lk_device_type",
                newName: "id");

            // lk_ConnectionStatus gets the same lowercase renaming as lk_device_type, but no data
            // change in Up depends on it.
            migrationBuilder.RenameColumn(
                name: "Name",
                table: "lk_ConnectionStatus",
                newName: "name");

            migrationBuilder.RenameColumn(
                name: "Id",
                table: "lk_ConnectionStatus",
                newName: "id");

            // The column is non-nullable, so MySQL fills every existing AttributeValue row with
            // the default 0.
            migrationBuilder.AddColumn<int>(
                name: "SensorExpertSettingsType",
                table: "AttributeValue",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The key 11 is written explicitly, so this insert fails if lk_device_type already
            // holds a row with id 11; Down deletes exactly this row.
            migrationBuilder.InsertData(
                table: "lk_device_type",
                columns: new[] { "id", "name" },
                values: new object[] { 11, "Internal" });

            // The key is rebuilt after the rename so its principal column is the lowercase id;
            // NoAction means deleting a referenced device type is blocked rather than cascaded.
            migrationBuilder.AddForeignKey(
                name: "FK_DalSensorMap_lk_device_type_DeviceTypeId",
                table: "DalSensorMap",
                column: "DeviceTypeId",
                principalTable: "lk_device_type",
                principalColumn: "id",
                onDelete: ReferentialAction.NoAction);
        }

        /// <summary>
        /// Down undoes Up in reverse: it first removes what Up added last, then restores columns,
        /// the table and seed values, and only then indexes and foreign keys.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The DalSensorMap key goes first so row 11 can be deleted; Down needs no DalSensorMap
            // row to reference device type 11, otherwise the same key cannot be re-added at the
            // end.
            migrationBuilder.DropForeignKey(
                name: "FK_DalSensorMap_lk_device_type_DeviceTypeId",
                table: "DalSensorMap");

            // This runs before the renames, so the key column is still the lowercase id that Up
            // introduced.
            migrationBuilder.DeleteData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 11);

            migrationBuilder.DropColumn(
                name: "SensorExpertSettingsType",
                table: "AttributeValue");

            // Restoring the original column casing here lets the lk_ConnectionStatus updates below
            // address Id and Name; the lk_device_type updates keep using id and name, which MySQL
            // matches without regard to case.
            migrationBuilder.RenameColumn(
                name: "name",
                table: "lk_device_type",
                newName: "Name");

            migrationBuilder.RenameColumn(
                name: "id",
                table: "lk_device_type",
                newName: "Id");

            migrationBuilder.RenameColumn(
                name: "name",
                table: "lk_ConnectionStatus",
                newName: "Name");

            migrationBuilder.RenameColumn(
                name: "id",
                table: "lk_ConnectionStatus",
                newName: "Id");

            // Non-nullable with default 0, so every existing SensorConfigAttribute row gets 0; the
            // foreign key added at the end then needs an AdsConfiguration row with Id 0, or an
            // empty table.
            migrationBuilder.AddColumn<int>(
                name: "AdsConfigurationId",
                table: "SensorConfigAttribute",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // These three link columns are nullable, so existing rows get NULL, which the foreign
            // keys recreated later accept without a matching parent row.
            migrationBuilder.AddColumn<int>(
                name: "ads_connection_status_id",
                table: "ads_runtime_configurations",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "AdsConfigurationId",
                table: "AttributeValue",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "AdsConnectionStatusId",
                table: "AdsConfiguration",
                type: "int",
                nullable: true);

            // BoardId is non-nullable, so existing AdsConfiguration rows receive an empty string
            // instead of their former value.
            migrationBuilder.AddColumn<string>(
                name: "BoardId",
                table: "AdsConfiguration",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                defaultValue: "");

            // Although nullable, MacAddress and NetId get an empty-string default, so existing
            // rows hold an empty string rather than NULL.
            migrationBuilder.AddColumn<string>(
                name: "MacAddress",
                table: "AdsConfiguration",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "NetId",
                table: "AdsConfiguration",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                defaultValue: "");

            // The Description columns come back as nullable varchar(200) with an empty-string
            // default, before the UpdateData calls that write to them.
            migrationBuilder.AddColumn<string>(
                name: "Description",
                table: "lk_ModuleType",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Description",
                table: "lk_device_type",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Description",
                table: "lk_ConnectionStatus",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Description",
                table: "lk_ControlStatusTypes",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                defaultValue: "");

            // Unlike the other Description columns this one has no default, so existing
            // lk_AttributeTypes rows hold NULL until the updates below fill keys 0 to 16.
            migrationBuilder.AddColumn<string>(
                name: "Description",
                table: "lk_AttributeTypes",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Description",
                table: "lk_AdsConnectionStatus",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                defaultValue: "");

            // The table is recreated with an auto-increment id and the utf8mb4 character set, but
            // none of its former rows are restored.
            migrationBuilder.CreateTable(
                name: "eb_hydraulic_lk",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                },
                constraints: table =>
                {
                    // The primary key constraint is named explicitly so it matches the name EF
                    // Core expects in the model snapshot.
                    table.PrimaryKey("PK_eb_hydraulic_lk", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // UpdateData only rewrites rows that already exist under the given Id; these seven
            // calls set Description to an empty string and restore Name for keys 1 to 7.
            migrationBuilder.UpdateData(
                table: "lk_ConnectionStatus",
                keyColumn: "Id",
                keyValue: 1,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "Getrennt" });

            migrationBuilder.UpdateData(
                table: "lk_ConnectionStatus",
                keyColumn: "Id",
                keyValue: 2,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "Verbinden" });

            migrationBuilder.UpdateData(
                table: "lk_ConnectionStatus",
                keyColumn: "Id",
                keyValue: 3,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "Verbunden" });

            migrationBuilder.UpdateData(
                table: "lk_ConnectionStatus",
                keyColumn: "Id",
                keyValue: 4,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "Fehler" });

            migrationBuilder.UpdateData(
                table: "lk_ConnectionStatus",
                keyColumn: "Id",
                keyValue: 5,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "Mehrfach Verbunden" });

            migrationBuilder.UpdateData(
                table: "lk_ConnectionStatus",
                keyColumn: "Id",
                keyValue: 6,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "Neustart" });

            migrationBuilder.UpdateData(
                table: "lk_ConnectionStatus",
                keyColumn: "Id",
                keyValue: 7,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "Busy" });

            // Device types 0 to 10 get their name and an empty Description back; key 11 is not
            // among them because it was deleted at the start of Down.
            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 0,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "Undefined" });

            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 1,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "ith" });

            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 2,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "enocean" });

            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 3,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "bacnet" });

            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 4,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "shelly" });

            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 5,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "sofar" });

            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 6,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "homematic" });

            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 7,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "revpibridge" });

            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 8,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "netatmo" });

            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 9,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "modbus" });

            migrationBuilder.UpdateData(
                table: "lk_device_type",
                keyColumn: "id",
                keyValue: 10,
                columns: new[] { "Description", "name" },
                values: new object[] { "", "sys" });

            // Attribute types 0 to 16 are the only lookup rows in Down whose Description is not
            // empty, so both columns are restored for each key.
            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 0,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Unbekannt", "Unbekannt" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 1,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - ADS Net Id", "ADS/Bus Serial" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 2,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - ADS Board Id", "ADS/Bus Bridge" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 3,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - Netatmo Access Token", "Netatmo Access Token" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 4,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - Hoval/Netatmo Client Id", "Netatmo Client Id" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 5,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - Netatmo Client Secret", "Netatmo Client Secret" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 6,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - Netatmo Refresh Token", "Netatmo Refresh Token" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 7,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - Hoval URL", "Hoval URL" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 8,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - Hoval Client Secret", "Hoval Client Secret" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 9,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - Hoval Username", "Hoval Username" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 10,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - Hoval Password", "Hoval Password" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 11,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - Hoval Terminal Id", "Hoval Terminal Id" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 12,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - Hoval Terminal Password", "Hoval Terminal Password" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 13,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - IP Adresse", "IP Address" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 14,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - MAC Adresse", "MAC Address" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 15,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - AirlabsOnline User", "AirlabsOnline User" });

            migrationBuilder.UpdateData(
                table: "lk_AttributeTypes",
                keyColumn: "Id",
                keyValue: 16,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Verbindung - AirlabsOnline Password", "AirlabsOnline Password" });

            // Control status types 1 to 6 get an empty Description and their restored Name.
            migrationBuilder.UpdateData(
                table: "lk_ControlStatusTypes",
                keyColumn: "Id",
                keyValue: 1,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "AUS" });

            migrationBuilder.UpdateData(
                table: "lk_ControlStatusTypes",
                keyColumn: "Id",
                keyValue: 2,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "ON" });

            migrationBuilder.UpdateData(
                table: "lk_ControlStatusTypes",
                keyColumn: "Id",
                keyValue: 3,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "HOA" });

            migrationBuilder.UpdateData(
                table: "lk_ControlStatusTypes",
                keyColumn: "Id",
                keyValue: 4,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "Alarm ExtHalt" });

            migrationBuilder.UpdateData(
                table: "lk_ControlStatusTypes",
                keyColumn: "Id",
                keyValue: 5,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "Alarm Fehler" });

            migrationBuilder.UpdateData(
                table: "lk_ControlStatusTypes",
                keyColumn: "Id",
                keyValue: 6,
                columns: new[] { "Description", "Name" },
                values: new object[] { "", "Alarm ExtWarn" });

            // Connection status rows 1 to 4 in lk_AdsConnectionStatus get both a descriptive text
            // and a name, because that table's Description was also dropped in Up.
            migrationBuilder.UpdateData(
                table: "lk_AdsConnectionStatus",
                keyColumn: "Id",
                keyValue: 1,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Ads Connection Status Disconnected", "Disconnected" });

            migrationBuilder.UpdateData(
                table: "lk_AdsConnectionStatus",
                keyColumn: "Id",
                keyValue: 2,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Ads Connection Status Connect", "Connect" });

            migrationBuilder.UpdateData(
                table: "lk_AdsConnectionStatus",
                keyColumn: "Id",
                keyValue: 3,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Ads Connection Status Connected", "Connected" });

            migrationBuilder.UpdateData(
                table: "lk_AdsConnectionStatus",
                keyColumn: "Id",
                keyValue: 4,
                columns: new[] { "Description", "Name" },
                values: new object[] { "Ads Connection Status Error", "Error" });

            // Indexes are recreated only after their columns exist and before the foreign keys, so
            // each constraint can use the named index rather than one MySQL would create on its
            // own.
            migrationBuilder.CreateIndex(
                name: "IX_SensorConfigAttribute_AdsConfigurationId",
                table: "SensorConfigAttribute",
                column: "AdsConfigurationId");

            migrationBuilder.CreateIndex(
                name: "IX_ads_runtime_configurations_ads_connection_status_id",
                table: "ads_runtime_configurations",
                column: "ads_connection_status_id");

            migrationBuilder.CreateIndex(
                name: "IX_AttributeValue_AdsConfigurationId",
                table: "AttributeValue",
                column: "AdsConfigurationId");

            migrationBuilder.CreateIndex(
                name: "IX_AdsConfiguration_AdsConnectionStatusId",
                table: "AdsConfiguration",
                column: "AdsConnectionStatusId");

            // These foreign keys pass no onDelete argument, unlike the DalSensorMap key in Up and
            // the SensorConfigAttribute key below, which both state NoAction.
            migrationBuilder.AddForeignKey(
                name: "FK_AdsConfiguration_lk_AdsConnectionStatus_AdsConnectionStatusId",
                table: "AdsConfiguration",
                column: "AdsConnectionStatusId",
                principalTable: "lk_AdsConnectionStatus",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_ads_runtime_configurations_lk_ads_connection_status_ads_connection_status_id",
                table: "ads_runtime_configurations",
                column: "ads_connection_status_id",
                principalTable: "lk_AdsConnectionStatus",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_AttributeValue_AdsConfiguration_AdsConfigurationId",
                table: "AttributeValue",
                column: "AdsConfigurationId",
                principalTable: "AdsConfiguration",
                principalColumn: "Id");

            // The DalSensorMap key again points at lk_device_type.id, the same column now renamed
            // back to Id, since MySQL resolves the name without regard to case.
            migrationBuilder.AddForeignKey(
                name: "FK_DalSensorMap_lk_device_type_DeviceTypeId",
                table: "DalSensorMap",
                column: "DeviceTypeId",
                principalTable: "lk_device_type",
                principalColumn: "id");

            // This is the last step because it needs the AdsConfigurationId column and its index
            // created above; existing rows holding 0 must find a parent row for it to succeed.
            migrationBuilder.AddForeignKey(
                name: "FK_SensorConfigAttribute_AdsConfiguration_AdsConfigurationId",
                table: "SensorConfigAttribute",
                column: "AdsConfigurationId",
                principalTable: "AdsConfiguration",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }
    }
}
