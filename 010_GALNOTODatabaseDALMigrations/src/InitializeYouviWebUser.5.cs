/*
 * Builds the MySQL schema for ten tables, seeds five of them with fixed lookup rows and adds two
 * foreign-key indexes, while Down removes the same ten tables. Up creates each referenced table
 * before the table that points at it, so device_value_message_type comes before
 * device_value_change, which comes before shl_device. The seed inserts all run between saving and
 * restoring the session sql_mode, so rows with Id 0 keep that Id. Down drops each referencing
 * table before the table it references, the reverse of that chain.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class InitializeYouviWebUser : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an AUTO_INCREMENT column, yet the seed below gives every row an explicit Id.
            // MySQL keeps explicit nonzero values and moves its counter past the highest one, so
            // after the seed the next generated Id in this table is 191.
            migrationBuilder.CreateTable(
                name: "application_state",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ApplicationStateName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_application_state", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeded below with Ids 0 to 3 given explicitly. The identity strategy only takes over
            // when an insert leaves Id out or, without NO_AUTO_VALUE_ON_ZERO, passes 0.
            migrationBuilder.CreateTable(
                name: "bacnet_nad352_alarm_class",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_bacnet_nad352_alarm_class", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Both the minimum and the maximum are required double columns. This table gets no
            // seed rows, so it starts empty.
            migrationBuilder.CreateTable(
                name: "bacnet_nad352_min_max_speed",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NAD352MinSpeed = table.Column<double>(type: "double", nullable: false),
                    NAD352MaxSpeed = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_bacnet_nad352_min_max_speed", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Created ahead of device_value_change because that table's foreign key names this one
            // as principal. Swapping the two CreateTable calls would make the foreign key refer to
            // a table that does not exist yet.
            migrationBuilder.CreateTable(
                name: "device_value_message_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    MessageTypeName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_device_value_message_type", x => x.Id);
                    // Uniqueness is enforced on the (MessageTypeName, Id) pair rather than on the
                    // name alone, and the pair can serve as a key that other tables reference.
                    table.UniqueConstraint("AK_device_value_message_type_MessageTypeName_Id", x => new { x.MessageTypeName, x.Id });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeded below with Ids 0 to 2. Like the other seeded tables, its row with Id 0 relies
            // on the sql_mode change made around the inserts.
            migrationBuilder.CreateTable(
                name: "setup_configuration",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SetupConfigurationName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_setup_configuration", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Every text column here is a required varchar(177) in utf8mb4, where one character
            // can take four bytes, so each can hold up to 708 bytes. SetupConfigurationId is a
            // plain int with no foreign key in this migration, so the database accepts values that
            // match no setup_configuration row.
            migrationBuilder.CreateTable(
                name: "icon",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SetupLockedName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    SetupUnlockedName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    SetupLockedImage = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    SetupUnlockedImage = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    IsResourceDirectory = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    DisplayName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    Description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    EndOfInfoLayerNavigationButton = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    SetupConfigurationId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_icon", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // All three text columns are required, so each language row must set its native name,
            // its English name and its culture code.
            migrationBuilder.CreateTable(
                name: "language",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LanguageName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    LanguageEnglishName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    CultureCode = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_language", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Unlike the other tables, Id carries no identity annotation, so it is not
            // AUTO_INCREMENT and the database never generates it. Each row's Id must come from the
            // insert itself, and two rows with the same Id break PK_settings.
            migrationBuilder.CreateTable(
                name: "settings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    CO2LimitValue = table.Column<int>(type: "int", nullable: false),
                    WebUserLogin = table.Column<int>(type: "int", nullable: false),
                    WebPassword = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    WebUserRole = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_settings", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Most value columns are nullable, but AutoswitchDayIntervall is not, so every insert
            // needs a value for it whatever the message type. Savings and Price are bigint, which
            // matches the range of a C# long.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SpeedCalcTechnicalSpeedpoint = table.Column<int>(type: "int", nullable: true),
                    SpeedCalcRequestedSpeedpointFactor = table.Column<int>(type: "int", nullable: true),
                    SpeedCalcRecirculationFullLoad = table.Column<int>(type: "int", nullable: true),
                    SpeedCalcRequestedAirFlowFactor = table.Column<int>(type: "int", nullable: true),
                    SpeedCalcHeatRecovery = table.Column<int>(type: "int", nullable: true),
                    SpeedCalcFilterClogging = table.Column<int>(type: "int", nullable: true),
                    SpeedCalcAutoIntSpeedpoint = table.Column<int>(type: "int", nullable: true),
                    SpeedCalcMaxSpeedBoostInternal = table.Column<int>(type: "int", nullable: true),
                    Savings = table.Column<long>(type: "bigint", nullable: true),
                    Price = table.Column<long>(type: "bigint", nullable: true),
                    AutoswitchActive = table.Column<string>(type: "longtext", nullable: true),
                    AutoswitchDayIntervall = table.Column<int>(type: "int", nullable: false),
                    AutoswitchHandoverFactor = table.Column<string>(type: "longtext", nullable: true),
                    DeviceMode = table.Column<int>(type: "int", nullable: true),
                    DeviceSpeedpoint = table.Column<int>(type: "int", nullable: true),
                    DeviceValueMessageTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Id alone is the primary key and stays AUTO_INCREMENT, so new rows can leave
                    // Id out and let MySQL assign the next number.
                    table.PrimaryKey("PK_device_value_change", x => x.Id);
                    // Because of Cascade, deleting a device_value_message_type row deletes every
                    // device_value_change row that points at it. The name ends in a tilde because
                    // the full name would be 73 characters, over MySQL's 64-character identifier
                    // limit, so any code that drops this constraint must use this exact shortened
                    // string.
                    table.ForeignKey(
                        name: "FK_device_value_change_device_value_message_type_DeviceValueMe~",
                        column: x => x.DeviceValueMessageTypeId,
                        principalTable: "device_value_message_type",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ScanTimestamp is bigint unsigned, matching the range of a C# ulong from 0 to
            // 18446744073709551615. HasError is a tinyint(1) flag read as a bool, and Mode and
            // Speedpoint are required ints.
            migrationBuilder.CreateTable(
                name: "shl_device",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    Mode = table.Column<int>(type: "int", nullable: false),
                    ScanTimestamp = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    HasError = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Speedpoint = table.Column<int>(type: "int", nullable: false),
                    DeviceValueChangeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is Id alone. DeviceValueChangeId is a separate required
                    // column, so an inserted device must point at an existing device_value_change
                    // row.
                    table.PrimaryKey("PK_shl_device", x => x.Id);
                    // This cascade chains onto the first one. Deleting one message type removes
                    // its device_value_change rows, and each of those removals in turn removes the
                    // shl_device rows whose DeviceValueChangeId points at them.
                    table.ForeignKey(
                        name: "FK_shl_device_device_value_change_DeviceValueChangeId",
                        column: x => x.DeviceValueChangeId,
                        principalTable: "device_value_change",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The Ids are not contiguous; for example, 4 is "setup" and 13 is "setup_required".
            // Rows with Id 0 keep that value only when the server's sql_mode includes
            // NO_AUTO_VALUE_ON_ZERO. Otherwise MySQL assigns the next auto-increment value to an
            // explicit 0 in an identity column, so the seeds below run with that mode added and
            // the previous mode is restored after them.
            migrationBuilder.Sql("SET @previous_sql_mode = @@SESSION.sql_mode;");
            // NULLIF turns an empty current mode into NULL, and CONCAT_WS skips NULL arguments. An
            // empty mode therefore becomes just NO_AUTO_VALUE_ON_ZERO with no leading comma, while
            // a mode such as STRICT_TRANS_TABLES becomes
            // STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO.
            migrationBuilder.Sql("SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");

            // Each row sets its Id explicitly, so these Ids are the values any stored reference to
            // a state must use. The Id 0 row "none" is the one that needs the sql_mode change
            // above.
            migrationBuilder.InsertData(
                table: "application_state",
                columns: new[] { "Id", "ApplicationStateName" },
                values: new object[,]
                {
                    { 0, "none" },
                    { 1, "operational" },
                    { 4, "setup" },
                    { 13, "setup_required" },
                    { 15, "restart" },
                    { 16, "display_only" },
                    { 17, "display_only_locked" },
                    { 18, "update_locked" },
                    { 19, "video_surveillance_mode" },
                    { 20, "ventilation_system_config" },
                    { 21, "recirculation_system_config" },
                    { 22, "active_sensor_config" },
                    { 23, "passive_sensor_config" },
                    { 24, "build_queries" },
                    { 25, "send_queries" },
                    { 132, "update_osv9.0.0" },
                    { 136, "update_osv8.5.0" },
                    { 137, "update_csv3.0.0" },
                    { 139, "update_osv8.6.0" },
                    { 141, "update_osv9.2.0" },
                    { 142, "update_csv3.1.0" },
                    { 143, "update_osv8.4.0" },
                    { 144, "update_osv2.2.0" },
                    { 145, "update_osv7.2.0" },
                    { 151, "update_osv8.6.1" },
                    { 152, "update_osv8.5.1" },
                    { 154, "update_csv2.0.0" },
                    { 155, "update_csv1.1.0" },
                    { 158, "update_osv8.6.2" },
                    { 159, "update_csv3.2.0" },
                    { 165, "update_osv8.9.0" },
                    { 166, "update_osv9.0.1" },
                    { 168, "update_osv7.0.0" },
                    { 169, "update_osv6.0.0" },
                    { 170, "update_osv3.0.0" },
                    { 171, "update_osv1.6.0" },
                    { 172, "update_osv1.4.0" },
                    { 173, "update_osv1.2.0" },
                    { 174, "update_osv1.1.2" },
                    { 175, "update_osv7.2.2" },
                    { 176, "update_csv1.0.0" },
                    { 183, "update_csv3.2.3" },
                    { 184, "update_csv3.2.2" },
                    { 186, "update_csv3.2.1" },
                    { 187, "update_csv3.1.1" },
                    { 188, "update_osv8.7.0" },
                    { 189, "update_osv8.6.3" },
                    { 190, "update_osv8.8.0" }
                });

            // Four rows with Ids 0 to 3. Only the Id 0 "none" row depends on
            // NO_AUTO_VALUE_ON_ZERO; the others would keep their Ids under any mode.
            migrationBuilder.InsertData(
                table: "bacnet_nad352_alarm_class",
                columns: new[] { "Id", "Description" },
                values: new object[,]
                {
                    { 0, "none" },
                    { 1, "monitoring" },
                    { 2, "warning" },
                    { 3, "critical" }
                });

            // These rows must exist before any device_value_change row is inserted, because each
            // such row needs a DeviceValueMessageTypeId that matches one of these Ids, for example
            // 21 for price or 0 for speedpoint.
            migrationBuilder.InsertData(
                table: "device_value_message_type",
                columns: new[] { "Id", "MessageTypeName" },
                values: new object[,]
                {
                    { 0, "speedpoint" },
                    { 1, "speed_calc_technical_speedpoint" },
                    { 2, "speed_calc_requested_speedpoint_factor" },
                    { 4, "speed_calc_recirculation_full_load" },
                    { 13, "speed_calc_requested_air_flow_factor" },
                    { 15, "speed_calc_setpoint_limit" },
                    { 16, "speed_calc_heat_recovery" },
                    { 17, "speed_calc_filter_clogging" },
                    { 18, "speed_calc_auto_internal_speedpoint" },
                    { 19, "speed_calc_max_speed_boost_internal" },
                    { 20, "savings" },
                    { 21, "price" },
                    { 22, "autoswitch_active" },
                    { 23, "autoswitch_day_intervall" },
                    { 24, "autoswitch_handover_factor" },
                    { 25, "device_mode" },
                    { 136, "speed_calc_humidity_controller_1" },
                    { 137, "speed_calc_noc_frost_protection_char" },
                    { 139, "speed_calc_absolute_humidity_indoor_1" },
                    { 141, "speed_calc_absolute_humidity_2_char" },
                    { 142, "speed_calc_absolute_humidity_1_char" },
                    { 143, "speed_calc_absolute_humidity_1" },
                    { 144, "speed_calc_manual_control_input" },
                    { 145, "speed_calc_merge_input" },
                    { 151, "speed_calc_noc_frost_protection" },
                    { 152, "speed_calc_absolute_humidity_outdoor_1" },
                    { 154, "speed_calc_active_difference" },
                    { 155, "speed_calc_absolute_humidity_indoor_2" },
                    { 158, "speed_calc_humidity_controller_2" },
                    { 159, "speed_calc_noc_frost_protection_char_day" },
                    { 165, "speed_calc_absolute_humidity_1_char_night" },
                    { 166, "speed_calc_humidity_controller_2_char_night" },
                    { 168, "speed_calc_media_conductor_input" },
                    { 169, "speed_calc_anysignal_sensor_one_input" },
                    { 170, "speed_calc_anypressure_sensor_one_input" },
                    { 171, "speed_calc_anysignal_sensor_all_input" },
                    { 172, "speed_calc_anypressure_sensor_all_input" },
                    { 173, "speed_calc_click_on_air_sensor_input" },
                    { 174, "speed_calc_active_pressure_sensor_input" },
                    { 175, "speed_calc_minimum_speed_boost" },
                    { 176, "speed_calc_absolute_humidity_outdoor_2" },
                    { 183, "speed_calc_absolute_humidity_2_char_day" },
                    { 184, "speed_calc_humidity_controller_2_char" },
                    { 186, "speed_calc_absolute_humidity_1_char_day" },
                    { 187, "speed_calc_absolute_humidity_indoor_1_char" },
                    { 188, "speed_calc_absolute_humidity_outdoor_1_char" },
                    { 189, "speed_calc_humidity_controller_1_char" },
                    { 190, "speed_calc_noc_frost_protection_char_night" }
                });

            // Two languages: Id 0 for de-DE and Id 1 for en-GB. The German row keeps Id 0 only
            // because of the mode set before these inserts.
            migrationBuilder.InsertData(
                table: "language",
                columns: new[] { "Id", "CultureCode", "LanguageEnglishName", "LanguageName" },
                values: new object[,]
                {
                    { 0, "de-DE", "german", "Deutsch" },
                    { 1, "en-GB", "english", "English" }
                });

            // This is the last seed here, and like the others it holds an Id 0 row, so the mode
            // can be restored right after it.
            migrationBuilder.InsertData(
                table: "setup_configuration",
                columns: new[] { "Id", "SetupConfigurationName" },
                values: new object[,]
                {
                    { 0, "main_setup" },
                    { 1, "manual_setup" },
                    { 2, "automatic_setup" }
                });

            // The save and this restore both use the user variable @previous_sql_mode, which
            // exists only in the current connection, so they rely on running in the same session.
            // Moving any InsertData with an Id 0 row below this line would let MySQL give that row
            // a generated Id instead.
            migrationBuilder.Sql("SET SESSION sql_mode = @previous_sql_mode;");

            // An index on the foreign-key column lets lookups of changes by message type, and
            // cascades from a deleted message type, find their rows without scanning the whole
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_device_value_change_DeviceValueMessageTypeId",
                table: "device_value_change",
                column: "DeviceValueMessageTypeId");

            // This index serves the same purpose for shl_device, covering the path a cascade from
            // a deleted device_value_change row follows.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_DeviceValueChangeId",
                table: "shl_device",
                column: "DeviceValueChangeId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables with no foreign keys in this migration can be dropped in any order. The only
            // fixed order is for the three linked tables at the end.
            migrationBuilder.DropTable(
                name: "application_state");

            migrationBuilder.DropTable(
                name: "bacnet_nad352_alarm_class");

            // This table has no seed and no foreign keys, so dropping it removes only the rows
            // stored at run time.
            migrationBuilder.DropTable(
                name: "bacnet_nad352_min_max_speed");

            migrationBuilder.DropTable(
                name: "icon");

            migrationBuilder.DropTable(
                name: "language");

            migrationBuilder.DropTable(
                name: "settings");

            migrationBuilder.DropTable(
                name: "setup_configuration");

            // shl_device goes before device_value_change because its foreign key points at that
            // table. Dropping the parent first would fail while the constraint still exists.
            migrationBuilder.DropTable(
                name: "shl_device");

            // device_value_change is dropped after shl_device, which referenced it, and before
            // device_value_message_type, which it references.
            migrationBuilder.DropTable(
                name: "device_value_change");

            // Dropped last because device_value_change, already gone, was the only table in this
            // migration with a foreign key to it.
            migrationBuilder.DropTable(
                name: "device_value_message_type");
        }
    }
}
