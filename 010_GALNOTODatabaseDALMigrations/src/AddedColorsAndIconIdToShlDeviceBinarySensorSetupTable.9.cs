/*
 * Applies and reverts one Entity Framework Core schema change on a MySQL database tied to the
 * GalnotoEntities context. Up removes the DeviceValueChangeLog, EventEntry, EventHistory,
 * ErrorEntry and MqttServerConfiguration tables, along with the constraints, indexes and columns
 * that point at them. It recreates a set of topic-named text columns from ShlGenericDevice on
 * RelayConfiguration. It also adds new columns, the ClimateCapabilityItem table and indexes across
 * the climate, panel, reed switch and binary sensor tables. Down drops what Up added and recreates
 * the removed tables, indexes and foreign keys. In both methods the order is load-bearing:
 * constraints go before the tables, indexes and columns they use, and new constraints come only
 * after their tables and columns exist.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240219102906_AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable")]
    public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Foreign keys are removed first. MySQL refuses to drop a table that another table
            // still references, and it refuses to drop an index that a foreign key still needs.
            // This one must go before the DeviceValueChangeLog table and before the
            // DeviceValueChangeId index and column dropped below. The name must match the stored
            // constraint character for character, including the trailing tilde.
            migrationBuilder.DropForeignKey(
                name: "fk_ShlDeviceConfigurationErrorMessage_DeviceValueChangeLog_Dev~",
                table: "ShlDeviceConfigurationErrorMessage");

            // ShlDeviceHistory carries two constraints on its link to DeviceValueChangeLog. Both
            // are dropped here so that the referenced table can be removed and the column renamed
            // further down.
            migrationBuilder.DropForeignKey(
                name: "fk-DeviceHistory-DeviceValueChange",
                table: "ShlDeviceHistory");

            // This is the second ShlDeviceHistory constraint. Its shortened, tilde-ended name must
            // also be given exactly as stored, or the drop fails and the migration stops here.
            migrationBuilder.DropForeignKey(
                name: "fk_ShlDeviceHistory_DeviceValueChangeLog_DeviceValueChangeLog~",
                table: "ShlDeviceHistory");

            // This constraint must be dropped ahead of the MqttServerConfiguration table and of
            // the MqttConfigurationId index and column on ShlGenericDevice. While it existed, it
            // would have blocked each of those three removals.
            migrationBuilder.DropForeignKey(
                name: "fk-ShlGenericDevice-MqttServerConfiguration",
                table: "ShlGenericDevice");

            // EventHistory goes before EventEntry because EventHistory holds a cascading foreign
            // key to EventEntry, as its recreation in Down shows. Reversing these two drops would
            // fail on that reference.
            migrationBuilder.DropTable(
                name: "EventHistory");

            // ErrorEntry has no foreign keys in either direction in this migration, so its place
            // among the table drops does not matter.
            migrationBuilder.DropTable(
                name: "ErrorEntry");

            // This table can be dropped only because the ShlGenericDevice constraint that
            // referenced it was removed at the start of Up.
            migrationBuilder.DropTable(
                name: "MqttServerConfiguration");

            // EventEntry is dropped only after EventHistory, whose rows referenced it.
            migrationBuilder.DropTable(
                name: "EventEntry");

            // This is the last table dropped, because ShlDeviceConfigurationErrorMessage and
            // ShlDeviceHistory referenced it until the first three steps. Its own outgoing keys to
            // ShlDeviceConfigurationErrorMessage, ShlDeviceScript and ShlDeviceTrigger disappear
            // with it.
            migrationBuilder.DropTable(
                name: "DeviceValueChangeLog");

            // This index backed the MqttConfigurationId constraint dropped earlier. With that
            // constraint gone, MySQL lets it be removed by name before its column is dropped.
            migrationBuilder.DropIndex(
                name: "IX_ShlGenericDevice_MqttConfigurationId",
                table: "ShlGenericDevice");

            // The DeviceId index on ShlDeviceTrigger is removed before the DeviceId column itself
            // is dropped further down. ShlDeviceScript follows the same index-then-column pattern
            // next.
            migrationBuilder.DropIndex(
                name: "IX_ShlDeviceTrigger_DeviceId",
                table: "ShlDeviceTrigger");

            // This index is removed ahead of the DeviceId column on ShlDeviceScript, which is
            // dropped a few steps later.
            migrationBuilder.DropIndex(
                name: "IX_ShlDeviceScript_DeviceId",
                table: "ShlDeviceScript");

            // This drop only succeeds because the foreign key on DeviceValueChangeId was removed
            // first. MySQL keeps any index that a foreign key still relies on.
            migrationBuilder.DropIndex(
                name: "IX_ShlDeviceConfigurationErrorMessage_DeviceValueChangeId",
                table: "ShlDeviceConfigurationErrorMessage");

            // Twelve columns leave ShlGenericDevice here. Eleven of them, all except
            // MqttConfigurationId, are added again under the same names on RelayConfiguration
            // below.
            migrationBuilder.DropColumn(
                name: "AwaySensorSubscriptionTopic",
                table: "ShlGenericDevice");

            migrationBuilder.DropColumn(
                name: "BrightnessTopic",
                table: "ShlGenericDevice");

            migrationBuilder.DropColumn(
                name: "ConfigurationTopic",
                table: "ShlGenericDevice");

            migrationBuilder.DropColumn(
                name: "ControlTopic",
                table: "ShlGenericDevice");

            migrationBuilder.DropColumn(
                name: "Discovery",
                table: "ShlGenericDevice");

            migrationBuilder.DropColumn(
                name: "DiscoveryTopic",
                table: "ShlGenericDevice");

            migrationBuilder.DropColumn(
                name: "FeatureScriptConfigurationTopic",
                table: "ShlGenericDevice");

            // MqttConfigurationId is removed only after both its foreign key and its index. A
            // column that a constraint still used could not be dropped. A column of the same name
            // is added to ReedSwitchConfiguration and ReedSwitch later in Up.
            migrationBuilder.DropColumn(
                name: "MqttConfigurationId",
                table: "ShlGenericDevice");

            migrationBuilder.DropColumn(
                name: "RGBColorTopic",
                table: "ShlGenericDevice");

            migrationBuilder.DropColumn(
                name: "RGBWColorTopic",
                table: "ShlGenericDevice");

            migrationBuilder.DropColumn(
                name: "SubscriptionTopic",
                table: "ShlGenericDevice");

            migrationBuilder.DropColumn(
                name: "TemperatureSensorSubscriptionTopic",
                table: "ShlGenericDevice");

            // ShlDeviceTrigger loses its Value column here. A separate Value column is added to
            // ShlDeviceBinarySensor later in Up.
            migrationBuilder.DropColumn(
                name: "Value",
                table: "ShlDeviceTrigger");

            // This column can go because its index, IX_ShlDeviceTrigger_DeviceId, was dropped
            // earlier in Up.
            migrationBuilder.DropColumn(
                name: "DeviceId",
                table: "ShlDeviceTrigger");

            // The matching index on ShlDeviceScript was dropped earlier, which clears the way for
            // this column.
            migrationBuilder.DropColumn(
                name: "DeviceId",
                table: "ShlDeviceScript");

            // Both the foreign key and the index on this column were removed earlier in Up, in
            // that order, so the column can now be dropped.
            migrationBuilder.DropColumn(
                name: "DeviceValueChangeId",
                table: "ShlDeviceConfigurationErrorMessage");

            // The column is renamed in place, so its values and type stay as they were and
            // existing rows keep the same key values. The new name is the one the foreign key
            // created at the end of Up refers to, so this step must come before it.
            migrationBuilder.RenameColumn(
                name: "DeviceValueChangeLogId",
                table: "ShlDeviceHistory",
                newName: "DeviceValueChangeId");

            // The index follows the column's new name, keeping the IX_<table>_<column> pattern
            // that every other index in this migration uses.
            migrationBuilder.RenameIndex(
                name: "IX_ShlDeviceHistory_DeviceValueChangeLogId",
                table: "ShlDeviceHistory",
                newName: "IX_ShlDeviceHistory_DeviceValueChangeId");

            // GalnotoHexResolver now allows NULL, and existing values are left as they were. The
            // oldClrType and oldType arguments describe the current definition so the provider can
            // build the ALTER statement.
            migrationBuilder.AlterColumn<string>(
                name: "GalnotoHexResolver",
                table: "MqttConfiguration",
                type: "longtext",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "longtext");

            // A nullable column added with a default makes MySQL fill every existing row with 5
            // instead of NULL. New rows that omit the column also get 5.
            migrationBuilder.AddColumn<int>(
                name: "ReqInterval",
                table: "MqttConfiguration",
                type: "int",
                nullable: true,
                defaultValue: 5);

            // This follows the same pattern as ReqInterval, with 12 as the value filled into
            // existing rows and used when an insert omits the column.
            migrationBuilder.AddColumn<int>(
                name: "ResInterval",
                table: "MqttConfiguration",
                type: "int",
                nullable: true,
                defaultValue: 12);

            // TempSensConfigTopic and TempSensSubscribeTopic are new names. The eleven columns
            // that follow reuse the names just dropped from ShlGenericDevice.
            migrationBuilder.AddColumn<string>(
                name: "TempSensConfigTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "TempSensSubscribeTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            // This column starts as NULL in every existing RelayConfiguration row. Up has no
            // statement that carries values over from the ShlGenericDevice column of the same name
            // it dropped.
            migrationBuilder.AddColumn<string>(
                name: "AwaySensorSubscriptionTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "BrightnessTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ConfigurationTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ControlTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Discovery",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "DiscoveryTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "FeatureScriptConfigurationTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "RGBColorTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "RGBWColorTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "SubscriptionTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "TemperatureSensorSubscriptionTopic",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            // GalnotoHexResolver also exists on MqttConfiguration and was made nullable above.
            // This RelayConfiguration column is separate, and no constraint ties the two together.
            migrationBuilder.AddColumn<string>(
                name: "GalnotoHexResolver",
                table: "RelayConfiguration",
                type: "longtext",
                nullable: true);

            // Only the column is created here. Its index is added later in Up, and no foreign key
            // is declared for it in this migration.
            migrationBuilder.AddColumn<int>(
                name: "MqttConfigurationId",
                table: "ReedSwitchConfiguration",
                type: "int",
                nullable: true);

            // AdditionalIconsData is added to ClimateConfiguration here and to
            // ClimateDeviceConfiguration further down, both as nullable longtext.
            migrationBuilder.AddColumn<string>(
                name: "AdditionalIconsData",
                table: "ClimateConfiguration",
                type: "longtext",
                nullable: true);

            // GptProjectUrlTemplate becomes nullable. OldAnnotation records that the existing
            // definition carried the utf8mb4 character set, while the new definition names none.
            // Down restores both the NOT NULL rule and that annotation.
            migrationBuilder.AlterColumn<string>(
                name: "GptProjectUrlTemplate",
                table: "Product",
                type: "longtext",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "longtext")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // DeviceValueChangeId is added as a nullable int to PanelControlUnitOutput,
            // PanelControlUnitOutputDevice, HeaterCoolerDevice, ClimateDevice and
            // ClimateConfigurationErrorMessage. Each one gets an index below, but this migration
            // declares no foreign key for any of them.
            migrationBuilder.AddColumn<int>(
                name: "DeviceValueChangeId",
                table: "PanelControlUnitOutput",
                type: "int",
                nullable: true);

            // BlockIds is plain nullable longtext, so any structure inside its values is left to
            // the code that reads and writes the column.
            migrationBuilder.AddColumn<string>(
                name: "BlockIds",
                table: "PanelControlUnitGenericConfiguration",
                type: "longtext",
                nullable: true);

            // This uses the same fill rule as on MqttConfiguration: existing rows receive 5 here
            // and 12 in ResInterval below.
            migrationBuilder.AddColumn<int>(
                name: "ReqInterval",
                table: "PanelControlUnitGenericConfiguration",
                type: "int",
                nullable: true,
                defaultValue: 5);

            migrationBuilder.AddColumn<int>(
                name: "ResInterval",
                table: "PanelControlUnitGenericConfiguration",
                type: "int",
                nullable: true,
                defaultValue: 12);

            // IconId is added to ShlDeviceBinarySensor. The later
            // IX_ClimateDeviceConfiguration_IconId index names a column that this migration does
            // not add, so that column must already exist on ClimateDeviceConfiguration.
            migrationBuilder.AddColumn<int>(
                name: "IconId",
                table: "ShlDeviceBinarySensor",
                type: "int",
                nullable: true);

            // AddColumn<byte> with "tinyint unsigned" gives a column ranging from 0 to 255. The
            // sbyte flags on ClimateConfiguration below use signed "tinyint" instead, ranging from
            // -128 to 127.
            migrationBuilder.AddColumn<byte>(
                name: "IsValueInvertActive",
                table: "ShlDeviceBinarySensor",
                type: "tinyint unsigned",
                nullable: true);

            // Value is a nullable int on ShlDeviceBinarySensor, so existing sensor rows start with
            // NULL.
            migrationBuilder.AddColumn<int>(
                name: "Value",
                table: "ShlDeviceBinarySensor",
                type: "int",
                nullable: true);

            // ReedSwitch receives the same nullable MqttConfigurationId as
            // ReedSwitchConfiguration, and each gets its own index later.
            migrationBuilder.AddColumn<int>(
                name: "MqttConfigurationId",
                table: "ReedSwitch",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "DeviceValueChangeId",
                table: "PanelControlUnitOutputDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "DeviceValueChangeId",
                table: "HeaterCoolerDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "AdditionalIconsData",
                table: "ClimateDeviceConfiguration",
                type: "longtext",
                nullable: true);

            // DeviceConfigurationId and DeviceValueChangeId on ClimateDevice are both nullable and
            // both indexed below.
            migrationBuilder.AddColumn<int>(
                name: "DeviceConfigurationId",
                table: "ClimateDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "DeviceValueChangeId",
                table: "ClimateDevice",
                type: "int",
                nullable: true);

            // A NOT NULL column added to a table that may already hold rows needs a fill value, so
            // every existing ClimateScript row receives DeviceId 0. The column's index is created
            // later.
            migrationBuilder.AddColumn<int>(
                name: "DeviceId",
                table: "ClimateScript",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // ClimateConfigurationErrorMessage gains both DeviceValueChangeId and, next,
            // DeviceValueChangeLogId. Each is a nullable int and each is indexed separately below.
            migrationBuilder.AddColumn<int>(
                name: "DeviceValueChangeId",
                table: "ClimateConfigurationErrorMessage",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "DeviceValueChangeLogId",
                table: "ClimateConfigurationErrorMessage",
                type: "int",
                nullable: true);

            // ClimateConfigurationId is NOT NULL, so existing ClimateCapabilities rows get 0 when
            // the column is added.
            migrationBuilder.AddColumn<int>(
                name: "ClimateConfigurationId",
                table: "ClimateCapabilities",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // ErrorCode is NOT NULL as well, so existing ClimateConfigurationErrorMessage rows are
            // filled with 0.
            migrationBuilder.AddColumn<int>(
                name: "ErrorCode",
                table: "ClimateConfigurationErrorMessage",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // This is a nullable signed tinyint flag. IsPresetModeActive below has the same shape,
            // and existing rows start as NULL.
            migrationBuilder.AddColumn<sbyte>(
                name: "IsPetModeActive",
                table: "ClimateConfiguration",
                type: "tinyint",
                nullable: true);

            migrationBuilder.AddColumn<sbyte>(
                name: "IsPresetModeActive",
                table: "ClimateConfiguration",
                type: "tinyint",
                nullable: true);

            // PetModeConfigPath and PresetModeConfigPath are nullable longtext paired with the two
            // flags above.
            migrationBuilder.AddColumn<string>(
                name: "PetModeConfigPath",
                table: "ClimateConfiguration",
                type: "longtext",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "PresetModeConfigPath",
                table: "ClimateConfiguration",
                type: "longtext",
                nullable: true);

            // The columns are declared through an anonymous type so the constraint lambdas below
            // can refer to them as x.Capability and x.ClimateCapabilitiesId.
            migrationBuilder.CreateTable(
                name: "ClimateCapabilityItem",
                columns: table => new
                {
                    Capability = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ClimateCapabilitiesId = table.Column<int>(type: "int", nullable: false),
                    IsEnabled = table.Column<sbyte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    // This is a composite key, so a Capability value is unique only together with
                    // ClimateCapabilitiesId. Capability also carries the identity (AUTO_INCREMENT)
                    // annotation and leads the key, which meets InnoDB's rule that such a column
                    // must begin some index.
                    table.PrimaryKey("PK_ClimateCapabilityItem", x => new { x.Capability, x.ClimateCapabilitiesId });
                    // With cascade delete, removing a ClimateCapabilities row also removes its
                    // items. The ClimateCapabilities.ClimateCapabilitiesId column it references is
                    // not created here, so it must exist beforehand.
                    table.ForeignKey(
                        name: "FK_ClimateCapabilityItem_ClimateCapabilities_ClimateCapabiliti~",
                        column: x => x.ClimateCapabilitiesId,
                        principalTable: "ClimateCapabilities",
                        principalColumn: "ClimateCapabilitiesId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Indexes are created only after every AddColumn call, so each target column already
            // exists when its index is built.
            migrationBuilder.CreateIndex(
                name: "IX_ReedSwitchConfiguration_MqttConfigurationId",
                table: "ReedSwitchConfiguration",
                column: "MqttConfigurationId");

            // The index on PanelControlUnitOutput.DeviceValueChangeId speeds lookups by that
            // column. No constraint is attached to it in this migration.
            migrationBuilder.CreateIndex(
                name: "IX_PanelControlUnitOutput_DeviceValueChangeId",
                table: "PanelControlUnitOutput",
                column: "DeviceValueChangeId");

            migrationBuilder.CreateIndex(
                name: "IX_ReedSwitch_MqttConfigurationId",
                table: "ReedSwitch",
                column: "MqttConfigurationId");

            migrationBuilder.CreateIndex(
                name: "IX_PanelControlUnitOutputDevice_DeviceValueChangeId",
                table: "PanelControlUnitOutputDevice",
                column: "DeviceValueChangeId");

            migrationBuilder.CreateIndex(
                name: "IX_HeaterCoolerDevice_DeviceValueChangeId",
                table: "HeaterCoolerDevice",
                column: "DeviceValueChangeId");

            // This is the index that relies on IconId already being present on
            // ClimateDeviceConfiguration.
            migrationBuilder.CreateIndex(
                name: "IX_ClimateDeviceConfiguration_IconId",
                table: "ClimateDeviceConfiguration",
                column: "IconId");

            migrationBuilder.CreateIndex(
                name: "IX_ClimateDevice_DeviceConfigurationId",
                table: "ClimateDevice",
                column: "DeviceConfigurationId");

            migrationBuilder.CreateIndex(
                name: "IX_ClimateDevice_DeviceValueChangeId",
                table: "ClimateDevice",
                column: "DeviceValueChangeId");

            // This index is built over ClimateScript.DeviceId, whose existing rows all hold 0
            // after the fill above.
            migrationBuilder.CreateIndex(
                name: "IX_ClimateScript_DeviceId",
                table: "ClimateScript",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_ClimateConfigurationErrorMessage_DeviceValueChangeId",
                table: "ClimateConfigurationErrorMessage",
                column: "DeviceValueChangeId");

            // DeviceValueChangeLogId gets its own index, separate from DeviceValueChangeId on the
            // same table.
            migrationBuilder.CreateIndex(
                name: "IX_ClimateConfigurationErrorMessage_DeviceValueChangeLogId",
                table: "ClimateConfigurationErrorMessage",
                column: "DeviceValueChangeLogId");

            // This index is needed separately because the primary key starts with Capability.
            // Lookups and foreign key checks by ClimateCapabilitiesId alone cannot use the primary
            // key.
            migrationBuilder.CreateIndex(
                name: "IX_ClimateCapabilityItem_ClimateCapabilitiesId",
                table: "ClimateCapabilityItem",
                column: "ClimateCapabilitiesId");

            // This constraint is created last, once the column carries its new name. Because it
            // cascades, deleting a DeviceValueChange row also deletes the ShlDeviceHistory rows
            // that point at it.
            migrationBuilder.AddForeignKey(
                name: "fk_ShlDeviceHistory_DeviceValueChangeLog_DeviceValueChangeId",
                table: "ShlDeviceHistory",
                column: "DeviceValueChangeId",
                principalTable: "DeviceValueChange",
                principalColumn: "DeviceValueChangeId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down starts by removing the one constraint Up added last. That constraint uses the
            // column that is renamed back further down.
            migrationBuilder.DropForeignKey(
                name: "fk_ShlDeviceHistory_DeviceValueChangeLog_DeviceValueChangeId",
                table: "ShlDeviceHistory");

            // Dropping the table also removes its primary key, its foreign key and the
            // IX_ClimateCapabilityItem_ClimateCapabilitiesId index, so Down issues no separate
            // DropIndex for them.
            migrationBuilder.DropTable(
                name: "ClimateCapabilityItem");

            // Indexes on columns that Up added are removed before those columns, mirroring the
            // CreateIndex calls in Up.
            migrationBuilder.DropIndex(
                name: "IX_ReedSwitchConfiguration_MqttConfigurationId",
                table: "ReedSwitchConfiguration");

            migrationBuilder.DropIndex(
                name: "IX_PanelControlUnitOutput_DeviceValueChangeId",
                table: "PanelControlUnitOutput");

            migrationBuilder.DropIndex(
                name: "IX_ReedSwitch_MqttConfigurationId",
                table: "ReedSwitch");

            migrationBuilder.DropIndex(
                name: "IX_PanelControlUnitOutputDevice_DeviceValueChangeId",
                table: "PanelControlUnitOutputDevice");

            migrationBuilder.DropIndex(
                name: "IX_HeaterCoolerDevice_DeviceValueChangeId",
                table: "HeaterCoolerDevice");

            migrationBuilder.DropIndex(
                name: "IX_ClimateDeviceConfiguration_IconId",
                table: "ClimateDeviceConfiguration");

            migrationBuilder.DropIndex(
                name: "IX_ClimateDevice_DeviceConfigurationId",
                table: "ClimateDevice");

            migrationBuilder.DropIndex(
                name: "IX_ClimateDevice_DeviceValueChangeId",
                table: "ClimateDevice");

            migrationBuilder.DropIndex(
                name: "IX_ClimateScript_DeviceId",
                table: "ClimateScript");

            migrationBuilder.DropIndex(
                name: "IX_ClimateConfigurationErrorMessage_DeviceValueChangeId",
                table: "ClimateConfigurationErrorMessage");

            migrationBuilder.DropIndex(
                name: "IX_ClimateConfigurationErrorMessage_DeviceValueChangeLogId",
                table: "ClimateConfigurationErrorMessage");

            // Each DropColumn from here on removes a column that Up added, discarding any values
            // stored in it since.
            migrationBuilder.DropColumn(
                name: "MqttConfigurationId",
                table: "ReedSwitchConfiguration");

            migrationBuilder.DropColumn(
                name: "DeviceValueChangeId",
                table: "PanelControlUnitOutput");

            // Dropping ReqInterval and ResInterval also discards the 5 and 12 defaults that Up
            // filled in.
            migrationBuilder.DropColumn(
                name: "ReqInterval",
                table: "MqttConfiguration");

            migrationBuilder.DropColumn(
                name: "ResInterval",
                table: "MqttConfiguration");

            migrationBuilder.DropColumn(
                name: "TempSensConfigTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "TempSensSubscribeTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "AwaySensorSubscriptionTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "BrightnessTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "ConfigurationTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "ControlTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "Discovery",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "DiscoveryTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "FeatureScriptConfigurationTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "RGBColorTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "RGBWColorTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "SubscriptionTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "TemperatureSensorSubscriptionTopic",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "GalnotoHexResolver",
                table: "RelayConfiguration");

            migrationBuilder.DropColumn(
                name: "BlockIds",
                table: "PanelControlUnitGenericConfiguration");

            migrationBuilder.DropColumn(
                name: "ReqInterval",
                table: "PanelControlUnitGenericConfiguration");

            migrationBuilder.DropColumn(
                name: "ResInterval",
                table: "PanelControlUnitGenericConfiguration");

            // IconId, IsValueInvertActive and Value leave ShlDeviceBinarySensor together, undoing
            // its three additions.
            migrationBuilder.DropColumn(
                name: "IconId",
                table: "ShlDeviceBinarySensor");

            migrationBuilder.DropColumn(
                name: "IsValueInvertActive",
                table: "ShlDeviceBinarySensor");

            migrationBuilder.DropColumn(
                name: "Value",
                table: "ShlDeviceBinarySensor");

            migrationBuilder.DropColumn(
                name: "MqttConfigurationId",
                table: "ReedSwitch");

            migrationBuilder.DropColumn(
                name: "DeviceValueChangeId",
                table: "PanelControlUnitOutputDevice");

            migrationBuilder.DropColumn(
                name: "DeviceValueChangeId",
                table: "HeaterCoolerDevice");

            migrationBuilder.DropColumn(
                name: "AdditionalIconsData",
                table: "ClimateConfiguration");

            migrationBuilder.DropColumn(
                name: "AdditionalIconsData",
                table: "ClimateDeviceConfiguration");

            migrationBuilder.DropColumn(
                name: "DeviceConfigurationId",
                table: "ClimateDevice");

            migrationBuilder.DropColumn(
                name: "DeviceValueChangeId",
                table: "ClimateDevice");

            // The 0 values filled into existing ClimateScript rows are discarded along with the
            // column.
            migrationBuilder.DropColumn(
                name: "DeviceId",
                table: "ClimateScript");

            migrationBuilder.DropColumn(
                name: "DeviceValueChangeId",
                table: "ClimateConfigurationErrorMessage");

            migrationBuilder.DropColumn(
                name: "DeviceValueChangeLogId",
                table: "ClimateConfigurationErrorMessage");

            migrationBuilder.DropColumn(
                name: "ClimateConfigurationId",
                table: "ClimateCapabilities");

            migrationBuilder.DropColumn(
                name: "ErrorCode",
                table: "ClimateConfigurationErrorMessage");

            migrationBuilder.DropColumn(
                name: "IsPetModeActive",
                table: "ClimateConfiguration");

            migrationBuilder.DropColumn(
                name: "IsPresetModeActive",
                table: "ClimateConfiguration");

            migrationBuilder.DropColumn(
                name: "PetModeConfigPath",
                table: "ClimateConfiguration");

            migrationBuilder.DropColumn(
                name: "PresetModeConfigPath",
                table: "ClimateConfiguration");

            // The old column name is restored before the constraints at the end of Down are
            // recreated, because they reference DeviceValueChangeLogId.
            migrationBuilder.RenameColumn(
                name: "DeviceValueChangeId",
                table: "ShlDeviceHistory",
                newName: "DeviceValueChangeLogId");

            // The index name is put back to match the restored column name.
            migrationBuilder.RenameIndex(
                name: "IX_ShlDeviceHistory_DeviceValueChangeId",
                table: "ShlDeviceHistory",
                newName: "IX_ShlDeviceHistory_DeviceValueChangeLogId");

            // GalnotoHexResolver goes back to NOT NULL. Any row holding NULL by this point
            // conflicts with that definition, and how MySQL resolves the conflict depends on the
            // server's SQL mode.
            migrationBuilder.AlterColumn<string>(
                name: "GalnotoHexResolver",
                table: "MqttConfiguration",
                type: "longtext",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true);

            // GptProjectUrlTemplate also goes back to NOT NULL, and Annotation restores the
            // utf8mb4 character set that Up recorded as the old state.
            migrationBuilder.AlterColumn<string>(
                name: "GptProjectUrlTemplate",
                table: "Product",
                type: "longtext",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Tables are recreated in dependency order. DeviceValueChangeLog comes first, because
            // ShlDeviceConfigurationErrorMessage and ShlDeviceHistory link to it, and its own
            // references point at tables that still exist. The recreated tables are empty, since
            // rows dropped by Up are not restored.
            migrationBuilder.CreateTable(
                name: "DeviceValueChangeLog",
                columns: table => new
                {
                    DeviceValueChangeLogId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceConfigurationErrorMessageId = table.Column<int>(type: "int", nullable: true),
                    ClimateConfigurationErrorMessageId = table.Column<int>(type: "int", nullable: true),
                    DeviceScriptId = table.Column<int>(type: "int", nullable: true),
                    DeviceTriggerId = table.Column<int>(type: "int", nullable: true),
                    JsonFormat = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Message = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NewApiData = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    NewApiMessage = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Timestamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // DeviceValueChangeLogId is both the primary key and the identity column, so
                    // MySQL assigns its values.
                    table.PrimaryKey("PK_DeviceValueChangeLog", x => x.DeviceValueChangeLogId);
                    // These three foreign keys pass no onDelete, so each uses the NoAction
                    // default. MySQL then refuses to delete a referenced error message, script or
                    // trigger while a log row still points at it.
                    table.ForeignKey(
                        name: "FK_DeviceValueChangeLog_ShlDeviceConfigurationErrorMessages_D~",
                        column: x => x.DeviceConfigurationErrorMessageId,
                        principalTable: "ShlDeviceConfigurationErrorMessage",
                        principalColumn: "ErrorMessageId");
                    table.ForeignKey(
                        name: "FK_DeviceValueChangeLog_ShlDeviceScript_DeviceScriptId",
                        column: x => x.DeviceScriptId,
                        principalTable: "ShlDeviceScript",
                        principalColumn: "ScriptId");
                    table.ForeignKey(
                        name: "FK_DeviceValueChangeLog_ShlDeviceTrigger_DeviceTriggerId",
                        column: x => x.DeviceTriggerId,
                        principalTable: "ShlDeviceTrigger",
                        principalColumn: "TriggerId");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // EventEntry is created before EventHistory, whose foreign key needs it.
            migrationBuilder.CreateTable(
                name: "EventEntry",
                columns: table => new
                {
                    EventEntryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ServiceName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Value = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EventEntry", x => x.EventEntryId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ServiceName is varchar(255) rather than longtext because it is indexed below, and
            // MySQL cannot index a longtext column without a prefix length.
            migrationBuilder.CreateTable(
                name: "ErrorEntry",
                columns: table => new
                {
                    ErrorEntryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ServiceName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Value = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ErrorEntry", x => x.ErrorEntryId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // MqttServerConfigurationId has no identity annotation, so every insert must supply
            // the key. The topic columns reuse the names dropped from ShlGenericDevice in Up,
            // while GalnotoHexResolver here is NOT NULL.
            migrationBuilder.CreateTable(
                name: "MqttServerConfiguration",
                columns: table => new
                {
                    MqttServerConfigurationId = table.Column<int>(type: "int", nullable: false),
                    AwaySensorSubscriptionTopic = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    BrightnessTopic = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ConfigurationTopic = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ControlTopic = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Discovery = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DiscoveryTopic = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FeatureScriptConfigurationTopic = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RGBColorTopic = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RGBWColorTopic = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SubscriptionTopic = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TemperatureSensorSubscriptionTopic = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GalnotoHexResolver = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MqttServerConfiguration", x => x.MqttServerConfigurationId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // EventHistory is created after EventEntry. Its cascading foreign key means deleting
            // an EventEntry row removes that entry's history rows.
            migrationBuilder.CreateTable(
                name: "EventHistory",
                columns: table => new
                {
                    EventHistoryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    EventEntryId = table.Column<int>(type: "int", nullable: false),
                    DateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EventHistory", x => x.EventHistoryId);
                    table.ForeignKey(
                        name: "FK_EventHistory_EventEntry_EventEntryId",
                        column: x => x.EventEntryId,
                        principalTable: "EventEntry",
                        principalColumn: "EventEntryId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // These calls recreate, under the same names and on the same tables and columns, the
            // indexes that Up dropped.
            migrationBuilder.CreateIndex(
                name: "IX_ShlGenericDevice_MqttConfigurationId",
                table: "ShlGenericDevice",
                column: "MqttConfigurationId");

            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceTrigger_DeviceId",
                table: "ShlDeviceTrigger",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceScript_DeviceId",
                table: "ShlDeviceScript",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceConfigurationErrorMessage_DeviceValueChangeId",
                table: "ShlDeviceConfigurationErrorMessage",
                column: "DeviceValueChangeId");

            // ClimateConfigurationErrorMessageId receives an index, while none of the foreign keys
            // in the table definition above uses it.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChangeLog_ClimateConfigurationErrorMessageId",
                table: "DeviceValueChangeLog",
                column: "ClimateConfigurationErrorMessageId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChangeLog_DeviceConfigurationErrorMessageId",
                table: "DeviceValueChangeLog",
                column: "DeviceConfigurationErrorMessageId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChangeLog_DeviceScriptId",
                table: "DeviceValueChangeLog",
                column: "DeviceScriptId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueChangeLog_DeviceTriggerId",
                table: "DeviceValueChangeLog",
                column: "DeviceTriggerId");

            // Each ServiceName index lets lookups by service name avoid a full scan of the table.
            migrationBuilder.CreateIndex(
                name: "IX_EventEntry_ServiceName",
                table: "EventEntry",
                column: "ServiceName");

            migrationBuilder.CreateIndex(
                name: "IX_EventHistory_EventEntryId",
                table: "EventHistory",
                column: "EventEntryId");

            migrationBuilder.CreateIndex(
                name: "IX_ErrorEntry_ServiceName",
                table: "ErrorEntry",
                column: "ServiceName");

            // Foreign keys are added last in Down because each needs its own table and its
            // principal table to exist again. This one cascades, so deleting a log row deletes the
            // error messages linked through DeviceValueChangeId.
            migrationBuilder.AddForeignKey(
                name: "fk_ShlDeviceConfigurationErrorMessage_DeviceValueChangeLog_Dev~",
                table: "ShlDeviceConfigurationErrorMessage",
                column: "DeviceValueChangeId",
                principalTable: "DeviceValueChangeLog",
                principalColumn: "DeviceValueChangeLogId",
                onDelete: ReferentialAction.Cascade);

            // ShlDeviceHistory.DeviceValueChangeLogId regains two constraints. This one cascades
            // deletes from DeviceValueChangeLog.
            migrationBuilder.AddForeignKey(
                name: "fk-DeviceHistory-DeviceValueChange",
                table: "ShlDeviceHistory",
                column: "DeviceValueChangeLogId",
                principalTable: "DeviceValueChangeLog",
                principalColumn: "DeviceValueChangeLogId",
                onDelete: ReferentialAction.Cascade);

            // The second constraint on the same column passes no onDelete, so it uses the NoAction
            // default.
            migrationBuilder.AddForeignKey(
                name: "fk_ShlDeviceHistory_DeviceValueChangeLog_DeviceValueChangeLog~",
                table: "ShlDeviceHistory",
                column: "DeviceValueChangeLogId",
                principalTable: "DeviceValueChangeLog",
                principalColumn: "DeviceValueChangeLogId");

            // This constraint cascades, so deleting a MqttServerConfiguration row deletes the
            // ShlGenericDevice rows that reference it.
            migrationBuilder.AddForeignKey(
                name: "fk-ShlGenericDevice-MqttServerConfiguration",
                table: "ShlGenericDevice",
                column: "MqttConfigurationId",
                principalTable: "MqttServerConfiguration",
                principalColumn: "MqttServerConfigurationId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
