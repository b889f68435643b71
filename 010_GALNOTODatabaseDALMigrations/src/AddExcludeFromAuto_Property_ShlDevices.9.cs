/*
 * Builds the application's MySQL schema on an empty database through EF Core's MigrationBuilder.
 * Up creates each table, seeds fixed rows into most of them straight after, and adds the remaining
 * secondary indexes once every table exists. The operations run in the order written. A table that
 * holds a foreign key is therefore created after the table it points to, and seed rows that
 * reference other rows are inserted after those rows. Every table uses the utf8mb3 character set,
 * and every table except tblaccounts has an auto-increment id.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240731150524_AddExcludeFromAuto_Property_ShlDevices")]
    public partial class AddExcludeFromAuto_Property_ShlDevices : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each id column uses the identity strategy, which Pomelo turns into AUTO_INCREMENT,
            // and also carries a Relational:ColumnType annotation naming int(10) unsigned next to
            // the int(10) type argument. created has a CURRENT_TIMESTAMP default on the server, so
            // inserts may leave it out.
            migrationBuilder.CreateTable(
                name: "tblapplicationlogs",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    app_type = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    type = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    message = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    detail = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: false),
                    created = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                },
                constraints: table =>
                {
                    // Single-column primary key on the auto-increment id.
                    table.PrimaryKey("PK_tblapplicationlogs", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // The explicit id 1 is written into the AUTO_INCREMENT column, so MySQL moves the
            // counter past it and the next generated id is 2. created is not listed, so the server
            // default fills it in.
            migrationBuilder.InsertData(
                table: "tblapplicationlogs",
                columns: new[] { "id", "app_type", "detail", "message", "type" },
                values: new object[] { 1, 1, "Production version. GALNOTO.Database.DAL.Database. Original EF.", "Information when GALNOTO.Database.DAL.Database is started.", 0 });

            // content is TEXT, so unlike title and source it has no maxLength. created again takes
            // its value from the server clock.
            migrationBuilder.CreateTable(
                name: "tblapptelegrams",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    created = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    app_type = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    title = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    source = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    content = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblapptelegrams", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Values are matched by their position in the columns array (id, app_type, content,
            // source, title), not by the order the columns were declared in the table. Keep the
            // two in step when editing a row.
            migrationBuilder.InsertData(
                table: "tblapptelegrams",
                columns: new[] { "id", "app_type", "content", "source", "title" },
                values: new object[,]
                {
                    { 1, 0, "GALNOTO.DeviceIO.GmhModbus.GmhModbusTestDevice06.axhl(String action, Dictionary`2 optionParams) ŒîValue( 5000) ŒîTemperature(3) Daten aktualisiert", "DeviceIO", "Value Check" },
                    { 2, 0, "ssss", "GALNOTO.DeviceIO.GmhModbus.GmhModbusTestDevice06.axhl(String action, Dictionary`2 optionParams) ŒîValue( 5000) ŒîTemperature(3) Daten aktualisiert", "Error" }
                });

            // app_type has no default and is not nullable, so every insert must supply it. The
            // three version parts default to 0 and updated defaults to the current time.
            migrationBuilder.CreateTable(
                name: "tblappversions",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    app_type = table.Column<int>(type: "int(10)", nullable: false),
                    app_name = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    version_major = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    version_minor = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    version_build = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    updated = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblappversions", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Only id, app_name and app_type are given, so each of the five rows starts at version
            // 0.0.0, with updated set when the row is inserted.
            migrationBuilder.InsertData(
                table: "tblappversions",
                columns: new[] { "id", "app_name", "app_type" },
                values: new object[,]
                {
                    { 1, "Frontend", 0 },
                    { 2, "Backend", 1 },
                    { 3, "Database.DAL", 2 },
                    { 4, "DeviceIO.GMH", 3 },
                    { 5, "DeviceIO.SHELLY", 4 }
                });

            // Catalog of named rights that tblauthroles links to roles.
            migrationBuilder.CreateTable(
                name: "tblauthrights",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblauthrights", x => x.id);
                    // The alternate key makes name unique from the moment the table is created, so
                    // inserting a second right with an existing name fails.
                    table.UniqueConstraint("AK_tblauthrights_name", x => x.name);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            migrationBuilder.InsertData(
                table: "tblauthrights",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 1, "Full_Access" },
                    { 4, "General_Read_Data_Access" },
                    { 13, "Query_Read_Data_Access" },
                    { 16, "Update_Reset__Access" }
                });

            // Device catalog. Its id is the target of tblshlprofiles, and its vendor column is the
            // target of tblmodbusdevices.
            migrationBuilder.CreateTable(
                name: "tbldeviceinfo",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    vendor = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbldeviceinfo", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // This non-unique index on vendor is created before tblmodbusdevices adds a foreign
            // key on vendor. InnoDB requires the referenced column of a foreign key to be indexed,
            // so this index has to exist before that constraint is built.
            migrationBuilder.CreateIndex(
                name: "IX_tbldeviceinfo_vendor",
                table: "tbldeviceinfo",
                column: "vendor");

            // Rows 1 and 2 are the targets of the id-to-id foreign key on tblshlprofiles, so they
            // must be inserted before that table's seed.
            migrationBuilder.InsertData(
                table: "tbldeviceinfo",
                columns: new[] { "id", "name", "vendor" },
                values: new object[,]
                {
                    { 1, "GMH Simulation", "GMH" },
                    { 2, "Shelly", "Shelly" },
                    { 3, "Test", "Test" }
                });

            // Most integer settings default to 0. started and last_execution default to
            // DateTime.MinValue (year 1). start_time has no default and is not nullable, so every
            // insert must set it.
            migrationBuilder.CreateTable(
                name: "tblscheduletasks",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    status = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    interval = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    created = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    started = table.Column<DateTime>(type: "datetime", nullable: false, defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified)),
                    repeat = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    enabled = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    start_time = table.Column<DateTime>(type: "datetime", nullable: false),
                    dst = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    time_shift = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    execution_attempts = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    execution_times = table.Column<int>(type: "int(10)", nullable: false, defaultValue: 0),
                    last_execution = table.Column<DateTime>(type: "datetime", nullable: false, defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified))
                },
                constraints: table =>
                {
                    // Primary key on the auto-increment id.
                    table.PrimaryKey("PK_tblscheduletasks", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Only id and start_time are given, because start_time is the one column with neither
            // a default nor nullability. Every other column takes its default: status, enabled and
            // the counters become 0, started becomes DateTime.MinValue, and created becomes the
            // insert time.
            migrationBuilder.InsertData(
                table: "tblscheduletasks",
                columns: new[] { "id", "start_time" },
                values: new object[] { 1, new DateTime(2024, 7, 31, 13, 5, 23, 617, DateTimeKind.Utc).AddTicks(6947) });

            // Here the id maps to ulong rather than int. tblauthroles.role_id and
            // tblaccounts.role_id also map to ulong, so both foreign keys pair columns of the same
            // CLR type.
            migrationBuilder.CreateTable(
                name: "tblroles",
                columns: table => new
                {
                    id = table.Column<ulong>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the ulong id.
                    table.PrimaryKey("PK_tblroles", x => x.id);
                    // The alternate key keeps role names unique from table creation onward.
                    table.UniqueConstraint("AK_tblroles_name", x => x.name);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Role ids 1, 4, 13 and 16 line up with the right ids seeded into tblauthrights.
            migrationBuilder.InsertData(
                table: "tblroles",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 1, "Administrator" },
                    { 4, "Technician" },
                    { 13, "Operator" },
                    { 16, "Readonly" }
                });

            // Join table that assigns rights to roles. Each row holds one role_id and one
            // right_id.
            migrationBuilder.CreateTable(
                name: "tblauthroles",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    role_id = table.Column<ulong>(type: "int(10)", nullable: false),
                    right_id = table.Column<int>(type: "int(10)", nullable: false)
                },
                constraints: table =>
                {
                    // The link row has its own auto-increment id. The unique index added later
                    // keeps each role–right pair from repeating.
                    table.PrimaryKey("PK_tblauthroles", x => x.id);
                    // Cascade means deleting a right removes every link row that grants it.
                    table.ForeignKey(
                        name: "FK_tblauthroles_tblauthrights_right_id",
                        column: x => x.right_id,
                        principalTable: "tblauthrights",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a role also removes its link rows. Accounts that use the role still
                    // block that delete, because of the Restrict rule on tblaccounts.
                    table.ForeignKey(
                        name: "FK_tblauthroles_tblroles_role_id",
                        column: x => x.role_id,
                        principalTable: "tblroles",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Each link pairs role n with right n, for example role 1 Administrator with right 1
            // Full_Access and role 13 Operator with right 13 Query_Read_Data_Access. This step
            // must run after both the tblroles and tblauthrights seeds.
            migrationBuilder.InsertData(
                table: "tblauthroles",
                columns: new[] { "id", "right_id", "role_id" },
                values: new object[,]
                {
                    { 3, 1, 1 },
                    { 6, 4, 4 },
                    { 16, 13, 13 },
                    { 19, 16, 16 }
                });

            // Accounts are keyed by username and have no surrogate id. role_id is nullable, so an
            // account may have no role.
            migrationBuilder.CreateTable(
                name: "tblaccounts",
                columns: table => new
                {
                    username = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    password = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, defaultValue: ""),
                    created = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    role_id = table.Column<ulong>(type: "int(10)", nullable: true)
                },
                constraints: table =>
                {
                    // The username is the primary key, so two accounts cannot share one.
                    table.PrimaryKey("PK_tblaccounts", x => x.username);
                    // Restrict blocks deleting a role while any account still refers to it. This
                    // is unlike tblauthroles, where deleting a role cascades.
                    table.ForeignKey(
                        name: "FK_tblaccounts_tblroles_role_id",
                        column: x => x.role_id,
                        principalTable: "tblroles",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Three accounts are mapped to roles 1, 13 and 4. password and created are not listed,
            // so each row takes those columns' declared defaults. This step must follow the
            // tblroles seed.
            migrationBuilder.InsertData(
                table: "tblaccounts",
                columns: new[] { "username", "role_id" },
                values: new object[,]
                {
                    { "admin", 1 },
                    { "operator", 13 },
                    { "technician", 4 }
                });

            // int(255) on slave_id is only a display width and does not change the range of the
            // int. enabled and exclude_from_auto map to MsbSqlTinyInt stored as signed tinyint(3).
            // No seed rows are inserted into this table.
            migrationBuilder.CreateTable(
                name: "tblmodbusdevices",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    slave_id = table.Column<int>(type: "int(255)", nullable: false),
                    ip = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    port = table.Column<int>(type: "int(10)", nullable: false),
                    enabled = table.Column<MsbSqlTinyInt>(type: "tinyint(3)", nullable: false),
                    name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    vendor = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    exclude_from_auto = table.Column<MsbSqlTinyInt>(type: "tinyint(3)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the auto-increment id.
                    table.PrimaryKey("PK_tblmodbusdevices", x => x.id);
                    // The foreign key targets tbldeviceinfo.vendor, which is a non-key column
                    // indexed earlier, rather than an id. Deleting a catalog row deletes every
                    // modbus device whose vendor string matches it.
                    table.ForeignKey(
                        name: "FK_tblmodbusdevices_tbldeviceinfo_vendor",
                        column: x => x.vendor,
                        principalTable: "tbldeviceinfo",
                        principalColumn: "vendor",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Profile table whose id is both the primary key and a foreign key into tbldeviceinfo.
            migrationBuilder.CreateTable(
                name: "tblshlprofiles",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    note = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on id, the same column the foreign key below uses.
                    table.PrimaryKey("PK_tblshlprofiles", x => x.id);
                    // Because the profile's own id is the foreign-key column, a profile can exist
                    // only with the same id as a tbldeviceinfo row. The deletes chain: removing
                    // tbldeviceinfo row 2 deletes profile 2, which in turn deletes both seeded
                    // physical devices, since they use profile_id 2.
                    table.ForeignKey(
                        name: "Linkage_shlprofile_device_ibfk_1",
                        column: x => x.id,
                        principalTable: "tbldeviceinfo",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Profile ids 1 and 2 depend on tbldeviceinfo rows 1 and 2 inserted above.
            migrationBuilder.InsertData(
                table: "tblshlprofiles",
                columns: new[] { "id", "name", "note" },
                values: new object[,]
                {
                    { 1, "Base Configuration", "From Shelly FW version 2.0" },
                    { 2, "Simulation", "Virtual Device" }
                });

            // Link table that ties a trigger_id to a group_id. Its id and both reference columns
            // map to ulong. No seed rows are inserted.
            migrationBuilder.CreateTable(
                name: "tbltriggerflatgroupconditions",
                columns: table => new
                {
                    id = table.Column<ulong>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    trigger_id = table.Column<ulong>(type: "int(10)", nullable: false),
                    group_id = table.Column<ulong>(type: "int(10)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the auto-increment id.
                    table.PrimaryKey("PK_tbltriggerflatgroupconditions", x => x.id);
                    // Deleting a group removes its condition links.
                    table.ForeignKey(
                        name: "FK_tbltriggerflatgroupconditions_tbltriggerflatgroups_group_id",
                        column: x => x.group_id,
                        principalTable: "tbltriggerflatgroups",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the referenced single condition removes the links that use it.
                    table.ForeignKey(
                        name: "FK_tbltriggerflatgroupconditions_tbltriggerflatsingleconditions~",
                        column: x => x.trigger_id,
                        principalTable: "tbltriggerflatsingleconditions",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // Each row describes one data point of a modbus device: its starting address, its
            // feedback and operation offsets, its bounds, its data type and size, and an optional
            // unit. The id maps to uint and device_id maps to ulong.
            migrationBuilder.CreateTable(
                name: "tblmodbusdevicedata",
                columns: table => new
                {
                    id = table.Column<uint>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    device_id = table.Column<ulong>(type: "int(10)", nullable: false),
                    data_starting_address = table.Column<int>(type: "int(10)", nullable: false),
                    data_feedback_byte_offset = table.Column<int>(type: "int(10)", nullable: false, defaultValue: -1),
                    data_feedback_bit_offset = table.Column<int>(type: "int(10)", nullable: false, defaultValue: -1),
                    data_operation_byte_offset = table.Column<int>(type: "int(10)", nullable: false, defaultValue: -1),
                    data_operation_bit_offset = table.Column<int>(type: "int(10)", nullable: false, defaultValue: -1),
                    min = table.Column<int>(type: "int(10)", nullable: false, defaultValue: -1),
                    max = table.Column<int>(type: "int(10)", nullable: false, defaultValue: -1),
                    data_type = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    data_size = table.Column<int>(type: "int(10)", nullable: false),
                    unit_of_measurement = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on the uint id.
                    table.PrimaryKey("PK_tblmodbusdevicedata", x => x.id);
                    // Deleting a modbus device cascades to all of its data rows.
                    table.ForeignKey(
                        name: "FK_tblmodbusdevicedata_tblmodbusdevices_device_id",
                        column: x => x.device_id,
                        principalTable: "tblmodbusdevices",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // The four offset columns are left out, so each row gets the -1 default for them. min
            // and max are written as -1 explicitly. Rows 3 and 4 share starting address 1002 under
            // different device_id values, since nothing makes the address unique.
            migrationBuilder.InsertData(
                table: "tblmodbusdevicedata",
                columns: new[] { "id", "data_size", "data_starting_address", "data_type", "device_id", "max", "min", "unit_of_measurement" },
                values: new object[,]
                {
                    { 1u, 8, 1000, "int", 6u, -1, -1, "ml" },
                    { 2u, 8, 1001, "int", 6u, -1, -1, "ml" },
                    { 3u, 8, 1002, "int", 6u, -1, -1, "¬∞C" },
                    { 4u, 8, 1002, "int", 7u, -1, -1, "¬∞C" },
                    { 5u, 8, 1003, "int", 6u, -1, -1, "¬∞C" },
                    { 6u, 8, 1004, "int", 6u, -1, -1, "¬∞C" },
                    { 7u, 8, 1005, "int", 6u, -1, -1, "¬∞C" },
                    { 8u, 8, 1006, "int", 6u, -1, -1, "¬∞C" }
                });

            // ip, mac and port are strings. port, user_name and fw_version are nullable. vendor
            // defaults to the declared value when it is not given. Here enabled and
            // exclude_from_auto are unsigned tinyint(3), while tblmodbusdevices uses signed
            // tinyint(3).
            migrationBuilder.CreateTable(
                name: "tblshlphysicaldevices",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(10)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("Relational:ColumnType", "int(10) unsigned"),
                    dev_idx = table.Column<int>(type: "int(10)", nullable: false),
                    ip = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    mac = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    port = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    user_name = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    fw_version = table.Column<MsbSqlTinyInt>(type: "tinyint(3)", nullable: true),
                    vendor = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, defaultValue: ""),
                    profile_id = table.Column<int>(type: "int(10)", nullable: false),
                    enabled = table.Column<MsbSqlTinyInt>(type: "tinyint(3) unsigned", nullable: false),
                    exclude_from_auto = table.Column<MsbSqlTinyInt>(type: "tinyint(3) unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the auto-increment id.
                    table.PrimaryKey("PK_tblshlphysicaldevices", x => x.id);
                    // Deleting a profile cascades to every physical device that uses it.
                    table.ForeignKey(
                        name: "Linkage_physicaldevice_profile_ibfk_1",
                        column: x => x.profile_id,
                        principalTable: "tblshlprofiles",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // The tiny-int values are cast to MsbSqlTinyInt so the boxed values in the object
            // array carry the columns' CLR type. vendor is not listed, so both rows take its
            // default. Both rows point at profile 2 inserted above.
            migrationBuilder.InsertData(
                table: "tblshlphysicaldevices",
                columns: new[] { "id", "dev_idx", "enabled", "exclude_from_auto", "fw_version", "ip", "mac", "name", "port", "profile_id", "user_name" },
                values: new object[,]
                {
                    { 1, 1, (MsbSqlTinyInt)0, (MsbSqlTinyInt)0, (MsbSqlTinyInt)0, "localhost", "Test 01", "Test 01", null, 2, null },
                    { 2, 2, (MsbSqlTinyInt)0, (MsbSqlTinyInt)0, (MsbSqlTinyInt)0, "localhost", "Test 02", "Test 02", null, 2, null }
                });

            // Unique indexes are added after the seed inserts, so the seeded names must already be
            // distinct or the index build fails. The name UK_roles_name is reused on tblroles,
            // which MySQL allows because index names only need to be unique within one table.
            migrationBuilder.CreateIndex(
                name: "UK_roles_name",
                table: "tblauthrights",
                column: "name",
                unique: true);

            // The composite unique index lets a role hold each right at most once. Because role_id
            // is its leftmost column, it can also serve lookups by role_id alone.
            migrationBuilder.CreateIndex(
                name: "auth_right_id",
                table: "tblauthroles",
                columns: new[] { "role_id", "right_id" },
                unique: true);

            // Separate index for right_id, which is not the leftmost column of the composite
            // index.
            migrationBuilder.CreateIndex(
                name: "right_id",
                table: "tblauthroles",
                column: "right_id");

            // Index backing account lookups by role and the Restrict foreign key.
            migrationBuilder.CreateIndex(
                name: "role_id",
                table: "tblaccounts",
                column: "role_id");

            // Device names must be unique. The three seeded names already differ.
            migrationBuilder.CreateIndex(
                name: "name",
                table: "tbldeviceinfo",
                column: "name",
                unique: true);

            // Index backing the device_id foreign key and lookups of a device's data rows.
            migrationBuilder.CreateIndex(
                name: "FK_tblmodbusdevicedata_device_id",
                table: "tblmodbusdevicedata",
                column: "device_id");

            // Unique vendor means at most one modbus device per vendor string, on top of the
            // foreign key that requires the string to exist in tbldeviceinfo.
            migrationBuilder.CreateIndex(
                name: "vendor",
                table: "tblmodbusdevices",
                column: "vendor",
                unique: true);

            // Unique role names, matching the alternate key declared when the table was created.
            migrationBuilder.CreateIndex(
                name: "UK_roles_name",
                table: "tblroles",
                column: "name",
                unique: true);

            // Index backing the profile_id foreign key and lookups of the devices in a profile.
            migrationBuilder.CreateIndex(
                name: "Linkage_physicaldevice_profile_idx",
                table: "tblshlphysicaldevices",
                column: "profile_id");

            // Index for filtering condition links by group.
            migrationBuilder.CreateIndex(
                name: "group_id",
                table: "tbltriggerflatgroupconditions",
                column: "group_id");

            // Index for filtering condition links by trigger.
            migrationBuilder.CreateIndex(
                name: "trigger_id",
                table: "tbltriggerflatgroupconditions",
                column: "trigger_id");
        }
    }
}
