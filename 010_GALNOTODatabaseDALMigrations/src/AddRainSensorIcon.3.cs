/*
 * Creates ten MySQL tables through Entity Framework Core migrations and drops them again on
 * rollback. Up builds each table with its columns, primary key and unique constraints, then adds
 * secondary indexes on four of those tables once all ten exist. Down drops the same ten tables,
 * which in MySQL also removes their indexes. Five tables (batteries, slave batteries, galaxy
 * variables, lockouts, valve tabs) share one layout: an auto-incremented int id, a char(36) guid,
 * an extId and an optional name, with the last three each kept unique. No foreign keys are
 * declared here, so each table stands on its own.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220304085532_AddRainSensorIcon")]
    public partial class AddRainSensorIcon : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. Every CreateTable call comes before any CreateIndex
        /// call, so each index is added to a table that already exists.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IdentityColumn on id makes MySQL assign it with AUTO_INCREMENT, so inserts leave id
            // out. A Guid stored as char(36) fits the 32 hex digits plus 4 hyphens of its text
            // form. The datetime(6) columns keep microseconds, and tinyint(1) is the MySQL column
            // that EF maps to bool.
            migrationBuilder.CreateTable(
                name: "acp_batteries",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    guid = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    type = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    extId = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: false),
                    behavior = table.Column<int>(type: "int(11)", nullable: true),
                    deviceIdentifier = table.Column<string>(name: "device_identifier", type: "varchar(35)", maxLength: 35, nullable: true),
                    lastPeriodicUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    lastValueUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    lastConnectionLoss = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    catchupTimespan = table.Column<int>(type: "int(11)", nullable: true),
                    catchupStartDateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    valCapacity = table.Column<double>(type: "double", nullable: true),
                    valVoltage = table.Column<double>(type: "double", nullable: true),
                    valHealth = table.Column<double>(type: "double", nullable: true),
                    valTemperature = table.Column<double>(type: "double", nullable: true),
                    hasBatteryInfo = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    lastChangedDate = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // Besides id, three alternate keys each reject duplicates on their own column,
                    // so a battery row can be found by id, extId, guid or name.
                    table.PrimaryKey("PK_acp_batteries", x => x.id);
                    // The IndexPrefixLength of 35 equals the column length, so the whole extId
                    // value is indexed and compared for uniqueness, not just its leading
                    // characters.
                    table.UniqueConstraint("AK_acp_batteries_extId", x => x.extId)
                        .Annotation("MySql:IndexPrefixLength", new[] { 35 });
                    // The guid column uses the ascii_general_ci collation, which is
                    // case-insensitive. As a result, an upper-case and a lower-case spelling of
                    // the same guid count as a duplicate.
                    table.UniqueConstraint("AK_acp_batteries_guid", x => x.guid);
                    // name is nullable, and a MySQL unique index allows any number of NULLs. Two
                    // unnamed rows are therefore accepted, while a second row named "Kitchen" is
                    // rejected. The prefix of 50 covers the full varchar(50).
                    table.UniqueConstraint("AK_acp_batteries_name", x => x.name)
                        .Annotation("MySql:IndexPrefixLength", new[] { 50 });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The columns match acp_batteries except in two places. This table has a required
            // deviceId and an orderIndex, and it has no behavior or device_identifier columns.
            migrationBuilder.CreateTable(
                name: "acp_batteriesslave",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    guid = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    type = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    extId = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: false),
                    deviceId = table.Column<int>(type: "int(11)", nullable: false),
                    lastPeriodicUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    lastValueUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    lastConnectionLoss = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    catchupTimespan = table.Column<int>(type: "int(11)", nullable: true),
                    catchupStartDateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    valCapacity = table.Column<double>(type: "double", nullable: true),
                    valVoltage = table.Column<double>(type: "double", nullable: true),
                    valHealth = table.Column<double>(type: "double", nullable: true),
                    valTemperature = table.Column<double>(type: "double", nullable: true),
                    hasBatteryInfo = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    lastChangedDate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    orderIndex = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // The key layout matches acp_batteries: id as primary key, plus unique extId,
                    // guid and name. The same prefix lengths of 35 and 50 cover the full columns.
                    table.PrimaryKey("PK_acp_batteriesslave", x => x.id);
                    table.UniqueConstraint("AK_acp_batteriesslave_extId", x => x.extId)
                        .Annotation("MySql:IndexPrefixLength", new[] { 35 });
                    table.UniqueConstraint("AK_acp_batteriesslave_guid", x => x.guid);
                    table.UniqueConstraint("AK_acp_batteriesslave_name", x => x.name)
                        .Annotation("MySql:IndexPrefixLength", new[] { 50 });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds one current value per variable in four typed slots: valBool, valReal, valText
            // and valInt. All except valText are NOT NULL, so every insert must give them a value
            // even when only one slot is meaningful. variableDefinitionId is a plain int, with no
            // foreign key to fh_galaxyvariabledefinitions.
            migrationBuilder.CreateTable(
                name: "acp_galaxyvariables",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    guid = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    type = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    extId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    variableDefinitionId = table.Column<int>(type: "int(11)", nullable: false),
                    lastPeriodicUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    lastValueUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    valBool = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    valReal = table.Column<float>(type: "float", nullable: false),
                    valText = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true),
                    valInt = table.Column<int>(type: "int(11)", nullable: false),
                    lastChangedDate = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // Unlike the other device-style tables, extId is varchar(50) here. Its prefix
                    // length is therefore 50 rather than 35.
                    table.PrimaryKey("PK_acp_galaxyvariables", x => x.id);
                    // With utf8mb4 a character can take up to 4 bytes, so this 50-character prefix
                    // can use up to 200 bytes of index key.
                    table.UniqueConstraint("AK_acp_galaxyvariables_extId", x => x.extId)
                        .Annotation("MySql:IndexPrefixLength", new[] { 50 });
                    table.UniqueConstraint("AK_acp_galaxyvariables_guid", x => x.guid);
                    table.UniqueConstraint("AK_acp_galaxyvariables_name", x => x.name)
                        .Annotation("MySql:IndexPrefixLength", new[] { 50 });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // id has no value-generation annotation, so the inserting code must supply it. The
            // icon image is stored inline as base64 text in a longtext column, alongside an
            // optional relativeUri of up to 300 characters.
            migrationBuilder.CreateTable(
                name: "acp_icons",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: true),
                    fileBase64 = table.Column<string>(type: "longtext", nullable: true),
                    relativeUri = table.Column<string>(type: "varchar(300)", maxLength: 300, nullable: true),
                    hasState = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    hasPreview = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Only id is a key. name gets a non-unique index further down, so several
                    // icons may share a name.
                    table.PrimaryKey("PK_acp_icons", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // A small lookup table. Its id is also supplied by the caller, and its name is made
            // unique by the acp_locationtype_name_UK index created below.
            migrationBuilder.CreateTable(
                name: "acp_locationtypes",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_acp_locationtypes", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The columns follow the shared device layout, with deviceId required. The state is
            // kept in two bool columns, valOpen and valAlert.
            migrationBuilder.CreateTable(
                name: "acp_lockouts",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    guid = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    type = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    extId = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: false),
                    deviceId = table.Column<int>(type: "int(11)", nullable: false),
                    lastPeriodicUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    lastValueUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    lastConnectionLoss = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    catchupTimespan = table.Column<int>(type: "int(11)", nullable: true),
                    catchupStartDateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    valOpen = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    valAlert = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    lastChangedDate = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_acp_lockouts", x => x.id);
                    table.UniqueConstraint("AK_acp_lockouts_extId", x => x.extId)
                        .Annotation("MySql:IndexPrefixLength", new[] { 35 });
                    table.UniqueConstraint("AK_acp_lockouts_guid", x => x.guid);
                    table.UniqueConstraint("AK_acp_lockouts_name", x => x.name)
                        .Annotation("MySql:IndexPrefixLength", new[] { 50 });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The primary key is guid itself, not an auto-increment id, so callers generate the
            // guid before inserting. name is required here and may be at most 35 characters.
            migrationBuilder.CreateTable(
                name: "acp_valvestatedefinitiongroups",
                columns: table => new
                {
                    guid = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    orderIndex = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: false)
                },
                constraints: table =>
                {
                    // Because name is NOT NULL, the unique constraint allows exactly one row per
                    // group name. A prefix of 35 covers the whole column.
                    table.PrimaryKey("PK_acp_valvestatedefinitiongroups", x => x.guid);
                    table.UniqueConstraint("AK_acp_valvestatedefinitiongroups_name", x => x.name)
                        .Annotation("MySql:IndexPrefixLength", new[] { 35 });
                });

            // Stores one translated state text per id and language. Neither id nor languageId is
            // generated, so both come from the inserting code.
            migrationBuilder.CreateTable(
                name: "acp_valvestatedefinitiongroups_translations",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    state = table.Column<string>(type: "varchar(25)", maxLength: 25, nullable: false),
                    languageId = table.Column<int>(type: "int(2)", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key (id, languageId) allows one row per language for each id.
                    // For example, (3, 1) and (3, 2) can both exist, but a second (3, 1) is
                    // rejected. The display width in int(2) does not limit the range of
                    // languageId.
                    table.PrimaryKey("PK_acp_valvestatedefinitiongroups_translations", x => new { x.id, x.languageId });
                });

            // Unlike acp_lockouts, the valve readings here are doubles (valOpen, valHealth,
            // valTemperature) plus three bool flags. All of them are NOT NULL, so every row must
            // carry a full reading.
            migrationBuilder.CreateTable(
                name: "acp_valvetabs",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    guid = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    type = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    extId = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: false),
                    deviceId = table.Column<int>(type: "int(11)", nullable: false),
                    lastPeriodicUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    lastValueUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    lastConnectionLoss = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    catchupTimespan = table.Column<int>(type: "int(11)", nullable: true),
                    catchupStartDateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    valOpen = table.Column<double>(type: "double", nullable: false),
                    valHealth = table.Column<double>(type: "double", nullable: false),
                    valBlocked = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    valFault = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    valBusy = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    valTemperature = table.Column<double>(type: "double", nullable: false),
                    lastChangedDate = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The same four-key pattern as the other device tables, with the prefix
                    // lengths again matching the column lengths of 35 and 50.
                    table.PrimaryKey("PK_acp_valvetabs", x => x.id);
                    table.UniqueConstraint("AK_acp_valvetabs_extId", x => x.extId)
                        .Annotation("MySql:IndexPrefixLength", new[] { 35 });
                    table.UniqueConstraint("AK_acp_valvetabs_guid", x => x.guid);
                    table.UniqueConstraint("AK_acp_valvetabs_name", x => x.name)
                        .Annotation("MySql:IndexPrefixLength", new[] { 50 });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each definition has a nullable siteGuid and tinyint(4) codes for valueType, callType
            // and variableType. min, max, inputLength and lastUpdate are int(10) unsigned, mapped
            // to uint, so they range from 0 to 4294967295. enabled and writeable are bit(1)
            // defaulting to b'1', so rows inserted without them start as true. inputLength
            // defaults to 255.
            migrationBuilder.CreateTable(
                name: "fh_galaxyvariabledefinitions",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    siteGuid = table.Column<Guid>(type: "char(36)", nullable: true, collation: "ascii_general_ci"),
                    guid = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    offsetId = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    valueType = table.Column<sbyte>(type: "tinyint(4)", nullable: false),
                    callType = table.Column<sbyte>(type: "tinyint(4)", nullable: false),
                    variableType = table.Column<sbyte>(type: "tinyint(4)", nullable: false),
                    enabled = table.Column<bool>(type: "bit(1)", nullable: false, defaultValueSql: "b'1'"),
                    min = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    max = table.Column<uint>(type: "int(10) unsigned", nullable: false),
                    inputLength = table.Column<uint>(type: "int(10) unsigned", nullable: false, defaultValueSql: "'255'"),
                    unit = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: true),
                    writeable = table.Column<bool>(type: "bit(1)", nullable: false, defaultValueSql: "b'1'"),
                    lastUpdate = table.Column<uint>(type: "int(10) unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // Rows are addressed by an auto-incremented id. guid is kept unique
                    // separately.
                    table.PrimaryKey("PK_fh_galaxyvariabledefinitions", x => x.id);
                    // The guid column uses the ascii_general_ci collation, so two guids that
                    // differ only in letter case are treated as the same value.
                    table.UniqueConstraint("AK_fh_galaxyvariabledefinitions_guid", x => x.guid);
                    // Uniqueness is checked on the pair (name, siteGuid), so one name may appear
                    // once per site. The prefix array has one entry per key column in order: 50
                    // for name, and 0 for siteGuid.
                    table.UniqueConstraint("AK_fh_galaxyvariabledefinitions_name_siteGuid", x => new { x.name, x.siteGuid })
                        .Annotation("MySql:IndexPrefixLength", new[] { 50, 0 });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // A non-unique lookup index on extId, added on top of the AK_acp_galaxyvariables_extId
            // constraint already declared on the same column.
            migrationBuilder.CreateIndex(
                name: "acp_galaxyvariables_extId_Unique",
                table: "acp_galaxyvariables",
                column: "extId");

            // A plain index on guid. Uniqueness of guid is already enforced by the alternate key
            // on acp_galaxyvariables.
            migrationBuilder.CreateIndex(
                name: "acp_galaxyvariables_guid_uindex",
                table: "acp_galaxyvariables",
                column: "guid");

            // A unique index on name. As with the constraint, MySQL still accepts several rows
            // whose name is NULL.
            migrationBuilder.CreateIndex(
                name: "acp_galaxyvariables_name_uindex",
                table: "acp_galaxyvariables",
                column: "name",
                unique: true);

            // A second unique index on the same name column under another name. Any insert or
            // update of name is checked against both indexes.
            migrationBuilder.CreateIndex(
                name: "AK_acp_galaxyvariables_unique_devicename",
                table: "acp_galaxyvariables",
                column: "name",
                unique: true);

            // Speeds up lookups of variable rows by variableDefinitionId. The index is not unique,
            // so many rows may share one definition.
            migrationBuilder.CreateIndex(
                name: "ix_acp_galaxyvariables_deviceid",
                table: "acp_galaxyvariables",
                column: "variableDefinitionId");

            // Supports searching icons by name. The index is not unique, so duplicate icon names
            // are still allowed.
            migrationBuilder.CreateIndex(
                name: "IX_acp_icons_name",
                table: "acp_icons",
                column: "name");

            // Makes location type names unique. NULL names are still allowed more than once.
            migrationBuilder.CreateIndex(
                name: "acp_locationtype_name_UK",
                table: "acp_locationtypes",
                column: "name",
                unique: true);

            // Indexes id alone, so all translations of one id can be fetched without knowing
            // languageId. The index is not unique, because id repeats once per language.
            migrationBuilder.CreateIndex(
                name: "AK_acp_valvestatedefinitiongroups_translations_groupId",
                table: "acp_valvestatedefinitiongroups_translations",
                column: "id");

            // Covers the same (id, languageId) columns as the primary key, in the same order.
            migrationBuilder.CreateIndex(
                name: "acp_valvestatedefinitiongroups_translations_pkIndex",
                table: "acp_valvestatedefinitiongroups_translations",
                columns: new[] { "id", "languageId" });
        }

        /// <summary>
        /// Runs on rollback. It removes each table that Up created, and dropping a table also
        /// removes the indexes and constraints defined on it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The tables are dropped one by one in alphabetical order. Up declares no foreign keys
            // among them, so no dependency between these tables decides the order.
            migrationBuilder.DropTable(
                name: "acp_batteries");

            migrationBuilder.DropTable(
                name: "acp_batteriesslave");

            migrationBuilder.DropTable(
                name: "acp_galaxyvariables");

            migrationBuilder.DropTable(
                name: "acp_icons");

            migrationBuilder.DropTable(
                name: "acp_locationtypes");

            migrationBuilder.DropTable(
                name: "acp_lockouts");

            // Dropped separately from its translations table, since no key in Up links the two.
            migrationBuilder.DropTable(
                name: "acp_valvestatedefinitiongroups");

            migrationBuilder.DropTable(
                name: "acp_valvestatedefinitiongroups_translations");

            migrationBuilder.DropTable(
                name: "acp_valvetabs");

            // The last drop, removing the variable definitions along with their unique (name,
            // siteGuid) constraint and the data the table holds.
            migrationBuilder.DropTable(
                name: "fh_galaxyvariabledefinitions");
        }
    }
}
