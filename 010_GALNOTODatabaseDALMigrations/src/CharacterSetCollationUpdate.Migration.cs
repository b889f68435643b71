/*
 * Defines an Entity Framework Core migration against a MySQL database. Up creates every table in
 * one pass, giving each the utf8mb4_general_ci collation and a table comment. It creates a table
 * that others point to before the tables that hold foreign keys to it. Down drops the same tables,
 * dependents first. BuildTargetModel records, by entity type name, the model the context expects
 * once the migration has run, including which columns the database fills on insert. Entity
 * Framework Core calls Up or Down when the migration is applied or reverted, and reads
 * BuildTargetModel through the migration's target model rather than running it as SQL.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common;
using TaldaLor.Common;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200827074200_CharacterSetCollationUpdate")]
    public partial class CharacterSetCollationUpdate : Migration
    {
        /// <summary>
        /// Order matters here. A CreateTable with a foreign key fails if its principal table does
        /// not exist yet. So Groups, IPMethod, PlugIn_IP_IO and EnumerationViews come before
        /// Communication_Objects, GroupAddresses, Items, the plugin child tables and
        /// EnumerationValues. Moving a dependent table above its principal would make the migration
        /// stop part way. MySQL also commits each DDL statement on its own, so tables already
        /// created would stay behind.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is Code, a string the caller supplies, because nothing is generated here.
            // Under the case-insensitive utf8mb4_general_ci collation, inserting 'EN' after 'en'
            // is a duplicate key error, not a second row. With utf8mb4 at up to four bytes per
            // character, the 20-character key can take up to 80 bytes in the index.
            migrationBuilder.CreateTable(
                name: "Language",
                columns: table => new
                {
                    Code = table.Column<string>(maxLength: 20, nullable: false),
                    LanguageKey = table.Column<string>(maxLength: 30, nullable: false),
                    LocPathRepokey = table.Column<string>(maxLength: 168, nullable: false),
                    LocPath = table.Column<string>(maxLength: 178, nullable: true),
                    IsActive = table.Column<bool>(nullable: false),
                    SortPosition = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Language", x => x.Code);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Id is marked for generation on insert, which this provider turns into an
            // auto-increment column, so inserts leave it out. Sortindex's default is the quoted
            // literal '0'. MySQL converts it to the integer 0 when an insert omits the column.
            migrationBuilder.CreateTable(
                name: "Setups",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Archname = table.Column<string>(maxLength: 128, nullable: false),
                    Archsystem = table.Column<int>(nullable: false),
                    Sortindex = table.Column<int>(nullable: false, defaultValueSql: "'0'")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Setups", x => x.Id);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // PackageName is created with unicode: false, so the provider uses a non-Unicode
            // string type for it, unlike the other string columns in this table. IsActive gets the
            // database default '0', so a row inserted without it is stored as inactive.
            migrationBuilder.CreateTable(
                name: "EPPlugins",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    PackageName = table.Column<string>(unicode: false, maxLength: 167, nullable: false),
                    AssemblyName = table.Column<string>(maxLength: 177, nullable: true),
                    Name = table.Column<string>(maxLength: 177, nullable: false),
                    Version = table.Column<string>(maxLength: 12, nullable: true),
                    IsActive = table.Column<bool>(nullable: false, defaultValueSql: "'0'")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EPPlugins", x => x.Id);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Groups is the principal for both Communication_Objects and GroupAddresses, so it has
            // to exist before either is created. AllowWrite and AllowRefresh default to 1 and
            // EventsAfterCyc to 0. EventsOnChange has no default, so every insert has to carry a
            // value for it.
            migrationBuilder.CreateTable(
                name: "Groups",
                columns: table => new
                {
                    Address = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    AllowWrite = table.Column<byte>(nullable: false, defaultValueSql: "'1'"),
                    AllowRefresh = table.Column<byte>(nullable: false, defaultValueSql: "'1'"),
                    EventsAfterCyc = table.Column<byte>(nullable: false, defaultValueSql: "'0'"),
                    EventsOnChange = table.Column<byte>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Groups", x => x.Address);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // IPMethod is the principal that Items.Function_Address points to, so it is created
            // before Items. ErrCode defaults to -1 and WindowHandle to 0 when an insert leaves
            // them out. Name is a required non-Unicode string of at most 160 characters.
            migrationBuilder.CreateTable(
                name: "IPMethod",
                columns: table => new
                {
                    Name = table.Column<string>(unicode: false, maxLength: 160, nullable: false),
                    Address = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    WindowHandle = table.Column<int>(nullable: false, defaultValueSql: "'0'"),
                    ErrCode = table.Column<int>(nullable: false, defaultValueSql: "'-1'")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IPMethod", x => x.Address);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Columns are created in the order they are listed, so the generated key Address ends
            // up as the last column of the physical table. Of the eight Group flags, Group1 and
            // Group8 default to 1 and the rest to 0. The five Color columns have no default and
            // must be given on every insert.
            migrationBuilder.CreateTable(
                name: "Messages",
                columns: table => new
                {
                    Group1 = table.Column<byte>(nullable: false, defaultValueSql: "'1'"),
                    Group2 = table.Column<byte>(nullable: false, defaultValueSql: "'0'"),
                    Group3 = table.Column<byte>(nullable: false, defaultValueSql: "'0'"),
                    Group4 = table.Column<byte>(nullable: false, defaultValueSql: "'0'"),
                    Group5 = table.Column<byte>(nullable: false, defaultValueSql: "'0'"),
                    Group6 = table.Column<byte>(nullable: false, defaultValueSql: "'0'"),
                    Group7 = table.Column<byte>(nullable: false, defaultValueSql: "'0'"),
                    Group8 = table.Column<byte>(nullable: false, defaultValueSql: "'1'"),
                    WritePS = table.Column<byte>(nullable: false, defaultValueSql: "'0'"),
                    ColorInfo = table.Column<int>(nullable: false),
                    ColorWarning = table.Column<int>(nullable: false),
                    ColorError = table.Column<int>(nullable: false),
                    ColorSuccessful = table.Column<int>(nullable: false),
                    ColorFatalError = table.Column<int>(nullable: false),
                    Address = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Messages", x => x.Address);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Id has no generation annotation, so the database assigns nothing and each insert
            // must bring its own unique Id. Datum is given the explicit MySQL type datetime and
            // may be null.
            migrationBuilder.CreateTable(
                name: "Protokolldaten",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    Datum = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Protokolldaten", x => x.Id);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Settings rows are keyed on Channel and Entry together, so one row per Entry can
            // exist within each Channel.
            migrationBuilder.CreateTable(
                name: "Settings",
                columns: table => new
                {
                    Channel = table.Column<string>(maxLength: 167, nullable: false),
                    Entry = table.Column<string>(maxLength: 177, nullable: false),
                    Value = table.Column<int>(nullable: false),
                    ExtraValue = table.Column<string>(maxLength: 167, nullable: true)
                },
                constraints: table =>
                {
                    // Because of the case-insensitive collation on this table, the key pairs
                    // ('A','x') and ('a','X') count as the same key, so the second insert fails.
                    table.PrimaryKey("PK_Settings", x => new { x.Channel, x.Entry });
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Seven tables hold a PlugIn_IP_IOId foreign key to this table's Id, all with cascade
            // delete. Deleting one row here therefore also deletes its rows in KNX_Addresses,
            // KNX_Access, Console_Commands, Console_Groups, Console_Results, IO_Config and
            // Statuses. The Console tables are the ones whose names read Console.
            migrationBuilder.CreateTable(
                name: "YOUVI8_PlugIn_IP_IO",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Name = table.Column<string>(maxLength: 167, nullable: true),
                    AssemblyName = table.Column<string>(maxLength: 177, nullable: true),
                    Version = table.Column<string>(maxLength: 12, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUVI8_PlugIn_IP_IO", x => x.Id);
                },
                comment: "YOUVI 8 Plugin IP_IO")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            migrationBuilder.CreateTable(
                name: "EnumerationViews",
                columns: table => new
                {
#pragma warning disable 612, 618
                    RefId = table.Column<int>(nullable: false),
#pragma warning restore 612, 618
                    DisplayDescriptionKeyRef = table.Column<Guid>(nullable: false),
                    DisplayDescriptionKeyPackage = table.Column<string>(maxLength: 167, nullable: true),
                    DisplayDescriptionKeyName = table.Column<string>(maxLength: 178, nullable: true),
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    DisplayDescriptionKey = table.Column<Guid>(nullable: false),
                    DisplayDescription = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EnumerationViews", x => x.Id);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Address is the key but carries no generation annotation, so the caller must supply
            // it. The database defaults Priority, CallbackAddress and IpId to 0,
            // Communication_Flags to 85, ComDirection to 3 and ErrCode to -1 when an insert leaves
            // them out. GroupAddress has no default and must name an existing group.
            migrationBuilder.CreateTable(
                name: "Communication_Objects",
                columns: table => new
                {
                    Address = table.Column<int>(nullable: false),
                    Priority = table.Column<int>(nullable: false, defaultValueSql: "'0'"),
                    Communication_Flags = table.Column<int>(nullable: false, defaultValueSql: "'85'"),
                    ComDirection = table.Column<int>(nullable: false, defaultValueSql: "'3'"),
                    CallbackAddress = table.Column<int>(nullable: false, defaultValueSql: "'0'"),
                    GroupAddress = table.Column<int>(nullable: false),
                    IpId = table.Column<int>(nullable: false, defaultValueSql: "'0'"),
                    ErrCode = table.Column<int>(nullable: false, defaultValueSql: "'-1'")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Communication_Objects", x => x.Address);
                    // An insert or update whose GroupAddress matches no Groups.Address is
                    // rejected. Because of the cascade, deleting a Groups row removes every
                    // Communication_Objects row that points at it, without any error.
                    table.ForeignKey(
                        name: "FK_Communication_Objects_Groups",
                        column: x => x.GroupAddress,
                        principalTable: "Groups",
                        principalColumn: "Address",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Only PlugIn_IP_IOId is backed by a foreign key here. GroupaddressId and GroupRangeId
            // are plain integers, so the database does not check that they point at any existing
            // row.
            migrationBuilder.CreateTable(
                name: "YOUVI8_PlugIn_IP_KNX_Addresses",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    PlugIn_IP_IOId = table.Column<int>(nullable: false),
                    GroupaddressId = table.Column<int>(nullable: false),
                    GroupRangeId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUVI8_PlugIn_IP_KNX_Addresses", x => x.Id);
                    table.ForeignKey(
                        name: "FK_YOUVI8_PlugIn_IP_KNX_Addresses_YOUVI8_PlugIn_IP_IO_PlugIn_IP_IO~",
                        column: x => x.PlugIn_IP_IOId,
                        principalTable: "YOUVI8_PlugIn_IP_IO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "YOUVI 8 Plugin KNX Addresses")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Each row belongs to one PlugIn_IP_IO row through the cascading foreign key below.
            // Name, Command, Answer and Description are each optional and capped at 186
            // characters.
            migrationBuilder.CreateTable(
                name: "YOUVI8_PlugIn_IP_Console_Commands",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    PlugIn_IP_IOId = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 186, nullable: true),
                    Command = table.Column<string>(maxLength: 186, nullable: true),
                    Answer = table.Column<string>(maxLength: 186, nullable: true),
                    Description = table.Column<string>(maxLength: 186, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUVI8_PlugIn_IP_Console_Commands", x => x.Id);
                    table.ForeignKey(
                        name: "FK_YOUVI8_PlugIn_IP_Console_Commands_YOUVI8_PlugIn_IP_IO_Plugin~",
                        column: x => x.PlugIn_IP_IOId,
                        principalTable: "YOUVI8_PlugIn_IP_IO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "YOUVI 8 Plugin IP String Commands")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Like the other plugin child tables, each row is deleted with its PlugIn_IP_IO
            // parent. Only Name and Description, both nullable and capped at 186 characters, carry
            // data of their own.
            migrationBuilder.CreateTable(
                name: "YOUVI8_PlugIn_IP_Console_Groups",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    PlugIn_IP_IOId = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 186, nullable: true),
                    Description = table.Column<string>(maxLength: 186, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUVI8_PlugIn_IP_Console_Groups", x => x.Id);
                    table.ForeignKey(
                        name: "FK_YOUVI8_PlugIn_IP_Console_Groups_YOUVI8_PlugIn_IP_IO_PlugIn_I~",
                        column: x => x.PlugIn_IP_IOId,
                        principalTable: "YOUVI8_PlugIn_IP_IO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "YOUVI 8 Plugin IP String Groups")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // AnswerType, FromIndex, ToIndex and ConvertType are required integers with no
            // default, so each insert must supply all four. No constraint relates FromIndex to
            // ToIndex, so the database accepts any pair of values.
            migrationBuilder.CreateTable(
                name: "YOUVI8_PlugIn_IP_Console_Results",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    PlugIn_IP_IOId = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 186, nullable: true),
                    Answer = table.Column<string>(maxLength: 186, nullable: true),
                    AnswerType = table.Column<int>(nullable: false),
                    FromIndex = table.Column<int>(nullable: false),
                    ToIndex = table.Column<int>(nullable: false),
                    ConvertType = table.Column<int>(nullable: false),
                    Description = table.Column<string>(maxLength: 186, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUVI8_PlugIn_IP_Console_Results", x => x.Id);
                    table.ForeignKey(
                        name: "FK_YOUVI8_PlugIn_IP_Console_Results_YOUVI8_PlugIn_IP_IO_Plugin_I~",
                        column: x => x.PlugIn_IP_IOId,
                        principalTable: "YOUVI8_PlugIn_IP_IO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "YOUVI 8 Plugin IP Console results")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Retries and Protocol are required integers, and PingFrequency is a required Guid,
            // all without defaults, so every insert must set them. The string settings are
            // optional and capped at 177 characters.
            migrationBuilder.CreateTable(
                name: "YOUVI8_PlugIn_IP_IO_Config",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    PlugIn_IP_IOId = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 177, nullable: true),
                    Dns = table.Column<string>(maxLength: 177, nullable: true),
                    Alive = table.Column<string>(maxLength: 177, nullable: true),
                    Retries = table.Column<int>(nullable: false),
                    Timeout = table.Column<string>(maxLength: 177, nullable: true),
                    Sender = table.Column<string>(maxLength: 177, nullable: true),
                    Protocol = table.Column<int>(nullable: false),
                    PingFrequency = table.Column<Guid>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUVI8_PlugIn_IP_IO_Config", x => x.Id);
                    table.ForeignKey(
                        name: "FK_YOUVI8_PlugIn_IP_IO_Config_YOUVI8_PlugIn_IP_IO_PlugIn_IP_IOId",
                        column: x => x.PlugIn_IP_IOId,
                        principalTable: "YOUVI8_PlugIn_IP_IO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "YOUVI 8 Plugin IP Config")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // PlugInStatusId is a required Guid with no default, and it is not a foreign key, so
            // the database does not check it against any table. Name is capped at 168 characters,
            // and Alive and Scanning at 178.
            migrationBuilder.CreateTable(
                name: "YOUVI8_PlugIn_IP_Statuses",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    PlugIn_IP_IOId = table.Column<int>(nullable: false),
                    PlugInStatusId = table.Column<Guid>(nullable: false),
                    Name = table.Column<string>(maxLength: 168, nullable: true),
                    Alive = table.Column<string>(maxLength: 178, nullable: true),
                    Scanning = table.Column<string>(maxLength: 178, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUVI8_PlugIn_IP_Statuses", x => x.Id);
                    table.ForeignKey(
                        name: "FK_YOUVI8_PlugIn_IP_Statuses_YOUVI8_PlugIn_IP_IO_PlugIn_IP_IOId",
                        column: x => x.PlugIn_IP_IOId,
                        principalTable: "YOUVI8_PlugIn_IP_IO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "YOUVI 8 Plugin IP Statuses")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Created after EnumerationViews so its foreign key has a target. Deleting a view
            // cascades to all of its values. DisplayDescriptionDefault is a required Guid.
            migrationBuilder.CreateTable(
                name: "EnumerationValues",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    EnumerationViewId = table.Column<int>(nullable: false),
                    Value = table.Column<int>(nullable: false),
                    DisplayDescriptionDefault = table.Column<Guid>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EnumerationValues", x => x.Id);
                    table.ForeignKey(
                        name: "FK_EnumerationValues_EnumerationViews_EnumerationViewId",
                        column: x => x.EnumerationViewId,
                        principalTable: "EnumerationViews",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Most of the string columns here have no maxLength and are nullable, so the provider
            // uses an unbounded text type and accepts null. Name defaults to '0', Parent to -1,
            // and IsActive and HAIgnore to the bit literal b'0'. GroupId is nullable, so an
            // address can exist without a group.
            migrationBuilder.CreateTable(
                name: "GroupAddresses",
                columns: table => new
                {
                    Address = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Write = table.Column<byte>(nullable: false, defaultValueSql: "'1'"),
                    Read = table.Column<byte>(nullable: false, defaultValueSql: "'1'"),
                    EventsAfterCycle = table.Column<byte>(nullable: false),
                    EventsOnChange = table.Column<byte>(nullable: false),
                    KnxDPT = table.Column<int>(nullable: false, defaultValueSql: "'0'"),
                    GroupId = table.Column<int>(nullable: true),
                    Name = table.Column<string>(nullable: false, defaultValueSql: "'0'"),
                    Alias = table.Column<string>(nullable: true),
                    TotalAddress = table.Column<int>(nullable: false, defaultValueSql: "'0'"),
                    Parent = table.Column<int>(nullable: false, defaultValueSql: "'-1'"),
                    IsActive = table.Column<bool>(nullable: false, defaultValueSql: "b'0'"),
                    ValueType = table.Column<string>(nullable: true),
                    LastUpdated = table.Column<DateTime>(nullable: false),
                    LastValue = table.Column<string>(nullable: true),
                    HAGroup = table.Column<bool>(nullable: false),
                    HAPublish = table.Column<string>(nullable: true),
                    HAPlatform = table.Column<string>(nullable: true),
                    HAComponent = table.Column<string>(nullable: true),
                    HADeviceClass = table.Column<string>(nullable: true),
                    HAStateClass = table.Column<string>(nullable: true),
                    HAUnitOfMeasurement = table.Column<string>(nullable: true),
                    HAOptions = table.Column<string>(nullable: true),
                    HASpeedRangeMin = table.Column<string>(nullable: true),
                    HASpeedRangeMax = table.Column<string>(nullable: true),
                    HATemperatureUnit = table.Column<string>(nullable: true),
                    HAModeCommandTopic = table.Column<string>(nullable: true),
                    HAModeCommandTemplate = table.Column<string>(nullable: true),
                    HATemperatureStateTopic = table.Column<string>(nullable: true),
                    HATemperatureStateTemplate = table.Column<string>(nullable: true),
                    HACurrentTemperatureTopic = table.Column<string>(nullable: true),
                    HACurrentTemperatureTemplate = table.Column<string>(nullable: true),
                    HATargetTemperatureHighStateTopic = table.Column<string>(nullable: true),
                    HATargetTemperatureHighStateTemplate = table.Column<string>(nullable: true),
                    HATargetTemperatureLowStateTopic = table.Column<string>(nullable: true),
                    HATargetTemperatureLowStateTemplate = table.Column<string>(nullable: true),
                    HAModeCommandTemplateOff = table.Column<string>(nullable: true),
                    HAModeCommandTemplateHeat = table.Column<string>(nullable: true),
                    HAModeCommandTemplateCool = table.Column<string>(nullable: true),
                    HAModeCommandTemplateDry = table.Column<string>(nullable: true),
                    HAModeCommandTemplateFanOnly = table.Column<string>(nullable: true),
                    HAModeCommandTemplateHeatCool = table.Column<string>(nullable: true),
                    HAModeStateTopic = table.Column<string>(nullable: true),
                    HAModeStateTemplate = table.Column<string>(nullable: true),
                    HATemperatureCommandTopic = table.Column<string>(nullable: true),
                    HATemperatureCommandTemplate = table.Column<string>(nullable: true),
                    HATargetTemperatureStateTopic = table.Column<string>(nullable: true),
                    HATargetTemperatureStateTemplate = table.Column<string>(nullable: true),
                    HATargetTemperatureCommandTopic = table.Column<string>(nullable: true),
                    HATargetTemperatureCommandTemplate = table.Column<string>(nullable: true),
                    HATargetTemperatureHighCommandTopic = table.Column<string>(nullable: true),
                    HATargetTemperatureHighCommandTemplate = table.Column<string>(nullable: true),
                    HATargetTemperatureLowCommandTopic = table.Column<string>(nullable: true),
                    HATargetTemperatureLowCommandTemplate = table.Column<string>(nullable: true),
                    HATemperatureHighStateTopic = table.Column<string>(nullable: true),
                    HATemperatureHighStateValueTemplate = table.Column<string>(nullable: true),
                    HATemperatureHighCommandTopic = table.Column<string>(nullable: true),
                    HATemperatureHighCommandTemplate = table.Column<string>(nullable: true),
                    HATemperatureLowStateTopic = table.Column<string>(nullable: true),
                    HATemperatureLowStateValueTemplate = table.Column<string>(nullable: true),
                    HATemperatureLowCommandTopic = table.Column<string>(nullable: true),
                    HATemperatureLowCommandTemplate = table.Column<string>(nullable: true),
                    HAAvailabilityTopic = table.Column<string>(nullable: true),
                    HACommandTopic = table.Column<string>(nullable: true),
                    HAParent = table.Column<int>(nullable: false),
                    HAIgnore = table.Column<bool>(nullable: false, defaultValueSql: "b'0'"),
                    HAPlugin = table.Column<string>(nullable: true),
                    HAHidden = table.Column<bool>(nullable: false),
                    HAContentSource = table.Column<string>(nullable: true),
                    HAAvailabilityMode = table.Column<string>(nullable: true),
                    HAFileHash = table.Column<string>(maxLength: 64, nullable: true),
                    HASuggestedDisplayPrecision = table.Column<int>(nullable: false),
                    HAEntityCategory = table.Column<string>(nullable: true),
                    HAResetPluginOption = table.Column<string>(nullable: true),
                    IpId = table.Column<int>(nullable: false, defaultValueSql: "'0'")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GroupAddresses", x => x.Address);
                    // Unlike the cascade on Communication_Objects, Restrict makes MySQL refuse to
                    // delete a Groups row while any GroupAddresses row still refers to it. Those
                    // rows must be moved or deleted first. A null GroupId is not checked at all.
                    table.ForeignKey(
                        name: "FK_GroupAddresses_Groups_GroupId",
                        column: x => x.GroupId,
                        principalTable: "Groups",
                        principalColumn: "Address",
                        onDelete: ReferentialAction.Restrict);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // The primary key constraint is named PK_Item rather than PK_Items, so anything that
            // refers to the constraint by name must use that spelling. Function_Address must match
            // an IPMethod.Address. Deleting that method cascades to its items.
            migrationBuilder.CreateTable(
                name: "Items",
                columns: table => new
                {
                    Name = table.Column<string>(unicode: false, maxLength: 31, nullable: true),
                    Index = table.Column<int>(nullable: false),
                    Function_Address = table.Column<int>(nullable: false),
                    MethodName = table.Column<string>(maxLength: 103, nullable: true),
                    Address = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Item", x => x.Address);
                    table.ForeignKey(
                        name: "FK_Items_IPMethod_Function_Address",
                        column: x => x.Function_Address,
                        principalTable: "IPMethod",
                        principalColumn: "Address",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Only PlugIn_IP_IOId is a checked foreign key. GroupAddressId is a plain required
            // integer, so the database does not check it against GroupAddresses. KnxCommObjectName
            // and IOMethod are required strings with the string defaults '0' and '-1'. Logic and
            // Translate may be null.
            migrationBuilder.CreateTable(
                name: "YOUVI8_PlugIn_IP_KNX_Access",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    PlugIn_IP_IOId = table.Column<int>(nullable: false),
                    KnxDPT = table.Column<int>(nullable: false, defaultValueSql: "'0'"),
                    KnxCommObjectName = table.Column<string>(maxLength: 47, nullable: false, defaultValueSql: "'0'"),
                    Communication_Flags = table.Column<int>(nullable: false, defaultValueSql: "'85'"),
                    ComDirection = table.Column<int>(nullable: false, defaultValueSql: "'3'"),
                    CallbackAddress = table.Column<int>(nullable: false, defaultValueSql: "'0'"),
                    IOMethod = table.Column<string>(maxLength: 160, nullable: false, defaultValueSql: "'-1'"),
                    GroupAddressId = table.Column<int>(nullable: false),
                    Logic = table.Column<int>(nullable: true),
                    Translate = table.Column<int>(nullable: true),
                    IpId = table.Column<int>(nullable: false, defaultValueSql: "'0'"),
                    ErrCode = table.Column<int>(nullable: false, defaultValueSql: "'-1'")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUVI8_PlugIn_IP_KNX_Access", x => x.Id);
                    table.ForeignKey(
                        name: "FK_YOUVI8_PlugIn_IP_KNX_Access_YOUVI8_PlugIn_IP_IO_PlugIn_IP_IOId",
                        column: x => x.PlugIn_IP_IOId,
                        principalTable: "YOUVI8_PlugIn_IP_IO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "YOUVI 8 Plugin IP KNX")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");
        }

        /// <summary>
        /// Drops each table created in Up, so all data in them is lost. Dependent tables go first.
        /// MySQL refuses to drop a table that another table's foreign key still references. So
        /// EnumerationViews, Groups, IPMethod and PlugIn_IP_IO come last, after every table that
        /// points at them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Communication_Objects");

            migrationBuilder.DropTable(
                name: "EnumerationValues");

            migrationBuilder.DropTable(
                name: "EPPlugins");

            migrationBuilder.DropTable(
                name: "GroupAddresses");

            migrationBuilder.DropTable(
                name: "Items");

            migrationBuilder.DropTable(
                name: "Language");

            migrationBuilder.DropTable(
                name: "Messages");

            migrationBuilder.DropTable(
                name: "Protokolldaten");

            migrationBuilder.DropTable(
                name: "Setups");

            migrationBuilder.DropTable(
                name: "Settings");

            migrationBuilder.DropTable(
                name: "YOUVI8_PlugIn_IP_Console_Commands");

            migrationBuilder.DropTable(
                name: "YOUVI8_PlugIn_IP_Console_Groups");

            migrationBuilder.DropTable(
                name: "YOUVI8_PlugIn_IP_Console_Results");

            migrationBuilder.DropTable(
                name: "YOUVI8_PlugIn_IP_IO_Config");

            migrationBuilder.DropTable(
                name: "YOUVI8_PlugIn_IP_KNX_Access");

            migrationBuilder.DropTable(
                name: "YOUVI8_PlugIn_IP_KNX_Addresses");

            migrationBuilder.DropTable(
                name: "YOUVI8_PlugIn_IP_Statuses");

            // Reached only after EnumerationValues, Communication_Objects, GroupAddresses, Items
            // and all seven plugin child tables are gone. Moving any of these four drops above
            // those would make the drop fail.
            migrationBuilder.DropTable(
                name: "EnumerationViews");

            migrationBuilder.DropTable(
                name: "Groups");

            migrationBuilder.DropTable(
                name: "IPMethod");

            migrationBuilder.DropTable(
                name: "YOUVI8_PlugIn_IP_IO");
        }

        /// <summary>
        /// Describes the model the context should match once this migration has run, and emits no
        /// SQL itself. Entities are registered by type name string, so the snapshot does not need
        /// the entity classes to compile.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.10");

            // Address has no ValueGeneratedOnAdd, so Entity Framework Core sends whatever the
            // application set, including 0. The other numeric columns with a database default are
            // treated as generated on insert.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Communication_Objects", b =>
                {
                    b.Property<int>("Address");

                    // With ValueGeneratedOnAdd plus a default, Entity Framework Core leaves the
                    // column out of the INSERT when the property holds its CLR default. For
                    // example, CallbackAddress = 0 is not sent, and the database stores its
                    // default 0.
                    b.Property<int>("CallbackAddress")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0'");

                    // Here the default differs from the CLR default. If the application sets
                    // Communication_Flags = 0, the INSERT omits the column and the stored value is
                    // 85. A real 0 can only be written by a later update.
                    b.Property<int>("Communication_Flags")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'85'");

                    // Same effect: ComDirection = 0 on a new entity is stored as 3.
                    b.Property<int>("ComDirection")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'3'");

                    // A new entity with ErrCode = 0 is stored with -1, because 0 is the CLR
                    // default and the column is left out of the INSERT.
                    b.Property<int>("ErrCode")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'-1'");

                    b.Property<int>("GroupAddress");

                    b.Property<int>("IpId")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0'");

                    b.Property<int>("Priority")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0'");

                    b.HasKey("Address");

                    // This index on the foreign key column speeds up looking up all communication
                    // objects of one group.
                    b.HasIndex("GroupAddress");

                    b.ToTable("Communication_Objects");

                    b.HasComment("");
                });

            // DeviceChannel and DeviceType are int properties mapped to tinyint unsigned, so only
            // the values 0 to 255 fit the column.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("GroupAddress");

                    b.Property<int>("DeviceChannel")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("DeviceType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("IsDeviceConnected");

                    // t_wrt is mapped to the MySQL datetime type.
                    b.Property<DateTime>("t_wrt")
                        .HasColumnType("datetime");

                    // GroupAddress is the key and is not generated, so there can be at most one
                    // row per GroupAddress, and the application supplies it.
                    b.HasKey("GroupAddress");

                    b.ToTable("DeviceValueChanges");
                });

            // Id is a non-generated key here, so the application must assign it. Name is required
            // and capped at 168 characters.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceViewState", b =>
                {
                    b.Property<int>("Id");

                    // ActiveForPageIndex and RefId are nullable, so null is a valid stored state.
                    // State is a required integer.
                    b.Property<int?>("ActiveForPageIndex");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(168);

                    b.Property<int?>("RefId");

                    b.Property<int>("State");

                    b.HasKey("Id");

                    b.ToTable("DeviceViewState");

                    b.HasComment("View state for UI elements on mimic and device pages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumerationValues", b =>
                {
                    // The key is generated by the database on insert. Entity Framework Core reads
                    // the new value back into the entity after SaveChanges.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<int>("EnumerationViewId");

                    // The Guid is stored as its 36-character text form in a char(36) column.
                    b.Property<Guid>("DisplayDescriptionDefault")
                        .HasColumnType("char(36)");

                    b.Property<int>("Value");

                    b.HasKey("Id");

                    b.HasIndex("EnumerationViewId");

                    b.ToTable("EnumerationValues");

                    b.HasComment("");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EPPluginModel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    // A bool with a database default: false is the CLR default, so a new plugin
                    // with IsActive = false is inserted without the column, and the database
                    // applies '0'.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0'");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177);

                    // Matches the non-Unicode, 167-character, required PackageName column created
                    // in Up.
                    b.Property<string>("PackageName")
                        .IsRequired()
                        .HasMaxLength(167)
                        .IsUnicode(false);

                    b.Property<string>("Version")
                        .HasMaxLength(12);

                    b.HasKey("Id");

                    b.ToTable("EPPlugins");

                    b.HasComment("");
                });

            // Each property with ValueGeneratedOnAdd below is left out of the INSERT when it holds
            // its CLR default, so the database default decides the stored value.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupAddress", b =>
                {
                    b.Property<int>("Address")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<string>("Alias");

                    b.Property<byte>("EventsAfterCycle");

                    b.Property<byte>("EventsOnChange");

                    b.Property<int>("GroupId");

                    b.Property<string>("HAAvailabilityMode");

                    b.Property<string>("HAAvailabilityTopic");

                    b.Property<string>("HACommandTopic");

                    b.Property<string>("HAComponent");

                    b.Property<string>("HAContentSource");

                    b.Property<string>("HACurrentTemperatureTemplate");

                    b.Property<string>("HACurrentTemperatureTopic");

                    b.Property<string>("HADeviceClass");

                    b.Property<string>("HAEntityCategory");

                    b.Property<string>("HAFileHash")
                        .HasMaxLength(64);

                    b.Property<bool>("HAGroup");

                    b.Property<bool>("HAHidden");

                    // b'0' is a MySQL bit literal, so a new row with HAIgnore = false is stored as
                    // a zero bit.
                    b.Property<bool>("HAIgnore")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("b'0'");

                    b.Property<string>("HAModeCommandTemplate");

                    b.Property<string>("HAModeCommandTemplateCool");

                    b.Property<string>("HAModeCommandTemplateDry");

                    b.Property<string>("HAModeCommandTemplateFanOnly");

                    b.Property<string>("HAModeCommandTemplateHeat");

                    b.Property<string>("HAModeCommandTemplateHeatCool");

                    b.Property<string>("HAModeCommandTemplateOff");

                    b.Property<string>("HAModeCommandTopic");

                    b.Property<string>("HAModeStateTemplate");

                    b.Property<string>("HAModeStateTopic");

                    b.Property<int>("HAParent");

                    b.Property<string>("HAPlatform");

                    b.Property<string>("HAPlugin");

                    b.Property<string>("HAPublish");

                    b.Property<string>("HAResetPluginOption");

                    b.Property<string>("HASpeedRangeMax");

                    b.Property<string>("HASpeedRangeMin");

                    b.Property<string>("HAStateClass");

                    b.Property<int>("HASuggestedDisplayPrecision");

                    b.Property<string>("HATargetTemperatureCommandTemplate");

                    b.Property<string>("HATargetTemperatureCommandTopic");

                    b.Property<string>("HATargetTemperatureHighCommandTemplate");

                    b.Property<string>("HATargetTemperatureHighCommandTopic");

                    b.Property<string>("HATargetTemperatureHighStateTemplate");

                    b.Property<string>("HATargetTemperatureHighStateTopic");

                    b.Property<string>("HATargetTemperatureLowCommandTemplate");

                    b.Property<string>("HATargetTemperatureLowCommandTopic");

                    b.Property<string>("HATargetTemperatureLowStateTemplate");

                    b.Property<string>("HATargetTemperatureLowStateTopic");

                    b.Property<string>("HATargetTemperatureStateTemplate");

                    b.Property<string>("HATargetTemperatureStateTopic");

                    b.Property<string>("HATemperatureCommandTemplate");

                    b.Property<string>("HATemperatureCommandTopic");

                    b.Property<string>("HATemperatureHighCommandTemplate");

                    b.Property<string>("HATemperatureHighCommandTopic");

                    b.Property<string>("HATemperatureHighStateTopic");

                    b.Property<string>("HATemperatureHighStateValueTemplate");

                    b.Property<string>("HATemperatureLowCommandTemplate");

                    b.Property<string>("HATemperatureLowCommandTopic");

                    b.Property<string>("HATemperatureLowStateTopic");

                    b.Property<string>("HATemperatureLowStateValueTemplate");

                    b.Property<string>("HATemperatureStateTemplate");

                    b.Property<string>("HATemperatureStateTopic");

                    b.Property<string>("HATemperatureUnit");

                    b.Property<string>("HAUnitOfMeasurement");

                    b.Property<int>("IpId")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0'");

                    // Same pattern as HAIgnore: IsActive = false on a new entity takes the b'0'
                    // default.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("b'0'");

                    // KnxDPT = 0 is omitted on insert and stored as the database default 0.
                    b.Property<int>("KnxDPT")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0'");

                    b.Property<DateTime>("LastUpdated");

                    b.Property<string>("LastValue");

                    // Name is required, yet a null Name on a new entity is omitted from the
                    // INSERT, and the database stores the string '0'.
                    b.Property<string>("Name")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0'");

                    // A new entity with Parent = 0 is stored with -1, because 0 is omitted and the
                    // default applies. Setting 0 on purpose needs an update after the insert.
                    b.Property<int>("Parent")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'-1'");

                    // Read = 0 on a new entity is stored as 1. Write below behaves the same way.
                    b.Property<byte>("Read")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'1'");

                    b.Property<int>("TotalAddress")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0'");

                    b.Property<string>("ValueType");

                    b.Property<byte>("Write")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'1'");

                    b.HasKey("Address");

                    // This index on GroupId backs the Restrict foreign key to Groups and speeds up
                    // finding the addresses of one group.
                    b.HasIndex("GroupId");

                    b.ToTable("GroupAddresses");

                    b.HasComment("");
                });

            // AllowRefresh and AllowWrite default to 1. Setting either to 0 on a new entity still
            // stores 1, because the zero is left out of the INSERT.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Groups", b =>
                {
                    b.Property<int>("Address")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    b.Property<byte>("AllowRefresh")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'1'");

                    b.Property<byte>("AllowWrite")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'1'");

                    b.Property<byte>("EventsAfterCyc")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0'");

                    // EventsOnChange has no default, so Entity Framework Core always sends the
                    // property value, 0 included.
                    b.Property<byte>("EventsOnChange");

                    b.HasKey("Address");

                    b.ToTable("Groups");

                    b.HasComment("");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IPMethod", b =>
                {
                    b.Property<int>("Address")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySql:ValueGeneratedOnAdd", true);

                    // ErrCode = 0 on a new IPMethod is stored as -1. WindowHandle = 0 is stored as
                    // 0.
                    b.Property<int>("ErrCode")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'-1'");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(160)
                        .IsUnicode(false);

                    b.Property<int>("WindowHandle")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("'0'");

                    b.HasKey("Address");

                    b.ToTable("IPMethod");

                    b.HasComment("");
                });

            // Code is the key and is not generated, so each new language needs a Code set by the
            // application. Two codes that differ only in letter case collide under the table's
            // collation.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
                {
                    b.Property<string>("Code")
                        .HasMaxLength(20);

                    b.Property<bool>("IsActive");

                    // LanguageKey and LocPathRepokey are required strings. LocPath is optional.
                    b.Property<string>("LanguageKey")
                        .IsRequired()
                        .HasMaxLength(30);

                    b.Property<string>("LocPath")
                        .HasMaxLength(178);

                    b.Property<string>("LocPathRepokey")
                        .IsRequired()
                        .HasMaxLength(168);

                    b.Property<int>("SortPosition");

                    b.HasKey("Code");

                    b.ToTable("Language");

                    b.HasComment("");
                });
            #pragma warning restore 612, 618
        }
    }
}
