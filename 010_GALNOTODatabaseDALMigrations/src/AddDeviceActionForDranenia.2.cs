/*
 * Schema migration applied by Entity Framework Core to the MySQL database behind YouviEntities. Up
 * creates nine tables, then their secondary indexes, then four seeded signal-type rows, and Down
 * removes all of it again. Up creates a table before any table whose foreign key points at it:
 * ob_dc_signaltype comes before ob_dc_devicesignalconfig, and ob_doma_devicenameliterals before
 * ob_doma_devicenamecache. The other principal tables named in foreign keys are not created here,
 * so they must already exist when Up runs. Down drops dependent tables before the tables they
 * reference, and every table uses the utf8 character set.
 */
#nullable disable
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using LogSeverityGroup = GALNOTO.Database.DAL.Models.LogSeverityGroup;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20220920071335_AddDeviceActionForDranenia")]
    public class AddDeviceActionForDranenia : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Raw device state readings, one row per device and timestamp. DeviceId must match an
            // existing row in ob_doma_device, so inserting a reading for an unknown device fails
            // on the foreign key.
            migrationBuilder.CreateTable(
                name: "ob_cmd_devicestateraw",
                columns: table => new
                {
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    Date = table.Column<DateTimeOffset>(type: "datetime", nullable: false),
                    StateValue = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: true),
                    CmdType = table.Column<short>(type: "smallint", nullable: false),
                    Creator = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // The composite key allows many readings per device but only one per device
                    // per Date value. A MySQL datetime column with no fractional precision stores
                    // whole seconds, so two readings for one device that differ only below a
                    // second can map to the same key and the second insert fails.
                    table.PrimaryKey("ob_cmd_devicestateraw_DeviceId_Date_PK", x => new { x.DeviceId, x.Date });
                    // Cascade means deleting a device in ob_doma_device also deletes all of its
                    // raw state rows, with no extra cleanup code needed.
                    table.ForeignKey(
                        name: "ob_cmd_devicestateraw_ob_doma_device_DeviceId_FK",
                        column: x => x.DeviceId,
                        principalTable: "ob_doma_device",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Service configuration entries. ServiceID is an identity (AUTO_INCREMENT) column, so
            // MySQL assigns it and callers leave it unset on insert.
            migrationBuilder.CreateTable(
                name: "ob_dcfg_serviceconfiguration",
                columns: table => new
                {
                    ServiceID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ServiceName = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: true),
                    ServiceDescription = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true),
                    ServiceValue = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    // Single-column key on the generated ServiceID. Nothing here makes ServiceName
                    // unique, so two rows may carry the same name.
                    table.PrimaryKey("ob_dcfg_serviceconfiguration_PK", x => x.ServiceID);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Signal types are created before ob_dc_devicesignalconfig because that table's
            // SignalTypeId foreign key needs this table to exist first. SignalTypeId has no
            // generation strategy, so every insert must supply it; the seed rows at the end of Up
            // do this with LogSeverityGroup values.
            migrationBuilder.CreateTable(
                name: "ob_dc_signaltype",
                columns: table => new
                {
                    SignalTypeId = table.Column<int>(type: "int", nullable: false),
                    SignalTypeName = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                    Visible = table.Column<short>(type: "smallint", nullable: false),
                    GroupVisibility = table.Column<int>(type: "int", nullable: false),
                    AlarmDefaultSeverity = table.Column<short>(type: "smallint", nullable: false),
                    SignalTypeDescription = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true),
                    IsStateAndActiveSignalType = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // The key is supplied by the caller, so inserting a SignalTypeId that already
                    // exists fails. This includes any of the four ids seeded below.
                    table.PrimaryKey("ob_dc_signaltype_PK", x => x.SignalTypeId);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Created before ob_doma_devicenamecache, whose ParameterIdNavigationConfigurationId
            // column references ConfigurationId here. ConfigurationId is generated by MySQL.
            migrationBuilder.CreateTable(
                name: "ob_doma_devicenameliterals",
                columns: table => new
                {
                    ConfigurationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    FD001Literal = table.Column<int>(type: "int", nullable: false),
                    FD002Literal = table.Column<int>(type: "int", nullable: false),
                    FD003Literal = table.Column<int>(type: "int", nullable: false),
                    FD004Literal = table.Column<int>(type: "int", nullable: false),
                    FD005Literal = table.Column<int>(type: "int", nullable: false),
                    FD006Literal = table.Column<int>(type: "int", nullable: false),
                    FD007Literal = table.Column<int>(type: "int", nullable: false),
                    FD008Literal = table.Column<int>(type: "int", nullable: false),
                    FD009Literal = table.Column<int>(type: "int", nullable: false),
                    FD010Literal = table.Column<int>(type: "int", nullable: false),
                    FD011Literal = table.Column<int>(type: "int", nullable: false),
                    FD012Literal = table.Column<int>(type: "int", nullable: false),
                    FD013Literal = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The thirteen FD…Literal int columns above are all non-nullable and have no
                    // default, so every insert has to provide a value for each of them.
                    table.PrimaryKey("ob_doma_devicenameliterals_PK", x => x.ConfigurationId);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Device actions, each tied to one device type definition. Id is not generated, so
            // callers supply it. DeviceResponseExpected defaults to true and ValidationActive to
            // false at the database level, so an insert that omits them gets 1 and 0. DecName and
            // WidgetType are required, while the command strings may be null.
            migrationBuilder.CreateTable(
                name: "ob_cmd_deviceactions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    DecName = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                    Description = table.Column<string>(type: "text", nullable: true),
                    DeviceCmd = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    WidgetType = table.Column<string>(type: "varchar(163)", maxLength: 163, nullable: false),
                    DeviceResponseExpected = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: true),
                    ToggleId = table.Column<int>(type: "int", nullable: true),
                    DeviceTypeDefinitionId = table.Column<int>(type: "int", nullable: false),
                    ValidationActive = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    TurnOnCmdValue = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    TurnOffCmdValue = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    // Key on the caller-supplied Id; a duplicate Id is rejected.
                    table.PrimaryKey("PK_ob_cmd_deviceactions", x => x.Id);
                    // Deleting a row in ob_cmd_devicetypedefinition cascades to every action that
                    // references it through DeviceTypeDefinitionId.
                    table.ForeignKey(
                        name: "FK_DeviceActions_DeviceTypeDefinition_DeviceTypeDefinitionId",
                        column: x => x.DeviceTypeDefinitionId,
                        principalTable: "ob_cmd_devicetypedefinition",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Legacy device type data keyed by DeviceTypeDefinitionId, which is supplied by the
            // caller. AllowedTerminationSettingId is required, while the hardware id and the text
            // columns may be null.
            migrationBuilder.CreateTable(
                name: "ob_cmd_legacydevicetypedefinition",
                columns: table => new
                {
                    DeviceTypeDefinitionId = table.Column<int>(type: "int", nullable: false),
                    SerialNoMask = table.Column<string>(type: "varchar(163)", maxLength: 163, nullable: true),
                    AllowedTerminationSettingId = table.Column<int>(type: "int", nullable: false),
                    DalamoHardwareId = table.Column<int>(type: "int", nullable: true),
                    ShlName = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: true),
                    ShlCategories = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true),
                    ShlStateTelegramProfile = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // One row per DeviceTypeDefinitionId, so a second row for the same id fails.
                    table.PrimaryKey("PK_ob_cmd_legacydevicetypedefinition", x => x.DeviceTypeDefinitionId);
                    // Each row must point at an existing termination setting. Deleting that
                    // setting deletes the legacy definitions that use it.
                    table.ForeignKey(
                        name: "FK_LegacyDevicetypeDefinition_TerminationSettings_AllowedTermi~",
                        column: x => x.AllowedTerminationSettingId,
                        principalTable: "ob_cmd_terminationsettings",
                        principalColumn: "TerminationSettingId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Per-signal alarm and notification settings. They link a signal type, a row in
            // ob_dc_dalamosignallevelconfig and a row in ob_dc_signallevelconfig. The key column
            // DeviceSignalConfig is not generated, and nearly all numeric columns are
            // non-nullable. Only NotifyCheckCloseLogic and LastTriggerMatchSavedExpression may be
            // null.
            migrationBuilder.CreateTable(
                name: "ob_dc_devicesignalconfig",
                columns: table => new
                {
                    DeviceSignalConfig = table.Column<int>(type: "int", nullable: false),
                    DSignalLevelId = table.Column<int>(type: "int", nullable: false),
                    AlarmProcessing = table.Column<short>(type: "smallint", nullable: false),
                    AlarmAppearance = table.Column<short>(type: "smallint", nullable: false),
                    AlarmTimeMinutes = table.Column<int>(type: "int", nullable: false),
                    AlarmMeldewert = table.Column<int>(type: "int", nullable: false),
                    AlarmQuittierbar = table.Column<short>(type: "smallint", nullable: false),
                    Notify = table.Column<short>(type: "smallint", nullable: false),
                    NotifyTimeMinutes = table.Column<int>(type: "int", nullable: false),
                    NotifyMeldewert = table.Column<int>(type: "int", nullable: false),
                    NotifyQuittierbar = table.Column<short>(type: "smallint", nullable: false),
                    NotifyQuittierTimeout = table.Column<int>(type: "int", nullable: false),
                    NotifyCloseTimeout = table.Column<int>(type: "int", nullable: false),
                    NotifyCheckCloseLogic = table.Column<string>(type: "text", nullable: true),
                    AppearanceDelayTimeMinutes = table.Column<int>(type: "int", nullable: false),
                    ProcessingDelayTimeMinutes = table.Column<int>(type: "int", nullable: false),
                    LastTriggerMatchSavedExpression = table.Column<string>(type: "text", nullable: true),
                    SignalTypeId = table.Column<int>(type: "int", nullable: false),
                    SESignalLevelId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the caller-supplied DeviceSignalConfig value.
                    table.PrimaryKey("ob_dc_devicesignalconfig_PK", x => x.DeviceSignalConfig);
                    // No onDelete is given, so this key keeps the builder's default delete
                    // behaviour instead of Cascade. Unlike the other two keys on this table, it
                    // does not remove config rows when the referenced signal level config is
                    // deleted.
                    table.ForeignKey(
                        name: "FK_ob_dc_devicesignalconfig_SignalLeve~",
                        column: x => x.SESignalLevelId,
                        principalTable: "ob_dc_signallevelconfig",
                        principalColumn: "SignalLevelConfigId");
                    // Deleting the referenced row in ob_dc_dalamosignallevelconfig deletes every
                    // config row that uses it.
                    table.ForeignKey(
                        name: "ob_dc_insdysgftsisccfg_ctadsd_FK",
                        column: x => x.DSignalLevelId,
                        principalTable: "ob_dc_dalamosignallevelconfig",
                        principalColumn: "DSignalLevelId",
                        onDelete: ReferentialAction.Cascade);
                    // Depends on ob_dc_signaltype created earlier in Up. Deleting a signal type
                    // cascades to its config rows, which is why Down drops this table before
                    // dropping ob_dc_signaltype.
                    table.ForeignKey(
                        name: "ob_dc_insdysgftsisccfg_ctsidsd_FK",
                        column: x => x.SignalTypeId,
                        principalTable: "ob_dc_signaltype",
                        principalColumn: "SignalTypeId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Cache of literal text per parameter, literal and language. DeviceNameCacheId is
            // generated by MySQL. Four foreign keys tie each row to other tables, and only the
            // navigation column to ob_doma_devicenameliterals is nullable.
            migrationBuilder.CreateTable(
                name: "ob_doma_devicenamecache",
                columns: table => new
                {
                    DeviceNameCacheId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ParameterId = table.Column<int>(type: "int", nullable: false),
                    LiteralId = table.Column<int>(type: "int", nullable: false),
                    LanguageId = table.Column<int>(type: "int", nullable: false),
                    Literal = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true),
                    ParameterIdNavigationConfigurationId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Key on the generated id. The business uniqueness rule is the index on
                    // ParameterId and LanguageId further below.
                    table.PrimaryKey("ob_doma_devicenamecache_PK", x => x.DeviceNameCacheId);
                    // Nullable and without an onDelete action, so a cache row may have no literal
                    // configuration, and deleting a configuration does not cascade here.
                    table.ForeignKey(
                        name: "FK_ob_doma_devicenamecache_ob_doma_devicenameliterals_ParameterI~",
                        column: x => x.ParameterIdNavigationConfigurationId,
                        principalTable: "ob_doma_devicenameliterals",
                        principalColumn: "ConfigurationId");
                    // Deleting the referenced literal definition cache entry removes the cache
                    // rows that use it.
                    table.ForeignKey(
                        name: "ob_doma_insdevidsndncsh_ctsldsn_FK",
                        column: x => x.LiteralId,
                        principalTable: "ob_doma_sysmusersymbolicnamedefinitioncache",
                        principalColumn: "SymbolicNameLiteralId",
                        onDelete: ReferentialAction.Cascade);
                    // ParameterId references a different table from
                    // ParameterIdNavigationConfigurationId, so the two columns are independent and
                    // may hold different values.
                    table.ForeignKey(
                        name: "ob_doma_insdevidsnoptcghtsisccfg_ctadsn_FK",
                        column: x => x.ParameterId,
                        principalTable: "ob_doma_sysmusersymbolicnamedefinition",
                        principalColumn: "SymbolicNameParameterId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the referenced language row cascades to all cache entries for that
                    // LanguageId.
                    table.ForeignKey(
                        name: "ob_doma_insdevidsndncsh_ctawdsndoptcghis_FK",
                        column: x => x.LanguageId,
                        principalTable: "ob_doma_wightaddevicesymbolicnamedefinition",
                        principalColumn: "LanguageId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Extra data for device type definitions, keyed by the caller-supplied
            // DeviceTypeDefinitionId. The mapping reference is optional, while
            // SynchronousCommunicationPattern is required.
            migrationBuilder.CreateTable(
                name: "ob_cmd_simplechanneldevicetypedefinition",
                columns: table => new
                {
                    DeviceTypeDefinitionId = table.Column<int>(type: "int", nullable: false),
                    CpuDeviceTypeMappingId = table.Column<int>(type: "int", nullable: true),
                    SynchronousCommunicationPattern = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // One row per DeviceTypeDefinitionId.
                    table.PrimaryKey("PK_ob_cmd_simplechanneldevicetypedefinition", x => x.DeviceTypeDefinitionId);
                    // Optional reference to a CPU device type mapping. No onDelete is given, so
                    // the builder default applies rather than Cascade.
                    table.ForeignKey(
                        name: "FK_SimpleChannelDevicetypeDefinition_CpuDeviceTypeMapping_CpuDe~",
                        column: x => x.CpuDeviceTypeMappingId,
                        principalTable: "ob_cmd_cpudevicetypemapping",
                        principalColumn: "CpuDeviceTypeMappingId");
                })
                .Annotation("MySql:CharSet", "utf8");

            // Non-unique index on SignalTypeName in ob_dc_signaltype for lookups by name. Equal
            // names are still allowed.
            migrationBuilder.CreateIndex(
                name: "ob_dcfg_serviceconfiguration_idx1",
                table: "ob_dc_signaltype",
                column: "SignalTypeName");

            // Non-unique index that speeds lookups of actions by DecName.
            migrationBuilder.CreateIndex(
                name: "ob_cmd_deviceactions_DecName",
                table: "ob_cmd_deviceactions",
                column: "DecName");

            // Secondary indexes are created only after all nine tables exist. This one supports
            // joins and cascade deletes from device type definitions to their actions.
            migrationBuilder.CreateIndex(
                name: "FK_DeviceActions_DeviceTypeDefinition_DeviceTypeDefinitionId",
                table: "ob_cmd_deviceactions",
                column: "DeviceTypeDefinitionId");

            // Indexes the optional ToggleId column; no foreign key on ToggleId is declared in this
            // migration.
            migrationBuilder.CreateIndex(
                name: "IX_ob_cmd_deviceactions_ToggleId",
                table: "ob_cmd_deviceactions",
                column: "ToggleId");

            // Supports the foreign key from legacy definitions to termination settings, including
            // the cascade lookup when a setting is deleted.
            migrationBuilder.CreateIndex(
                name: "FK_LegacyDevicetypeDefinition_TerminationSettings_AllowedTermi~",
                table: "ob_cmd_legacydevicetypedefinition",
                column: "AllowedTerminationSettingId");

            // Index on the DSignalLevelId foreign key column of the signal config table.
            migrationBuilder.CreateIndex(
                name: "ob_dc_insdysgftsisccfg_ctadsd_FK",
                table: "ob_dc_devicesignalconfig",
                column: "DSignalLevelId");

            // Indexes the DeviceSignalConfig column, which is also this table's primary key.
            migrationBuilder.CreateIndex(
                name: "FK_DeviceActions_DeviceSignalConfig_DeviceSignalConfigId",
                table: "ob_dc_devicesignalconfig",
                column: "DeviceSignalConfig");

            // Index on SESignalLevelId, the column behind the non-cascading signal level foreign
            // key.
            migrationBuilder.CreateIndex(
                name: "FK_ob_dc_devicesignalconfig_SignalLevelConfig_SESignalLevelId",
                table: "ob_dc_devicesignalconfig",
                column: "SESignalLevelId");

            // Index on SignalTypeId, used when a signal type delete cascades into the config rows.
            migrationBuilder.CreateIndex(
                name: "ob_dc_insdysgftsisccfg_ctsidsd_FK",
                table: "ob_dc_devicesignalconfig",
                column: "SignalTypeId");

            // Index on ParameterId in the name cache.
            migrationBuilder.CreateIndex(
                name: "ob_doma_insdevidsnoptcghtsisccfg_ctadsn_FK",
                table: "ob_doma_devicenamecache",
                column: "ParameterId");

            // Index on LiteralId in the name cache.
            migrationBuilder.CreateIndex(
                name: "ob_doma_insdevidsndncsh_ctsldsn_FK",
                table: "ob_doma_devicenamecache",
                column: "LiteralId");

            // Index on the nullable navigation column to ob_doma_devicenameliterals.
            migrationBuilder.CreateIndex(
                name: "IX_ob_doma_devicenamecache_ParameterIdNavigationConfigurationId",
                table: "ob_doma_devicenamecache",
                column: "ParameterIdNavigationConfigurationId");

            // Index on LanguageId in the name cache.
            migrationBuilder.CreateIndex(
                name: "ob_doma_insdevidsndncsh_ctawdsndoptcghis_FK",
                table: "ob_doma_devicenamecache",
                column: "LanguageId");

            // Unique over the pair, so each parameter has at most one cached row per language. For
            // example, inserting ParameterId 5 with LanguageId 2 twice fails on the second insert,
            // while 5 with 3 is accepted.
            migrationBuilder.CreateIndex(
                name: "ob_doma_devicenamecache_idx1",
                table: "ob_doma_devicenamecache",
                columns: new[] { "ParameterId", "LanguageId" },
                unique: true);

            // Index on the optional CpuDeviceTypeMappingId column.
            migrationBuilder.CreateIndex(
                name: "FK_SimpleChannelDevicetypeDefinition_CpuDeviceTypeMapping_CpuDe~",
                table: "ob_cmd_simplechanneldevicetypedefinition",
                column: "CpuDeviceTypeMappingId");

            // Seed rows run last, after ob_dc_signaltype and its index exist. Each row's key is a
            // LogSeverityGroup value cast to int, so the stored ids follow that enum. This first
            // row has IsStateAndActiveSignalType 0, and Visible and GroupVisibility 1.
            migrationBuilder.InsertData(
                table: "ob_dc_signaltype",
                columns: new[] { "SignalTypeId", "AlarmDefaultSeverity", "GroupVisibility", "IsStateAndActiveSignalType", "SignalTypeDescription", "SignalTypeName", "Visible" },
                values: new object[] { (int)LogSeverityGroup.Alarm, (short)349, 1, (short)0, "NME_DA_DESC_ALARM", "NME_DA_ALARM", (short)1 });

            // Second seed row, keyed by LogSeverityGroup.Notification. IsStateAndActiveSignalType
            // is 0, as in the alarm row.
            migrationBuilder.InsertData(
                table: "ob_dc_signaltype",
                columns: new[] { "SignalTypeId", "AlarmDefaultSeverity", "GroupVisibility", "IsStateAndActiveSignalType", "SignalTypeDescription", "SignalTypeName", "Visible" },
                values: new object[] { (int)LogSeverityGroup.Notification, (short)345, 1, (short)0, "NME_DA_DESC_WARNING", "NME_DA_WARNING", (short)1 });

            // Keyed by LogSeverityGroup.State. From here on IsStateAndActiveSignalType is 1, and
            // the AlarmDefaultSeverity value is the same as in the next row.
            migrationBuilder.InsertData(
                table: "ob_dc_signaltype",
                columns: new[] { "SignalTypeId", "AlarmDefaultSeverity", "GroupVisibility", "IsStateAndActiveSignalType", "SignalTypeDescription", "SignalTypeName", "Visible" },
                values: new object[] { (int)LogSeverityGroup.State, (short)348, 1, (short)1, "NME_DA_DESC_INFORMATION", "NME_DA_INFORMATION", (short)1 });

            // Last seed row, keyed by LogSeverityGroup.ActiveState, with the same flags and
            // default severity as the State row.
            migrationBuilder.InsertData(
                table: "ob_dc_signaltype",
                columns: new[] { "SignalTypeId", "AlarmDefaultSeverity", "GroupVisibility", "IsStateAndActiveSignalType", "SignalTypeDescription", "SignalTypeName", "Visible" },
                values: new object[] { (int)LogSeverityGroup.ActiveState, (short)348, 1, (short)1, "NME_DA_DESC_ACTOR", "NME_DA_ACTOR", (short)1 });


        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops run roughly in reverse of creation. Tables that reference other tables created
            // here go before those tables.
            migrationBuilder.DropTable(
                name: "ob_cmd_devicestateraw");

            // Nothing created in this migration references ob_dcfg_serviceconfiguration, so its
            // position in the drop order does not matter.
            migrationBuilder.DropTable(
                name: "ob_dcfg_serviceconfiguration");

            // Dropping this table also removes its indexes on DecName, DeviceTypeDefinitionId and
            // ToggleId.
            migrationBuilder.DropTable(
                name: "ob_cmd_deviceactions");

            // Only references ob_cmd_terminationsettings, which this migration leaves in place.
            migrationBuilder.DropTable(
                name: "ob_cmd_legacydevicetypedefinition");

            // Must be dropped before ob_dc_signaltype, because its SignalTypeId foreign key points
            // there.
            migrationBuilder.DropTable(
                name: "ob_dc_devicesignalconfig");

            // Must be dropped before ob_doma_devicenameliterals, because its navigation foreign
            // key references that table.
            migrationBuilder.DropTable(
                name: "ob_doma_devicenamecache");

            // Dropping this table leaves the referenced CPU device type mapping table untouched.
            migrationBuilder.DropTable(
                name: "ob_cmd_simplechanneldevicetypedefinition");
            
            // Safe to drop only now that ob_doma_devicenamecache, its single dependent here, is
            // gone.
            migrationBuilder.DropTable(
                name: "ob_doma_devicenameliterals");
            
            // The seed rows are deleted with literal keys 1 to 4. They match the rows inserted in
            // Up only where the LogSeverityGroup values used there equal these numbers. Deleting a
            // key that is absent affects no rows.
            migrationBuilder.DeleteData(
                table: "ob_dc_signaltype",
                keyColumn: "SignalTypeId",
                keyValue: 1);
            
            // Removes the seed row stored with SignalTypeId 2.
            migrationBuilder.DeleteData(
                table: "ob_dc_signaltype",
                keyColumn: "SignalTypeId",
                keyValue: 2);

            // Removes the seed row stored with SignalTypeId 3.
            migrationBuilder.DeleteData(
                table: "ob_dc_signaltype",
                keyColumn: "SignalTypeId",
                keyValue: 3);

            // Removes the seed row stored with SignalTypeId 4.
            migrationBuilder.DeleteData(
                table: "ob_dc_signaltype",
                keyColumn: "SignalTypeId",
                keyValue: 4);

            // Dropped last, after ob_dc_devicesignalconfig, the only table here that references
            // it, has been removed.
            migrationBuilder.DropTable(
                name: "ob_dc_signaltype");
        }
    }
}
