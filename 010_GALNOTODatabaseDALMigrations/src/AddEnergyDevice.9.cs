/*
 * Creates and removes the MySQL schema for the device and energy model whose target shape is
 * described by BuildTargetModel in the other half of this partial class. Up creates sixteen
 * tables, each with the utf8mb4 character set, and ends by adding indexes on foreign-key columns.
 * Down drops the same sixteen tables. Several tables use their primary key as a cascading foreign
 * key to a base table, device or energy_device, so one logical object spans a base row and a
 * subtype row with the same id. This matches the HasBaseType calls in the model snapshot.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddEnergyDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Base table for ba_measurement and ba_measurement_history. The id column has no
            // identity annotation, so every insert has to supply the id, and the subtype rows
            // reuse that same value as their own key.
            migrationBuilder.CreateTable(
                name: "device",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    Note = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // A subtype row can only be inserted once a device row with the same id
                    // exists. Deleting a device row removes the matching subtype row through the
                    // cascading keys declared on those tables.
                    table.PrimaryKey("PK_device", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Base table for battery, popcorn_drill, driver_group, driver_aggregation and
            // driver_latest. A Guid is stored in its 36-character text form: 32 hex digits plus
            // four hyphens. All measurement floats here are nullable, so a base row can be created
            // before any values are known.
            migrationBuilder.CreateTable(
                name: "energy_device",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "char(36)", nullable: false),
                    Symbol = table.Column<string>(type: "longtext", nullable: true),
                    Dump = table.Column<float>(type: "float", nullable: true),
                    TotalGenerated = table.Column<float>(type: "float", nullable: true),
                    TotalDischarged = table.Column<float>(type: "float", nullable: true),
                    PopcornTimeMax = table.Column<float>(type: "float", nullable: true),
                    PopcornTimeMin = table.Column<float>(type: "float", nullable: true)
                },
                constraints: table =>
                {
                    // Every energy subtype table points its own id at this key with a cascade, so
                    // deleting one energy_device row also deletes the subtype row that shares its
                    // Guid.
                    table.PrimaryKey("PK_energy_device", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The IdentityColumn annotation makes id AUTO_INCREMENT in MySQL, so inserts leave it
            // out and the server assigns the next number, for example 1, 2, 3. The Guid and index
            // column pairs carry no foreign key, so nothing in the database checks that they match
            // existing rows.
            migrationBuilder.CreateTable(
                name: "formula",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    driver_guid = table.Column<Guid>(type: "char(36)", nullable: false),
                    add_node_guid = table.Column<Guid>(type: "char(36)", nullable: false),
                    add_node_index = table.Column<int>(type: "int", nullable: false),
                    remove_node_guid = table.Column<Guid>(type: "char(36)", nullable: false),
                    remove_node_index = table.Column<int>(type: "int", nullable: false),
                    multiplication = table.Column<float>(type: "float", nullable: false),
                    data_nodes_write_offset = table.Column<int>(type: "int", nullable: false),
                    data_nodes_offset_address = table.Column<int>(type: "int", nullable: false),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: true)
                },
                constraints: table =>
                {
                    // The auto-increment id is the whole key, so two formula rows with identical
                    // driver and node columns are still accepted as separate rows.
                    table.PrimaryKey("PK_formula", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The Guid columns are non-null but the matching index columns are nullable, so a row
            // may identify its alarm and recipient by Guid alone. time(6) keeps microseconds.
            // MySQL TIME only reaches 838:59:59, so a TimeSpan longer than about 34.9 days (838 /
            // 24) cannot be stored.
            migrationBuilder.CreateTable(
                name: "mail",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    mail_alarm_guid = table.Column<Guid>(type: "char(36)", nullable: false),
                    mail_alarm_index = table.Column<int>(type: "int", nullable: true),
                    recipient_guid = table.Column<Guid>(type: "char(36)", nullable: false),
                    recipient_index = table.Column<int>(type: "int", nullable: true),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: true),
                    interval_delay_time = table.Column<TimeSpan>(type: "time(6)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_mail", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "popcorn_node_settings",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    energy_max_percentage = table.Column<float>(type: "float", nullable: true),
                    energy_min_percentage = table.Column<float>(type: "float", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_popcorn_node_settings", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // capacity_break_percentage is NOT NULL and the matching model property is a plain
            // float. An entity that never sets it is therefore saved with 0, not rejected, while
            // the min and max columns may stay NULL.
            migrationBuilder.CreateTable(
                name: "popcorn_zone_settings",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    percentage_discharged_max = table.Column<float>(type: "float", nullable: true),
                    percentage_discharged_min = table.Column<float>(type: "float", nullable: true),
                    capacity_break_percentage = table.Column<float>(type: "float", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_popcorn_zone_settings", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The row has both an auto-increment int key and a separate non-null Guid column. The
            // table defines no default for Guid, so each inserted row has to carry a value for it.
            migrationBuilder.CreateTable(
                name: "recipient",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<Guid>(type: "char(36)", nullable: false),
                    name = table.Column<string>(type: "longtext", nullable: true),
                    email = table.Column<string>(type: "longtext", nullable: true),
                    note = table.Column<string>(type: "longtext", nullable: true),
                    active = table.Column<bool>(type: "tinyint(1)", nullable: true)
                },
                constraints: table =>
                {
                    // The report table further down points its recipient_guid foreign key at this
                    // key with a cascade.
                    table.PrimaryKey("PK_recipient", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // All three link columns are nullable, and MySQL skips foreign-key checks on NULL
            // values. A report can therefore be tied to any combination of driver, group and
            // recipient, including none.
            migrationBuilder.CreateTable(
                name: "report",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    driver_guid = table.Column<Guid>(type: "char(36)", nullable: true),
                    group_guid = table.Column<Guid>(type: "char(36)", nullable: true),
                    recipient_guid = table.Column<Guid>(type: "char(36)", nullable: true),
                    active = table.Column<bool>(type: "tinyint(1)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_report", x => x.id);
                    // Cascade means that deleting the referenced principal row also deletes every
                    // report row that holds its key in driver_guid.
                    table.ForeignKey(
                        name: "FK_report_Driver_driver_guid",
                        column: x => x.driver_guid,
                        principalTable: "driver",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a driver_group row removes the reports attached to that group in
                    // the same statement, with no separate cleanup step.
                    table.ForeignKey(
                        name: "FK_report_driver_group_group_guid",
                        column: x => x.group_guid,
                        principalTable: "driver_group",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Reports follow their recipient: when the recipient row goes, the reports
                    // that reference it are deleted with it.
                    table.ForeignKey(
                        name: "FK_report_recipient_recipient_guid",
                        column: x => x.recipient_guid,
                        principalTable: "recipient",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Subtype of device. Unlike their nullable counterparts in energy_device, Dump,
            // TotalGenerated and TotalDischarged are required here. MySQL float is single
            // precision with about seven significant digits, so 12345.678 reads back as roughly
            // 12345.68.
            migrationBuilder.CreateTable(
                name: "ba_measurement",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    Category = table.Column<string>(type: "longtext", nullable: true),
                    Dump = table.Column<float>(type: "float", nullable: false),
                    TotalGenerated = table.Column<float>(type: "float", nullable: false),
                    TotalDischarged = table.Column<float>(type: "float", nullable: false),
                    battery_guid = table.Column<Guid>(type: "char(36)", nullable: false),
                    battery_index = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ba_measurement", x => x.id);
                    // Required and cascading, matching the IsRequired relationship from Battery in
                    // the model snapshot: removing a battery removes its current measurements.
                    table.ForeignKey(
                        name: "FK_ba_measurement_battery_battery_index",
                        column: x => x.battery_index,
                        principalTable: "battery",
                        principalColumn: "index",
                        onDelete: ReferentialAction.Cascade);
                    // Because the primary key is also this foreign key, each measurement row is a
                    // one-to-one extension of the device row that has the same id.
                    table.ForeignKey(
                        name: "FK_ba_measurement_device_id",
                        column: x => x.id,
                        principalTable: "device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The model declares MeasurementDate as DateTime? but marks it required, so the column
            // is created NOT NULL. A save with a null date fails in the database. datetime(6)
            // keeps microseconds.
            migrationBuilder.CreateTable(
                name: "ba_measurement_history",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    battery_guid = table.Column<Guid>(type: "char(36)", nullable: false),
                    battery_index = table.Column<int>(type: "int", nullable: false),
                    calibrating = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    TotalGenerated = table.Column<float>(type: "float", nullable: true),
                    TotalDischarged = table.Column<float>(type: "float", nullable: true),
                    Voltage = table.Column<float>(type: "float", nullable: true),
                    PopcornMarginMilliKw = table.Column<float>(type: "float", nullable: true),
                    PopcornMarginPercentage = table.Column<float>(type: "float", nullable: true),
                    PopcornTimeMinutesMax = table.Column<int>(type: "int", nullable: true),
                    PopcornTimeMinutesMin = table.Column<int>(type: "int", nullable: true),
                    MeasurementDate = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ba_measurement_history", x => x.id);
                    // Measurement history rows are deleted together with their battery through
                    // this cascade, the same way current measurements are.
                    table.ForeignKey(
                        name: "FK_ba_measurement_history_battery_battery_index",
                        column: x => x.battery_index,
                        principalTable: "battery",
                        principalColumn: "index",
                        onDelete: ReferentialAction.Cascade);
                    // As with ba_measurement, the history row's id is both its key and its link to
                    // the device base row.
                    table.ForeignKey(
                        name: "FK_ba_measurement_history_device_id",
                        column: x => x.id,
                        principalTable: "device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // decimal(16,6) keeps six decimals and up to ten integer digits, so the largest value
            // is 9999999999.999999. delivered_energy_kw uses decimal(27,6), which allows 21
            // integer digits. A larger value raises an out-of-range error in strict SQL mode and
            // is clipped otherwise.
            migrationBuilder.CreateTable(
                name: "battery",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "char(36)", nullable: false),
                    stored_energy_percentage = table.Column<decimal>(type: "decimal(16,6)", nullable: false),
                    stored_energy_kw = table.Column<decimal>(type: "decimal(16,6)", nullable: false),
                    delivered_energy_kw = table.Column<decimal>(type: "decimal(27,6)", nullable: false),
                    PopcornMarginPercentage = table.Column<float>(type: "float", nullable: true),
                    PopcornMarginKw = table.Column<float>(type: "float", nullable: true),
                    SlotEnergyKw = table.Column<float>(type: "float", nullable: true),
                    SlotEnergyMinutes = table.Column<int>(type: "int", nullable: true),
                    charging_device = table.Column<Guid>(type: "char(36)", nullable: false),
                    charging_device_index = table.Column<int>(type: "int", nullable: false),
                    last_configuration_update = table.Column<DateTime>(type: "datetime(6)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_battery", x => x.id);
                    // Cascade direction runs from driver_latest to battery: deleting the
                    // referenced charging row deletes the batteries that name it in
                    // charging_device_index.
                    table.ForeignKey(
                        name: "FK_battery_deviceLatest_charging_device_index",
                        column: x => x.charging_device_index,
                        principalTable: "driver_latest",
                        principalColumn: "index",
                        onDelete: ReferentialAction.Cascade);
                    // The battery's Guid key must already exist in energy_device, and deleting
                    // that base row removes the battery row.
                    table.ForeignKey(
                        name: "FK_battery_energy_device_id",
                        column: x => x.id,
                        principalTable: "energy_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Only the creator link lives here. Symbol, Dump and the other shared values for a
            // drill are held in the energy_device row with the same id.
            migrationBuilder.CreateTable(
                name: "popcorn_drill",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "char(36)", nullable: false),
                    creator_guid = table.Column<Guid>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_popcorn_drill", x => x.id);
                    // Deleting the referenced creator row deletes every drill that row created.
                    table.ForeignKey(
                        name: "FK_popcorn_drill_Device_creator_guid",
                        column: x => x.creator_guid,
                        principalTable: "driver",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_popcorn_drill_energy_device_id",
                        column: x => x.id,
                        principalTable: "energy_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The primary key is also the foreign key to ba_measurement_history.id, so there is at
            // most one row per history row. This matches the unique index and the
            // HasBaseType(BAMeasurementHistory) call in the model snapshot. HistoryMeasurementDate
            // is NOT NULL.
            migrationBuilder.CreateTable(
                name: "ba_measurement_history_history",
                columns: table => new
                {
                    BAMeasurementHistoryHistoryId = table.Column<int>(type: "int", nullable: false),
                    HistoryMeasurementDate = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ba_measurement_history_history", x => x.BAMeasurementHistoryHistoryId);
                    table.ForeignKey(
                        name: "FK_ba_measurement_history_history_ba_measurement_history_BAMe~",
                        column: x => x.BAMeasurementHistoryHistoryId,
                        principalTable: "ba_measurement_history",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // decimal(13,6) allows seven integer digits, with a maximum of 9999999.999999, while
            // MinValue's decimal(12,6) stops at 999999.999999. Charging, Discharging and Active
            // are non-null booleans, so the model always writes true or false for them.
            migrationBuilder.CreateTable(
                name: "driver_group",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "char(36)", nullable: false),
                    stored_energy_percentage = table.Column<decimal>(type: "decimal(13,6)", nullable: false),
                    stored_energy_kw = table.Column<decimal>(type: "decimal(13,6)", nullable: false),
                    overall_slot_power_in_kw = table.Column<decimal>(type: "decimal(13,6)", nullable: false),
                    nominal_capacity_in_kwh = table.Column<decimal>(type: "decimal(13,6)", nullable: false),
                    capacity_in_kwh = table.Column<decimal>(type: "decimal(13,6)", nullable: false),
                    charging_limit_in_kwh = table.Column<decimal>(type: "decimal(13,6)", nullable: false),
                    consumption_time_max = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    MinValue = table.Column<decimal>(type: "decimal(12,6)", nullable: true),
                    Charging = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Discharging = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    battery_guid = table.Column<Guid>(type: "char(36)", nullable: false),
                    battery_index = table.Column<int>(type: "int", nullable: false),
                    high_quality_balancing = table.Column<bool>(type: "tinyint(1)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_driver_group", x => x.id);
                    // Deleting the battery row referenced through battery_guid deletes its driver
                    // groups. Deleting those groups then cascades further to any reports pointing
                    // at them.
                    table.ForeignKey(
                        name: "FK_driver_group_BatteryEntity_Index",
                        column: x => x.battery_guid,
                        principalTable: "battery",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // A driver group's Guid is also an energy_device key, so the group disappears
                    // when its base row is deleted.
                    table.ForeignKey(
                        name: "FK_driver_group_energy_device_id",
                        column: x => x.id,
                        principalTable: "energy_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // decimal(20,6) lets rotation_time_in_ms hold up to 14 integer digits. Both driver
            // link columns are nullable, so an aggregation may reference zero, one or two driver
            // groups.
            migrationBuilder.CreateTable(
                name: "driver_aggregation",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "char(36)", nullable: false),
                    overload = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    aggregation_driver_id = table.Column<int>(type: "int", nullable: true),
                    requested_power_in_kw = table.Column<decimal>(type: "decimal(13,6)", nullable: false),
                    rotation_time_in_ms = table.Column<decimal>(type: "decimal(20,6)", nullable: false),
                    mode_operation = table.Column<int>(type: "int", nullable: false),
                    RequestingDriverId = table.Column<int>(type: "int", nullable: true),
                    Overrule = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    FixedOperation = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_driver_aggregation", x => x.id);
                    // No onDelete is given, so EF uses NoAction, which MySQL enforces like
                    // RESTRICT. A referenced principal row cannot be deleted while this column
                    // points at it, so the link has to be cleared or the aggregation removed
                    // first.
                    table.ForeignKey(
                        name: "FK_driver_aggregation_drivergroup_AggregationDriverId",
                        column: x => x.aggregation_driver_id,
                        principalTable: "driver_group",
                        principalColumn: "index");
                    // This is the same non-cascading rule as the aggregation link. One aggregation
                    // row can name two different driver groups through its two columns.
                    table.ForeignKey(
                        name: "FK_driver_aggregation_drivergroup_RequestingDriverId",
                        column: x => x.RequestingDriverId,
                        principalTable: "driver_group",
                        principalColumn: "index");
                    // The aggregation's key is shared with energy_device and cascades from it,
                    // unlike the two driver links above it.
                    table.ForeignKey(
                        name: "FK_driver_aggregation_energy_device_id",
                        column: x => x.id,
                        principalTable: "energy_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // latest_driver_id is nullable, so a row can exist before any latest driver is known.
            migrationBuilder.CreateTable(
                name: "driver_latest",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "char(36)", nullable: false),
                    latest_driver_id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_driver_latest", x => x.id);
                    // There is no cascade, so deleting the referenced principal is refused while a
                    // driver_latest row still points at it.
                    table.ForeignKey(
                        name: "FK_driver_latest_drivergroup_LatestDriverId",
                        column: x => x.latest_driver_id,
                        principalTable: "driver_group",
                        principalColumn: "index");
                    // The driver_latest key is shared with its energy_device base row and is
                    // removed with it.
                    table.ForeignKey(
                        name: "FK_driver_latest_energy_device_id",
                        column: x => x.id,
                        principalTable: "energy_device",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Indexes run after every table exists. Indexing each foreign-key column lets lookups
            // of one parent's children, and cascade deletes, find matching rows without scanning
            // the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_ba_measurement_battery_index",
                table: "ba_measurement",
                column: "battery_index");

            migrationBuilder.CreateIndex(
                name: "IX_ba_measurement_history_battery_index",
                table: "ba_measurement_history",
                column: "battery_index");

            // This supports finding every battery charged by one driver_latest row.
            migrationBuilder.CreateIndex(
                name: "IX_battery_charging_device_index",
                table: "battery",
                column: "charging_device_index");

            // This index, together with the one below, covers both nullable driver links on
            // driver_aggregation.
            migrationBuilder.CreateIndex(
                name: "IX_driver_aggregation_aggregation_driver_id",
                table: "driver_aggregation",
                column: "aggregation_driver_id");

            migrationBuilder.CreateIndex(
                name: "IX_driver_aggregation_RequestingDriverId",
                table: "driver_aggregation",
                column: "RequestingDriverId");

            // The index is on battery_index, which is not the column that carries the battery
            // foreign key in driver_group.
            migrationBuilder.CreateIndex(
                name: "IX_driver_group_battery_index",
                table: "driver_group",
                column: "battery_index");

            migrationBuilder.CreateIndex(
                name: "IX_driver_latest_latest_driver_id",
                table: "driver_latest",
                column: "latest_driver_id");

            // This makes the cascade from a deleted creator find its drills quickly.
            migrationBuilder.CreateIndex(
                name: "IX_popcorn_drill_creator_guid",
                table: "popcorn_drill",
                column: "creator_guid");

            // There is one index per nullable report link, so each of the three cascades has an
            // index to search.
            migrationBuilder.CreateIndex(
                name: "IX_report_driver_guid",
                table: "report",
                column: "driver_guid");

            migrationBuilder.CreateIndex(
                name: "IX_report_group_guid",
                table: "report",
                column: "group_guid");

            migrationBuilder.CreateIndex(
                name: "IX_report_recipient_guid",
                table: "report",
                column: "recipient_guid");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down has no DropIndex or DropForeignKey calls, because dropping a table removes its
            // own indexes and constraints along with it.
            migrationBuilder.DropTable(
                name: "ba_measurement");

            // This table is dropped before ba_measurement_history, which it references through its
            // key.
            migrationBuilder.DropTable(
                name: "ba_measurement_history_history");

            // driver_aggregation and driver_latest are both dropped before driver_group, the table
            // their driver links reference.
            migrationBuilder.DropTable(
                name: "driver_aggregation");

            migrationBuilder.DropTable(
                name: "driver_latest");

            migrationBuilder.DropTable(
                name: "formula");

            migrationBuilder.DropTable(
                name: "mail");

            migrationBuilder.DropTable(
                name: "popcorn_drill");

            migrationBuilder.DropTable(
                name: "popcorn_node_settings");

            migrationBuilder.DropTable(
                name: "popcorn_zone_settings");

            // report goes before recipient and driver_group, the tables its cascading links point
            // to.
            migrationBuilder.DropTable(
                name: "report");

            // The history table is dropped only after ba_measurement_history_history, which
            // depended on it, is already gone.
            migrationBuilder.DropTable(
                name: "ba_measurement_history");

            migrationBuilder.DropTable(
                name: "driver_group");

            migrationBuilder.DropTable(
                name: "recipient");

            migrationBuilder.DropTable(
                name: "battery");

            // The two base tables are dropped last, after every subtype table that shares their
            // keys has been dropped.
            migrationBuilder.DropTable(
                name: "device");

            migrationBuilder.DropTable(
                name: "energy_device");
        }
    }
}
