/*
 * Builds a MySQL schema of twenty-one tables with EF Core's migration API, seeds two lookup
 * tables, and adds secondary indexes, while Down drops the same twenty-one tables. Up runs in
 * three phases that must stay in this order: all CreateTable calls first, then InsertData into
 * shl_device_type and shl_service_dict, then CreateIndex, because seed rows and indexes need their
 * tables to exist. Every table gets latin1 as its default character set and a primary key passed
 * as PRIMARY, and nineteen of the tables use an auto-increment integer key. No foreign keys are
 * declared, so the integer columns that hold other rows' uuid or id values are not checked by the
 * database, and the tables can be created or dropped in any order.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIndexToShlBuildingPart : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the id is required, because every other column is nullable, so a row can be
            // inserted with nothing but the generated key. The IdentityColumn strategy makes the
            // provider emit AUTO_INCREMENT, so ids come from the server and inserts should leave
            // id unset. The three *_uuid ints are plain values with no constraint, and the two
            // doubles are 8-byte floating point with no declared range.
            migrationBuilder.CreateTable(
                name: "device_value_changes",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shl_unknown_service_uuid = table.Column<int>(type: "int", nullable: true),
                    shl_unknown_data_format_uuid = table.Column<int>(type: "int", nullable: true),
                    shl_unknown_device_uuid = table.Column<int>(type: "int", nullable: true),
                    plausibility_threshold = table.Column<double>(type: "double", nullable: true),
                    actual_value = table.Column<double>(type: "double", nullable: true)
                },
                constraints: table =>
                {
                    // MySQL always names a primary key PRIMARY, whatever name is given, so passing
                    // that name keeps the EF model's key name equal to the one the server reports.
                    // Every table in Up does the same.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "latin1");

            // hardware_address is the only required column besides the key, so an insert that
            // leaves it null is rejected. The three *_id ints are nullable and unchecked, so a row
            // may point at a plc_hardware_type or plc_info id that does not exist.
            migrationBuilder.CreateTable(
                name: "plc_hardware_info",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    hardware_address = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    name = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "latin1"),
                    shl_device_type_id = table.Column<int>(type: "int", nullable: true),
                    plc_hardware_type_id = table.Column<int>(type: "int", nullable: true),
                    plc_info_id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the auto-increment id alone, and hardware_address has no unique
                    // index in this table, so two rows may repeat the same address.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "latin1");

            // plc_type is longtext with no column charset annotation, so it takes the table
            // default of latin1 set below. description gets a unique index later in Up, which
            // limits it to one row per non-null value.
            migrationBuilder.CreateTable(
                name: "plc_hardware_type",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    plc_type = table.Column<string>(type: "longtext", nullable: true),
                    description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "latin1")
                },
                constraints: table =>
                {
                    // Only the auto-increment id forms the primary key, and the uniqueness on
                    // description comes from the separate index created after the seed data.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "latin1");

            // hardware_address and plc_hardware_type_id are both required here, which the
            // composite alternate key below depends on, since its columns must be non-null.
            // firmware_version and hardware_version are stored as plain ints, and ip_address is
            // free text up to 255 characters with no format check.
            migrationBuilder.CreateTable(
                name: "plc_info",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    hardware_address = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    firmware_version = table.Column<int>(type: "int", nullable: true),
                    hardware_version = table.Column<int>(type: "int", nullable: true),
                    ip_address = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "latin1"),
                    description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "latin1"),
                    plc_hardware_type_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The auto-increment id stays the primary key, while the pair below is a
                    // second, independent uniqueness rule.
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // The alternate key makes the pair (hardware_address, plc_hardware_type_id)
                    // unique, not each column on its own. For example, address "A" with type 1 and
                    // address "A" with type 2 can both be stored, but a second row with "A" and 1
                    // is rejected. EF can also use an alternate key as the principal side of a
                    // relationship.
                    table.UniqueConstraint("AK_plc_info_hardware_address_plc_hardware_type_id", x => new { x.hardware_address, x.plc_hardware_type_id });
                })
                .Annotation("MySql:CharSet", "latin1");

            // Keyed by an auto-increment uuid instead of id. device_uuid and plausibilitytreshold
            // are nullable ints, so the threshold holds whole numbers only, unlike the double
            // plausibility_threshold in device_value_changes.
            migrationBuilder.CreateTable(
                name: "shl_alarm_devices",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_uuid = table.Column<int>(type: "int", nullable: true),
                    plausibilitytreshold = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // MySQL fixes the key name to PRIMARY on the uuid column, matching the other
                    // shl_ tables.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // name (up to 160 characters), hw_id and plc_hardware_type_id are required, and
            // everything else is nullable. The tinyint flags map to sbyte, so they store signed
            // values from -128 to 127, and null is a separate state from 0. The parent_device_uuid
            // and shl_netz_device_uuid columns point at other device rows only by value, with no
            // constraint, so the database does not stop cycles or dangling references.
            migrationBuilder.CreateTable(
                name: "shl_device",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(160)", maxLength: 160, nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    data_format_uuid = table.Column<int>(type: "int", nullable: true),
                    parent_device_uuid = table.Column<int>(type: "int", nullable: true),
                    shl_device_type_uuid = table.Column<int>(type: "int", nullable: true),
                    hw_id = table.Column<int>(type: "int", nullable: false),
                    plc_hardware_type_id = table.Column<int>(type: "int", nullable: false),
                    polling_enabled = table.Column<sbyte>(type: "tinyint", nullable: true),
                    polling_offset = table.Column<int>(type: "int", nullable: true),
                    polling_interval = table.Column<double>(type: "double", nullable: true),
                    supervised = table.Column<sbyte>(type: "tinyint", nullable: true),
                    generate_crc = table.Column<sbyte>(type: "tinyint", nullable: true),
                    shl_netz_device_uuid = table.Column<int>(type: "int", nullable: true),
                    hasError = table.Column<sbyte>(type: "tinyint", nullable: true)
                },
                constraints: table =>
                {
                    // The uuid key is auto-increment. Uniqueness of device names is enforced by
                    // the composite index named "name", created later in Up, and not by this key.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // service_uuid is the only required column besides the key. device_uuid is indexed
            // later under the name device_function, which speeds up lookups of all functions of
            // one device. hardware_offset and length are nullable ints with no range check.
            migrationBuilder.CreateTable(
                name: "shl_device_function",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    service_uuid = table.Column<int>(type: "int", nullable: false),
                    device_function = table.Column<int>(type: "int", nullable: true),
                    device_uuid = table.Column<int>(type: "int", nullable: true),
                    data_point_type = table.Column<int>(type: "int", nullable: true),
                    hardware_offset = table.Column<int>(type: "int", nullable: true),
                    length = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the auto-increment uuid. Nothing here makes a (device_uuid,
                    // service_uuid) pair unique, so the same pair can appear in more than one row.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // deleted is the only required non-key column and has no default declared here, so
            // every insert must supply a value for it. shl_device_type and plc_hardware_type are
            // plain ints holding type values, with no link to the seeded shl_device_type table.
            migrationBuilder.CreateTable(
                name: "shl_device_supported",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shl_device_type = table.Column<int>(type: "int", nullable: true),
                    plc_hardware_type = table.Column<int>(type: "int", nullable: true),
                    generate_crc = table.Column<sbyte>(type: "tinyint", nullable: true),
                    deleted = table.Column<sbyte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    // Rows are keyed by the auto-increment uuid, and the (shl_device_type,
                    // plc_hardware_type) combination is not constrained, so duplicates are
                    // possible.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Unlike most tables, uuid has no IdentityColumn annotation, so keys are supplied by
            // the caller. The InsertData block below depends on this to store fixed values such as
            // 0. On an AUTO_INCREMENT column, inserting 0 would normally make MySQL generate a new
            // value, and the seeded key 0 would be lost.
            migrationBuilder.CreateTable(
                name: "shl_device_type",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false),
                    description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                        .Annotation("MySql:CharSet", "latin1")
                },
                constraints: table =>
                {
                    // The caller-supplied uuid is the primary key, so seeding or inserting the
                    // same uuid twice fails with a duplicate-key error.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // The column named index is a reserved word in MySQL. The provider's generated SQL
            // delimits identifiers with backticks, which lets it be used as a column name, but
            // hand-written SQL against this table must quote it too.
            migrationBuilder.CreateTable(
                name: "shl_device_value",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_uuid = table.Column<int>(type: "int", nullable: true),
                    index = table.Column<int>(type: "int", nullable: true),
                    object_type = table.Column<int>(type: "int", nullable: true),
                    property_id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The auto-increment uuid is the primary key, and the alternate key below adds
                    // a second rule over device_uuid and property_id.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                    // Only one row may exist per (device_uuid, property_id) pair, for example
                    // device 7 with property 3. Both columns are nullable here, and MySQL does not
                    // treat NULLs as equal in a unique index, so rows with a null in either column
                    // are not rejected as duplicates.
                    table.UniqueConstraint("AK_shl_device_value_device_uuid_property_id", x => new { x.device_uuid, x.property_id });
                })
                .Annotation("MySql:CharSet", "latin1");

            // Every column except the key is nullable, including timestamp. timestamp uses MySQL
            // datetime, which stores no time zone, so the time-zone convention is whatever the
            // writer uses. device_uuid and service_uuid get their own non-unique indexes later in
            // Up, so filtering history by device or by service does not scan the whole table.
            migrationBuilder.CreateTable(
                name: "shl_error_history",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    com_sending_entity_id = table.Column<int>(type: "int", nullable: true),
                    device_uuid = table.Column<int>(type: "int", nullable: true),
                    service_uuid = table.Column<int>(type: "int", nullable: true),
                    data_format_uuid = table.Column<int>(type: "int", nullable: true),
                    shl_command_transmissions_uuid = table.Column<int>(type: "int", nullable: true),
                    timestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    transmission_id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The auto-increment uuid is the only unique column, so any number of history
                    // rows may share the same device, service or transmission values.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // This table holds just an auto-increment key and a nullable device_uuid. Nothing
            // makes device_uuid unique, so one device can appear in several rows.
            migrationBuilder.CreateTable(
                name: "shl_ip_device",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_uuid = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the auto-increment uuid, as in the other shl_ tables.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // dest_service_id is required, while destination_address, interval and enabled may be
            // null. interval is a MySQL reserved word that the generated SQL delimits.
            // destination_address is indexed later in Up, without a uniqueness rule.
            migrationBuilder.CreateTable(
                name: "shl_periodic_telegram",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    destination_address = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "latin1"),
                    dest_service_id = table.Column<int>(type: "int", nullable: false),
                    data_format_uuid = table.Column<int>(type: "int", nullable: true),
                    interval = table.Column<int>(type: "int", nullable: true),
                    enabled = table.Column<sbyte>(type: "tinyint", nullable: true)
                },
                constraints: table =>
                {
                    // The auto-increment uuid is the primary key. Repeated destination addresses
                    // are allowed because the later index on destination_address is not unique.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // name (up to 167 characters) is the only required column besides the key, and it gets
            // a unique index later in Up, so two scenarios cannot share a name. deleted is an int
            // here, while shl_device_supported stores deleted as tinyint, so code reading both
            // must not assume the same type. TimeoutOnCondition and the other columns are all
            // nullable.
            migrationBuilder.CreateTable(
                name: "shl_scenario",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(167)", maxLength: 167, nullable: false)
                        .Annotation("MySql:CharSet", "latin1"),
                    condition_device_uuid = table.Column<int>(type: "int", nullable: true),
                    condition_data_point_uuid = table.Column<int>(type: "int", nullable: true),
                    ccu_dest_uuid = table.Column<int>(type: "int", nullable: true),
                    delay = table.Column<int>(type: "int", nullable: true),
                    timeout = table.Column<sbyte>(type: "tinyint", nullable: true),
                    TimeoutOnCondition = table.Column<int>(type: "int", nullable: true),
                    deleted = table.Column<int>(type: "int", nullable: true),
                    timeout_device_uuid = table.Column<int>(type: "int", nullable: true),
                    timeout_data_point_uuid = table.Column<int>(type: "int", nullable: true),
                    condition_threshold = table.Column<double>(type: "double", nullable: true),
                    condition_data_type = table.Column<int>(type: "int", nullable: true),
                    arm_device_uuid = table.Column<int>(type: "int", nullable: true),
                    random_delay_max_seconds = table.Column<int>(type: "int", nullable: true),
                    is_random_delay = table.Column<sbyte>(type: "tinyint", nullable: true),
                    locked = table.Column<sbyte>(type: "tinyint", nullable: true),
                    plc_hardware_type_id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the auto-increment uuid, and the uniqueness of name comes from
                    // the separate index created after seeding.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // scenario_uuid is required, so each command row must carry a scenario value. That
            // value is not checked against shl_scenario, and deleting a scenario leaves its
            // commands in place.
            migrationBuilder.CreateTable(
                name: "shl_scenario_command",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    service_uuid = table.Column<int>(type: "int", nullable: true),
                    device_uuid = table.Column<int>(type: "int", nullable: true),
                    scenario_uuid = table.Column<int>(type: "int", nullable: false),
                    value = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Rows are keyed by the auto-increment uuid, so a scenario can hold any number
                    // of commands, including repeats of the same device and service.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Same columns as shl_scenario_command plus a required cmd_trans_uuid, so both
            // scenario_uuid and cmd_trans_uuid must be supplied on insert. Neither is tied to
            // another table by a constraint.
            migrationBuilder.CreateTable(
                name: "shl_scenario_command_trans",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    service_uuid = table.Column<int>(type: "int", nullable: true),
                    device_uuid = table.Column<int>(type: "int", nullable: true),
                    scenario_uuid = table.Column<int>(type: "int", nullable: false),
                    value = table.Column<int>(type: "int", nullable: true),
                    cmd_trans_uuid = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The auto-increment uuid is the primary key, and no combination of the other
                    // columns is constrained to be unique.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // parent_service_uuid lets a service row refer to another service row by value, and
            // position_in_parent is a nullable int ordering slot. No constraint keeps parents
            // existing, acyclic, or positions unique.
            migrationBuilder.CreateTable(
                name: "shl_service",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    parent_service_uuid = table.Column<int>(type: "int", nullable: true),
                    visible = table.Column<sbyte>(type: "tinyint", nullable: true),
                    position_in_parent = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the auto-increment uuid, independent of the caller-supplied ids
                    // in shl_service_dict.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // As with shl_device_type, id carries no IdentityColumn annotation, so the keys are
            // fixed by the seed data below, including 0. description allows up to 167 characters
            // and may be null.
            migrationBuilder.CreateTable(
                name: "shl_service_dict",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    description = table.Column<string>(type: "varchar(167)", maxLength: 167, nullable: true)
                        .Annotation("MySql:CharSet", "latin1")
                },
                constraints: table =>
                {
                    // The caller-supplied id is the primary key, so inserting an existing id fails
                    // instead of producing a second entry.
                    table.PrimaryKey("PRIMARY", x => x.id);
                })
                .Annotation("MySql:CharSet", "latin1");

            // source_address and destination_address are free text up to 255 characters, and state
            // and missed_responses are nullable ints with no range check. destination_address is
            // indexed later in Up, without uniqueness.
            migrationBuilder.CreateTable(
                name: "shl_transmission",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    destination_address = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "latin1"),
                    state = table.Column<int>(type: "int", nullable: true),
                    data_format_uuid = table.Column<int>(type: "int", nullable: true),
                    source_address = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "latin1"),
                    missed_responses = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The auto-increment uuid is the key, so many transmissions can share the same
                    // destination address.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // All three value columns are nullable ints, so a row can be created from the
            // generated key alone.
            migrationBuilder.CreateTable(
                name: "shl_transmit_results",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    s_id = table.Column<int>(type: "int", nullable: true),
                    b_result = table.Column<int>(type: "int", nullable: true),
                    b_result_specified = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the auto-increment uuid. s_id is not unique, so several result
                    // rows may share one value.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // index is delimited in the generated SQL because it is a MySQL reserved word, as in
            // shl_device_value. Unlike shl_device_value, this table has no uniqueness rule over
            // object_type, property_id or index, so identical rows can be stored.
            migrationBuilder.CreateTable(
                name: "shl_unknown_data",
                columns: table => new
                {
                    uuid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    object_type = table.Column<int>(type: "int", nullable: true),
                    property_id = table.Column<int>(type: "int", nullable: true),
                    index = table.Column<int>(type: "int", nullable: true),
                    data = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The last table created in Up. After this point all tables exist, which the
                    // InsertData and CreateIndex calls that follow require.
                    table.PrimaryKey("PRIMARY", x => x.uuid);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Seeds shl_device_type with explicit uuid keys from 0 up to 190, with gaps, so each
            // description can be found by a fixed number. The insert runs after CreateTable and
            // relies on uuid not being auto-increment, or the row with key 0 would get a generated
            // key. Changing a key or description here changes the seeded rows for any database
            // built from this migration.
            migrationBuilder.InsertData(
                table: "shl_device_type",
                columns: new[] { "uuid", "description" },
                values: new object[,]
                {
                    { 0, "koncovki" },
                    { 1, "krmilniki/mikrokrmilniki" },
                    { 4, "ostalo" },
                    { 13, "termostat" },
                    { 15, "senzorska bat. sob" },
                    { 16, "detergent dispenser" },
                    { 17, "soft dispenser" },
                    { 18, "water dispenser" },
                    { 19, "meteostanica" },
                    { 20, "stikalo soba" },
                    { 21, "tipkovn.sprem.sob" },
                    { 22, "tip. za prizivanje" },
                    { 23, "tipkovn.suha barv." },
                    { 24, "senz.meteo.analogni" },
                    { 25, "vnosni modul" },
                    { 132, "claquette" },
                    { 136, "tipkalnik 8" },
                    { 137, "senzorska particij.tip" },
                    { 139, "stikalo 8" },
                    { 141, "CO2 sensor Potential Free" },
                    { 142, "senzorska na steklu" },
                    { 143, "snemalec" },
                    { 144, "senz.meteo.digital.4xA" },
                    { 145, "senz.meteo.digital.4xD" },
                    { 151, "igralno stikalo" },
                    { 152, "igralna tipkovnica" },
                    { 154, "senzorsko igralno stikalo" },
                    { 155, "senzorska tipkovnica" },
                    { 158, "igralna tipkovnica Senzorska" },
                    { 159, "tipkovnica s senzorjem" },
                    { 165, "vhodne modulske plošče" },
                    { 166, "pluralitetni vnosni moduli" },
                    { 168, "senzor za termostat" },
                    { 169, "senz.meteo.digital.8xA" },
                    { 170, "senz.meteo.digital.8xD" },
                    { 171, "stikalo Dexharmony" },
                    { 172, "senzor Ne/Da/HR" },
                    { 173, "zaslon Dexharmony" },
                    { 174, "zavesa Dexharmony" },
                    { 175, "senzor meteo vetra" },
                    { 176, "senzorsko stikalo" },
                    { 184, "CO2 sensor" },
                    { 186, "senzorski modul 8100 8s1" },
                    { 187, "senzorska tipkovnica bpm" },
                    { 188, "senzorsko stikalo bpm" },
                    { 189, "senzorsko stikalo sa" },
                    { 190, "senzorski modul 8100 8s2" }
                });

            // Seeds shl_service_dict with ids 0 to 37 and then 100 to 148, leaving 38 to 99
            // unused. Every description is 167 characters or fewer, which the varchar(167) column
            // requires. Because id is supplied, not generated, the key 0 is stored as 0.
            migrationBuilder.InsertData(
                table: "shl_service_dict",
                columns: new[] { "id", "description" },
                values: new object[,]
                {
                    { 0, "poljuben" },
                    { 1, "pozval_osebje" },
                    { 2, "senzorska_barvna_postelja" },
                    { 3, "poizvedba_cas" },
                    { 4, "stanje_objekta" },
                    { 5, "nastavi_dan_cas_dedicated_send" },
                    { 6, "klic_s_postelje" },
                    { 7, "klic_iz_kopalnice" },
                    { 8, "klic_iz_kupalnice_dospelih" },
                    { 9, "klic_iz_kupalnice_otrok" },
                    { 10, "preklop_noc" },
                    { 11, "preklop_dan" },
                    { 12, "preklop_dancno" },
                    { 13, "razpeti_kavc" },
                    { 14, "izpeti_kavc" },
                    { 15, "bpm_razsvetlitev" },
                    { 16, "ugasni" },
                    { 17, "vklopi" },
                    { 18, "tipkovni_ukaz_iz_puc" },
                    { 19, "scen_zeleno" },
                    { 20, "scen_modro" },
                    { 21, "scen_rdece" },
                    { 22, "scen_rumena" },
                    { 23, "vklop_pri_poln_svetlobi" },
                    { 24, "vklop_pri_mracu" },
                    { 25, "aktiviraj" },
                    { 26, "deaktiviraj" },
                    { 27, "pozvi_notranje_osebje" },
                    { 28, "pozvi_zunanje_osebje" },
                    { 29, "pozvi_dietetika" },
                    { 30, "precisti_peco" },
                    { 31, "pozvi_sobarico" },
                    { 32, "pozvi_studentko" },
                    { 33, "pozvi_kuharico" },
                    { 34, "pozvi_hišnika" },
                    { 35, "klic_v_sili" },
                    { 36, "klic_prazen" },
                    { 37, "poizvedba_evddd" },
                    { 100, "izklopi_pretvornik" },
                    { 101, "vklopi_pretvornik" },
                    { 102, "prezracevanje_off" },
                    { 103, "prezracevanje_on" },
                    { 104, "prezracevanje_4" },
                    { 105, "prezracevanje_1" },
                    { 106, "izklop_ventilov_hlajenja" },
                    { 107, "vklop_zracenja_Sonde_HL_Period" },
                    { 108, "nastavi_asapi_scene_by_api" },
                    { 109, "odpri_kril" },
                    { 110, "stop_kril" },
                    { 111, "zapri_kril" },
                    { 112, "izkljuci_LA_1_2" },
                    { 113, "vklopi_telefonijo" },
                    { 114, "Sonda_DOFF" },
                    { 115, "Sonda_DON" },
                    { 116, "Sonda_AOFF" },
                    { 117, "Sonda_AON" },
                    { 118, "Sonda_Period_1_min" },
                    { 119, "Sonda_Period_3_min" },
                    { 120, "Sonda_Period_5_min" },
                    { 121, "Sonda_Period_11_min" },
                    { 122, "CLR_Ally_PRED" },
                    { 123, "zasilna" },
                    { 124, "hitra" },
                    { 125, "komfort1" },
                    { 126, "komfort1_5" },
                    { 127, "stikalo_auto" },
                    { 128, "stikalo_on" },
                    { 129, "stikalo_off" },
                    { 130, "vmesnik_nazaj" },
                    { 131, "vmesnik_naprej" },
                    { 132, "vmesnik_dolocen" },
                    { 133, "visja_temp" },
                    { 134, "nizja_temp" },
                    { 135, "nastavi_vrednost" },
                    { 136, "izklopi_rolete" },
                    { 137, "dvigni" },
                    { 138, "spusti" },
                    { 139, "priklop_stikala" },
                    { 140, "zamik" },
                    { 141, "kakovost_zraka" },
                    { 142, "senzorska_tapeta" },
                    { 143, "priklop_na_bpm" },
                    { 144, "odklop_na_bpm" },
                    { 145, "poizvedba_savna" },
                    { 146, "slovar_za_prebrane_vec_nicel_grup" },
                    { 147, "comm_rules_log" },
                    { 148, "PeriodicTelegramReceived" }
                });

            // Unique index on plc_hardware_type.description, so two types cannot share the same
            // non-null description. MySQL still allows several rows with a null description.
            migrationBuilder.CreateIndex(
                name: "description",
                table: "plc_hardware_type",
                column: "description",
                unique: true);

            // Composite unique index over (shl_device_type_uuid, name), so a name must be unique
            // only within one device type. For example, "Room 1" may exist once with type 13 and
            // again with type 20, but not twice with type 13. Rows with a null type are not
            // rejected as duplicates, because MySQL treats NULLs in a unique index as distinct.
            migrationBuilder.CreateIndex(
                name: "name",
                table: "shl_device",
                columns: new[] { "shl_device_type_uuid", "name" },
                unique: true);

            // Non-unique index on shl_device_function.device_uuid, named device_function. It
            // speeds up queries for all functions of one device without limiting how many rows
            // share a device.
            migrationBuilder.CreateIndex(
                name: "device_function",
                table: "shl_device_function",
                column: "device_uuid");

            // Non-unique index on shl_error_history.device_uuid, for filtering history by device.
            migrationBuilder.CreateIndex(
                name: "device_uuid",
                table: "shl_error_history",
                column: "device_uuid");

            // A second, separate index on shl_error_history.service_uuid. A query filtering on
            // both columns can use only one of these single-column indexes at a time.
            migrationBuilder.CreateIndex(
                name: "service_uuid",
                table: "shl_error_history",
                column: "service_uuid");

            // Index names only need to be unique within one table in MySQL, so destination_address
            // is used here and again on shl_transmission without a clash.
            migrationBuilder.CreateIndex(
                name: "destination_address",
                table: "shl_periodic_telegram",
                column: "destination_address");

            // The name "name" is also used for the shl_device index. This one is unique on the
            // scenario name alone, matching the non-null name column.
            migrationBuilder.CreateIndex(
                name: "name",
                table: "shl_scenario",
                column: "name",
                unique: true);

            // Last step of Up. It indexes shl_transmission.destination_address without uniqueness,
            // mirroring the index on shl_periodic_telegram.
            migrationBuilder.CreateIndex(
                name: "destination_address",
                table: "shl_transmission",
                column: "destination_address");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table removes its indexes, unique constraints and rows along with it, so
            // Down needs no DropIndex or DeleteData calls. Because no foreign keys link these
            // tables, the drops can run in creation order. Any data stored in them is lost.
            migrationBuilder.DropTable(
                name: "device_value_changes");

            migrationBuilder.DropTable(
                name: "plc_hardware_info");

            // Removes plc_hardware_type together with its unique description index created in Up.
            migrationBuilder.DropTable(
                name: "plc_hardware_type");

            // Removes plc_info along with its composite alternate key on hardware address and
            // hardware type.
            migrationBuilder.DropTable(
                name: "plc_info");

            migrationBuilder.DropTable(
                name: "shl_alarm_devices");

            // Removes shl_device together with its composite unique "name" index.
            migrationBuilder.DropTable(
                name: "shl_device");

            migrationBuilder.DropTable(
                name: "shl_device_function");

            migrationBuilder.DropTable(
                name: "shl_device_supported");

            // Drops shl_device_type and with it all the seeded device type rows. Running Up again
            // recreates and reseeds them.
            migrationBuilder.DropTable(
                name: "shl_device_type");

            // Removes shl_device_value together with its alternate key on device_uuid and
            // property_id.
            migrationBuilder.DropTable(
                name: "shl_device_value");

            // Removes shl_error_history and both of its single-column indexes.
            migrationBuilder.DropTable(
                name: "shl_error_history");

            migrationBuilder.DropTable(
                name: "shl_ip_device");

            migrationBuilder.DropTable(
                name: "shl_periodic_telegram");

            // Removes shl_scenario. Its command tables are dropped separately below, since no
            // cascade links them.
            migrationBuilder.DropTable(
                name: "shl_scenario");

            migrationBuilder.DropTable(
                name: "shl_scenario_command");

            migrationBuilder.DropTable(
                name: "shl_scenario_command_trans");

            migrationBuilder.DropTable(
                name: "shl_service");

            // Drops shl_service_dict and its seeded dictionary rows, which Up reinserts with the
            // same fixed ids.
            migrationBuilder.DropTable(
                name: "shl_service_dict");

            migrationBuilder.DropTable(
                name: "shl_transmission");

            migrationBuilder.DropTable(
                name: "shl_transmit_results");

            // The last drop. After Down completes, none of the twenty-one tables created by Up
            // remains.
            migrationBuilder.DropTable(
                name: "shl_unknown_data");
        }
    }
}
