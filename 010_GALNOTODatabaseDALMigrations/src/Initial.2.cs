/*
 * Creates the complete MySQL table layout for the YouviEntities context through EF Core's
 * MigrationBuilder, and removes it again. Auto-increment keys come from the Pomelo provider's
 * IdentityColumn annotation. Up first ensures the youvi schema and then creates the tables that
 * hold no foreign keys. After those come the tables whose foreign keys point at tables created
 * earlier, then the secondary indexes, and last four triggers that derive metapropstatusflag in
 * youvicache_masterdisbysubdisprops. Down drops every table Up creates, removing each referencing
 * table before the table it points at and ending with youvilog_info. EF Core calls Up when
 * applying the migration and Down when reverting it; the two share no state.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Storage.Internal;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Ties the migration to the YouviEntities context, so EF Core tooling lists and applies it for
    /// that context. EF Core sorts migrations by the id in the Migration attribute and writes that
    /// id to its history table once Up has completed.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203132552_Initial")]
    public class Initial : Migration
    {
        /// <summary>
        /// Creates objects in dependency order. A table named as principalTable in a ForeignKey
        /// call must already exist when the referencing table is created. That is why
        /// youvi_wologservice, youvilog_info, youvicache_masterdisbysubdisprops,
        /// youvilog_info_wologreports, youvicache_googledata and youvicache_cubedtimeframes come
        /// before the tables that point at them. Indexes follow all tables, and the triggers come
        /// last because CREATE TRIGGER needs its table to exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Runs before any CreateTable that names schema youvi. Down contains no matching drop,
            // so reverting the migration leaves this schema in place.
            migrationBuilder.EnsureSchema(
                name: "youvi");

            // Stores one row per dashboard template: user name fields, a template body in
            // dashboardTemplateData with no maxLength (so it gets the provider's unbounded text
            // type), and single-character userGroup and isActive codes. The IdentityColumn
            // annotation makes dashboardTemplateID AUTO_INCREMENT, so inserts leave it out and
            // read back the generated value. Columns typed datetime keep whole seconds only: MySQL
            // rounds 10:15:30.7 to 10:15:31. pwHash and pwChangedAt are required, so a row cannot
            // be stored without them.
            migrationBuilder.CreateTable(
                name: "dashboardtemplates",
                schema: "youvi",
                columns: table => new
                {
                    dashboardTemplateID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    userFirstname = table.Column<string>(unicode: false, maxLength: 45, nullable: false),
                    userLastname = table.Column<string>(unicode: false, maxLength: 45, nullable: false),
                    clientname = table.Column<string>(unicode: false, maxLength: 255, nullable: true),
                    userGroup = table.Column<string>(unicode: false, maxLength: 1, nullable: false),
                    defaultDashboardTemplateCode = table.Column<string>(unicode: false, maxLength: 45, nullable: true),
                    dashboardTemplateData = table.Column<string>(nullable: false),
                    changedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    changedBy = table.Column<string>(unicode: false, maxLength: 45, nullable: true),
                    pwChangedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    pwChangedBy = table.Column<string>(unicode: false, maxLength: 45, nullable: true),
                    pwHash = table.Column<string>(unicode: false, maxLength: 255, nullable: false),
                    isActive = table.Column<string>(unicode: false, maxLength: 1, nullable: false)
                },
                constraints: table =>
                {
                    // The single-column key plus AUTO_INCREMENT gives each template a distinct id.
                    // elementtemplates and frametemplates carry a nullable dashboardTemplateID,
                    // but no foreign key is declared for it here, so the database does not check
                    // those values against this table.
                    table.PrimaryKey("PK_dashboardtemplates", x => x.dashboardTemplateID);
                });

            // The four flags hasNumOp, hasFormatInfo, hasColumnInfo and hasTextboxInfo are
            // required bools. hasRemarks and isExtLink are nullable bools, and hasInputBlocked is
            // a nullable tinyint, so readers must treat NULL as a third state for those three.
            // orderNo is a required smallint (-32768 to 32767). elementCode and elementTypeCode
            // are the only required strings besides isActive.
            migrationBuilder.CreateTable(
                name: "elementtemplates",
                schema: "youvi",
                columns: table => new
                {
                    elementTemplateID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    elementCaption = table.Column<string>(unicode: false, maxLength: 45, nullable: true),
                    elementCode = table.Column<string>(unicode: false, maxLength: 32, nullable: false),
                    elementTypeCode = table.Column<string>(unicode: false, maxLength: 16, nullable: false),
                    elementVarName = table.Column<string>(unicode: false, maxLength: 45, nullable: true),
                    elementDefault = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    headerText = table.Column<string>(unicode: false, maxLength: 32, nullable: true),
                    headerVarName = table.Column<string>(unicode: false, maxLength: 32, nullable: true),
                    caption = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    orderNo = table.Column<short>(nullable: false),
                    isVisible = table.Column<string>(unicode: false, maxLength: 1, nullable: true),
                    isSelectable = table.Column<string>(unicode: false, maxLength: 1, nullable: true),
                    color = table.Column<string>(unicode: false, maxLength: 9, nullable: true),
                    hasNumOp = table.Column<bool>(nullable: false),
                    hasFormatInfo = table.Column<bool>(nullable: false),
                    hasColumnInfo = table.Column<bool>(nullable: false),
                    hasTextboxInfo = table.Column<bool>(nullable: false),
                    isActive = table.Column<string>(unicode: false, maxLength: 1, nullable: false),
                    dashboardTemplateID = table.Column<int>(nullable: true),
                    modifiedBy = table.Column<string>(unicode: false, maxLength: 45, nullable: true),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    hasRemarks = table.Column<bool>(nullable: true),
                    isExtLink = table.Column<bool>(nullable: true),
                    hasInputBlocked = table.Column<sbyte>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_elementtemplates", x => x.elementTemplateID);
                });

            // caption, html, javascript and configuration have no maxLength and take the
            // provider's default long text type, unlike the bounded varchar columns.
            // maxGridCoulmns and maxGridRows are three-character strings rather than numbers, so
            // they compare as text: '12' sorts before '9', and a value of 1000 does not fit.
            // dvGridStyleX and dvGridStyleY are required ints.
            migrationBuilder.CreateTable(
                name: "frametemplates",
                schema: "youvi",
                columns: table => new
                {
                    frameTemplateID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    caption = table.Column<string>(unicode: false, nullable: true),
                    dvGridStyleX = table.Column<int>(nullable: false),
                    dvGridStyleY = table.Column<int>(nullable: false),
                    maxGridCoulmns = table.Column<string>(unicode: false, maxLength: 3, nullable: false),
                    maxGridRows = table.Column<string>(unicode: false, maxLength: 3, nullable: false),
                    frameCode = table.Column<string>(unicode: false, maxLength: 16, nullable: false),
                    html = table.Column<string>(nullable: true),
                    javascript = table.Column<string>(nullable: true),
                    configuration = table.Column<string>(nullable: true),
                    isActive = table.Column<string>(unicode: false, maxLength: 1, nullable: false),
                    orderNo = table.Column<short>(nullable: false),
                    dashboardTemplateID = table.Column<int>(nullable: true),
                    modifiedBy = table.Column<string>(unicode: false, maxLength: 45, nullable: true),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_frametemplates", x => x.frameTemplateID);
                });

            // tablename (up to 128 characters) and tableVersion (up to 16) are required. fromDate
            // and toDate are both nullable, so either bound of a row's period may be absent.
            // modifiedAt is required while modifiedBy may be NULL, the same pairing used in
            // elementtemplates and frametemplates.
            migrationBuilder.CreateTable(
                name: "historytablename",
                schema: "youvi",
                columns: table => new
                {
                    historyTablenameID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    tablename = table.Column<string>(unicode: false, maxLength: 128, nullable: false),
                    periodKind = table.Column<string>(unicode: false, maxLength: 1, nullable: true),
                    fromDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    toDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    modifiedBy = table.Column<string>(unicode: false, maxLength: 45, nullable: true),
                    modifiedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    tableVersion = table.Column<string>(unicode: false, maxLength: 16, nullable: false),
                    doNotUse = table.Column<string>(unicode: false, maxLength: 1, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_historytablename", x => x.historyTablenameID);
                });

            // mulitplerSql has no maxLength and holds unbounded text. columnMultiplerKind and
            // isActive are required one-character codes, and the description and category texts
            // are optional.
            migrationBuilder.CreateTable(
                name: "youvi_columnmultiplers",
                schema: "youvi",
                columns: table => new
                {
                    columnMultiplerID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    columnMultiplerKind = table.Column<string>(unicode: false, maxLength: 1, nullable: false),
                    columnMultiplerDescr = table.Column<string>(unicode: false, maxLength: 255, nullable: true),
                    columnMultiplerCategory = table.Column<string>(unicode: false, maxLength: 255, nullable: true),
                    mulitplerSql = table.Column<string>(nullable: true),
                    isActive = table.Column<string>(unicode: false, maxLength: 1, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_columnmultiplers", x => x.columnMultiplerID);
                });

            // signValue is a required int with an optional text form of up to 32 characters. No
            // unique constraint covers signValue, so two rows may carry the same value, and
            // lookups by it can return more than one row.
            migrationBuilder.CreateTable(
                name: "youvi_datasigns",
                schema: "youvi",
                columns: table => new
                {
                    dataSingID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    signValue = table.Column<int>(nullable: false),
                    signValueTxt = table.Column<string>(unicode: false, maxLength: 32, nullable: true),
                    signDescr = table.Column<string>(unicode: false, maxLength: 255, nullable: true),
                    isActive = table.Column<string>(unicode: false, maxLength: 1, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_datasigns", x => x.dataSingID);
                });

            // sortOrder is an sbyte stored as tinyint, so it ranges from -128 to 127; in strict
            // mode a position of 128 is rejected. filter1 and filter2 each have Txt, VarCode and
            // DefaultValue columns, while filter3 to filter5 have only Txt and DefaultValue. The
            // object* name columns allow 128 characters, except objectColumnName and
            // objectColumnOrder, which allow 255.
            migrationBuilder.CreateTable(
                name: "youvi_objecttypes",
                schema: "youvi",
                columns: table => new
                {
                    objectTypeID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    objectTypeCode = table.Column<string>(unicode: false, maxLength: 8, nullable: false),
                    objectTypeDescr = table.Column<string>(unicode: false, maxLength: 255, nullable: true),
                    objectTypeCodeExt = table.Column<string>(unicode: false, maxLength: 8, nullable: true),
                    isActive = table.Column<string>(unicode: false, maxLength: 1, nullable: false),
                    sortOrder = table.Column<sbyte>(nullable: false),
                    objectTable = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    objectTableHistory = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    objectColumn = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    objectColumnName = table.Column<string>(unicode: false, maxLength: 255, nullable: true),
                    objectColumnOrder = table.Column<string>(unicode: false, maxLength: 255, nullable: true),
                    objectColumnRef = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    objectColumnVarCode = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    defaultElementCode = table.Column<string>(unicode: false, maxLength: 32, nullable: true),
                    filter1Txt = table.Column<string>(unicode: false, maxLength: 100, nullable: true),
                    filter1VarCode = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    filter1DefaultValue = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    filter2Txt = table.Column<string>(unicode: false, maxLength: 100, nullable: true),
                    filter2VarCode = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    filter2DefaultValue = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    filter3Txt = table.Column<string>(unicode: false, maxLength: 100, nullable: true),
                    filter3DefaultValue = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    filter4Txt = table.Column<string>(unicode: false, maxLength: 100, nullable: true),
                    filter4DefaultValue = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    filter5Txt = table.Column<string>(unicode: false, maxLength: 100, nullable: true),
                    filter5DefaultValue = table.Column<string>(unicode: false, maxLength: 128, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_objecttypes", x => x.objectTypeID);
                });

            // unitID has no IdentityColumn annotation, so the writer supplies it. int(11) is a
            // MySQL display width only and does not narrow the int range.
            migrationBuilder.CreateTable(
                name: "youvi_siclasses",
                schema: "youvi",
                columns: table => new
                {
                    unitID = table.Column<int>(type: "int(11)", nullable: false),
                    siClassNo = table.Column<int>(type: "int(11)", nullable: false),
                    siType = table.Column<string>(unicode: false, maxLength: 16, nullable: false),
                    siDesc = table.Column<string>(unicode: false, maxLength: 64, nullable: false),
                    siUnit = table.Column<string>(unicode: false, maxLength: 32, nullable: false),
                    siFunc = table.Column<string>(unicode: false, maxLength: 32, nullable: true),
                    siMedium = table.Column<string>(unicode: false, maxLength: 32, nullable: true),
                    siForm = table.Column<string>(unicode: false, maxLength: 32, nullable: true),
                    isMaster = table.Column<bool>(nullable: false),
                    siClassCode = table.Column<string>(unicode: false, maxLength: 4, nullable: false),
                    siAutoMappId = table.Column<string>(unicode: false, maxLength: 3, nullable: true),
                    date_from = table.Column<DateTime>(type: "datetime", nullable: false),
                    date_to = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    // Because unitID alone is the key, only one row per unitID can exist even
                    // though date_from and date_to are present. A second period for the same
                    // unitID is rejected, unlike youvi_unitconversion, whose key includes
                    // date_from.
                    table.PrimaryKey("PK_youvi_siclasses", x => x.unitID);
                });

            // Unlike youvi_siclasses, unitID here is AUTO_INCREMENT, so the two tables' unitID
            // values are generated independently and this migration declares nothing linking them.
            // Each string column gives an explicit varchar type as well as maxLength. The explicit
            // type is what gets emitted, so a length change must update both arguments.
            migrationBuilder.CreateTable(
                name: "youvi_siprefixes",
                schema: "youvi",
                columns: table => new
                {
                    unitID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    siName = table.Column<string>(type: "varchar(16)", unicode: false, maxLength: 16, nullable: false),
                    siComment = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: false),
                    siPostfix = table.Column<string>(type: "varchar(16)", unicode: false, maxLength: 16, nullable: true),
                    siQuantity = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    siCode = table.Column<string>(type: "varchar(16)", unicode: false, maxLength: 16, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_siprefixes", x => x.unitID);
                });

            // Neither unit column is generated or backed by a foreign key, so the writer supplies
            // both ids. convertAdd and convertMultiplier are required doubles.
            migrationBuilder.CreateTable(
                name: "youvi_unitconversion",
                schema: "youvi",
                columns: table => new
                {
                    unitID_orig = table.Column<int>(type: "int(11)", nullable: false),
                    unitID_dest = table.Column<int>(type: "int(11)", nullable: false),
                    convertAdd = table.Column<double>(nullable: false),
                    convertMultiplier = table.Column<double>(nullable: false),
                    date_from = table.Column<DateTime>(type: "datetime", nullable: false),
                    date_to = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    // The key includes date_from, so one unitID_orig/unitID_dest pair may have
                    // several rows as long as their date_from values differ. For example, two rows
                    // for pair (5, 7) with different date_from values both fit, while a second row
                    // with an equal date_from fails. date_to is outside the key, so overlapping
                    // periods are not prevented.
                    table.PrimaryKey("PK_youvi_unitConversion", x => new { x.unitID_orig, x.unitID_dest, x.date_from });
                });

            // wologserviceID is the principal of FK1 from youvicache_cubedtimeframes.dbid, so ids
            // handed out here become the valid dbid values there. Every column except the key and
            // isActive is nullable, so a row can be stored with only isActive set. The path and
            // URL columns allow 1024 characters each.
            migrationBuilder.CreateTable(
                name: "youvi_wologservice",
                schema: "youvi",
                columns: table => new
                {
                    wologserviceID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    wologExePath = table.Column<string>(unicode: false, maxLength: 1024, nullable: true),
                    wologApiExePath = table.Column<string>(unicode: false, maxLength: 1024, nullable: true),
                    wologApiUrlExternal = table.Column<string>(unicode: false, maxLength: 1024, nullable: true),
                    wologApiUrlInternal = table.Column<string>(unicode: false, maxLength: 1024, nullable: true),
                    privateKey = table.Column<string>(unicode: false, maxLength: 1024, nullable: true),
                    bgWorkerDbReorg = table.Column<bool>(nullable: true),
                    isActive = table.Column<string>(unicode: false, maxLength: 1, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_wologservice", x => x.wologserviceID);
                });

            // startdate uses timestamp(3) and keeps milliseconds, while date_time and enddate are
            // datetime and keep whole seconds. MySQL also converts timestamp values between the
            // session time zone and UTC on write and read, which it does not do for datetime.
            // valueSum is decimal(18,6): at most 12 digits before the point and 6 after, so
            // 1234.5678901 is stored as 1234.567890.
            migrationBuilder.CreateTable(
                name: "youvicache_5mindownsample",
                schema: "youvi",
                columns: table => new
                {
                    disID = table.Column<int>(type: "int(11)", nullable: false),
                    date_time = table.Column<DateTime>(type: "datetime", nullable: false),
                    startdate = table.Column<DateTime>(type: "timestamp(3)", precision: 3, nullable: true),
                    enddate = table.Column<DateTime>(type: "datetime", nullable: false),
                    valueSum = table.Column<decimal>(type: "decimal(18,6)", nullable: true),
                    valueDuration = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    // The key (disID, date_time) allows one row per disID and date_time. A second
                    // plain insert for the same pair fails, so rewriting a row needs an update or
                    // an upsert.
                    table.PrimaryKey("PK_youvi_5mindownsample", x => new { x.disID, x.date_time });
                });

            // Has the same columns, types and key columns as youvicache_5mindownsample. Only the
            // table name and the primary key name differ, so a column change in one usually calls
            // for the same change in the other.
            migrationBuilder.CreateTable(
                name: "youvicache_60mindownsample",
                schema: "youvi",
                columns: table => new
                {
                    disID = table.Column<int>(type: "int(11)", nullable: false),
                    date_time = table.Column<DateTime>(type: "datetime", nullable: false),
                    startdate = table.Column<DateTime>(type: "timestamp(3)", precision: 3, nullable: true),
                    enddate = table.Column<DateTime>(type: "datetime", nullable: false),
                    valueSum = table.Column<decimal>(type: "decimal(18,6)", nullable: true),
                    valueDuration = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_60mindownsample", x => new { x.disID, x.date_time });
                });

            // Has no startdate column. seqno is a nullable tinyint (-128 to 127), and value is
            // decimal(18,6) like the downsample sums.
            migrationBuilder.CreateTable(
                name: "youvicache_dayfirsttemp",
                schema: "youvi",
                columns: table => new
                {
                    disID = table.Column<int>(type: "int(11)", nullable: false),
                    date_time = table.Column<DateTime>(type: "datetime", nullable: false),
                    enddate = table.Column<DateTime>(type: "datetime", nullable: false),
                    value = table.Column<decimal>(type: "decimal(18,6)", nullable: true),
                    signvalue = table.Column<int>(nullable: true),
                    seqno = table.Column<sbyte>(nullable: true)
                },
                constraints: table =>
                {
                    // enddate is part of the key, so one disID and date_time may hold several rows
                    // that differ only in enddate. youvicache_daylasttemp keys on two columns
                    // instead.
                    table.PrimaryKey("PK_youvi_dayfirsttemp", x => new { x.disID, x.date_time, x.enddate });
                });

            migrationBuilder.CreateTable(
                name: "youvicache_daylasttemp",
                schema: "youvi",
                columns: table => new
                {
                    disID = table.Column<int>(type: "int(11)", nullable: false),
                    date_time = table.Column<DateTime>(type: "datetime", nullable: false),
                    startdate = table.Column<DateTime>(type: "timestamp(3)", precision: 3, nullable: true),
                    enddate = table.Column<DateTime>(type: "datetime", nullable: false),
                    value = table.Column<decimal>(type: "decimal(18,6)", nullable: true),
                    signvalue = table.Column<int>(nullable: true),
                    seqno = table.Column<sbyte>(nullable: true)
                },
                constraints: table =>
                {
                    // The key (disID, date_time) leaves enddate out, so a second row for the same
                    // disID and date_time fails even when its enddate differs. This is the
                    // opposite of youvicache_dayfirsttemp.
                    table.PrimaryKey("PK_youvi_daylasttemp", x => new { x.disID, x.date_time });
                });

            // upsStatus is char(1) with fixedLength: MySQL pads it on storage and strips trailing
            // spaces on read. value here is decimal(18,6), whereas youvicache_hourselfdifference
            // stores value as double. The same number can therefore come back differently from the
            // two tables: 0.1 is exact in decimal but only approximate in double.
            migrationBuilder.CreateTable(
                name: "youvicache_hourbalanced",
                schema: "youvi",
                columns: table => new
                {
                    disID = table.Column<int>(type: "int(11)", nullable: false),
                    date_time = table.Column<DateTime>(type: "datetime", nullable: false),
                    enddate = table.Column<DateTime>(type: "datetime", nullable: false),
                    value = table.Column<decimal>(type: "decimal(18,6)", nullable: true),
                    signvalue = table.Column<int>(nullable: true),
                    upsStatus = table.Column<string>(type: "char(1)", unicode: false, fixedLength: true, maxLength: 1, nullable: true),
                    isSystem = table.Column<sbyte>(nullable: true)
                },
                constraints: table =>
                {
                    // Keyed on (disID, date_time, enddate), the same key shape as
                    // youvicache_hourselfdifference and youvicache_dayfirsttemp, so several rows
                    // per disID and date_time are allowed when their enddate differs.
                    table.PrimaryKey("PK_youvi_hourbalanced", x => new { x.disID, x.date_time, x.enddate });
                });

            // Same columns and key as youvicache_hourbalanced except that value is a nullable
            // double. isSystem is a nullable tinyint in both tables.
            migrationBuilder.CreateTable(
                name: "youvicache_hourselfdifference",
                schema: "youvi",
                columns: table => new
                {
                    disID = table.Column<int>(type: "int(11)", nullable: false),
                    date_time = table.Column<DateTime>(type: "datetime", nullable: false),
                    enddate = table.Column<DateTime>(type: "datetime", nullable: false),
                    value = table.Column<double>(nullable: true),
                    signvalue = table.Column<int>(nullable: true),
                    upsStatus = table.Column<string>(type: "char(1)", unicode: false, fixedLength: true, maxLength: 1, nullable: true),
                    isSystem = table.Column<sbyte>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_hourselfdifference", x => new { x.disID, x.date_time, x.enddate });
                });

            // Created without a schema argument, like the other youvicache_masterdis* tables and
            // youvicache_substitutubydisprop. isBackup and isPreferred are MySQL enums, so only
            // the listed strings are accepted, and in strict mode any other value fails the
            // insert. metapropstatusflag is required, but the triggers at the end of Up overwrite
            // it on every insert and update, so the value a caller passes is never the one stored.
            migrationBuilder.CreateTable(
                name: "youvicache_masterdisbysubdisprops",
                columns: table => new
                {
                    disID = table.Column<int>(type: "int(11)", nullable: false),
                    prt_disID = table.Column<int>(type: "int(11)", nullable: false),
                    unitID = table.Column<int>(type: "int(11)", nullable: false),
                    isBackup = table.Column<string>(type: "enum('0','1','2')", nullable: false),
                    isPreferred = table.Column<string>(type: "enum('0','1')", nullable: false),
                    metapropstatusflag = table.Column<byte>(type: "tinyint(1) unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // disID is the sole key and is not generated, so the writer supplies it. It is
                    // the principal column for FK3, FK4, FK5 and FK6, so those four tables can
                    // hold only prt_dis_id or disID values that exist here.
                    table.PrimaryKey("PK_youvicache_masterdisbysubdisprops", x => x.disID);
                });

            // Has the same three columns as youvicache_masterdisprops but no foreign key and no
            // index on disID, so any disID value is accepted and nothing here ties it to
            // youvicache_masterdisbysubdisprops.
            migrationBuilder.CreateTable(
                name: "youvicache_substitutubydisprop",
                columns: table => new
                {
                    disPropID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    disID = table.Column<int>(nullable: false),
                    dprProperty = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvicache_substitutubydisprop", x => x.disPropID);
                });

            // objectName, propertyName, newValue and changeReason are declared unicode while
            // tableName and initiator are not. changeReason is required but defaults to N/A, so an
            // insert that leaves the column out stores N/A, while an explicit NULL still fails.
            // log_time has no explicit type and takes the provider's default date-time mapping,
            // unlike the columns typed datetime.
            migrationBuilder.CreateTable(
                name: "youvilog_changes",
                schema: "youvi",
                columns: table => new
                {
                    entryID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    action = table.Column<sbyte>(nullable: false),
                    objectName = table.Column<string>(unicode: true, maxLength: 64, nullable: false),
                    tableName = table.Column<string>(unicode: false, maxLength: 64, nullable: false),
                    relatedid = table.Column<int>(nullable: true),
                    valueAdd = table.Column<sbyte>(nullable: false),
                    valueAltered = table.Column<sbyte>(nullable: false),
                    propertyName = table.Column<string>(unicode: true, maxLength: 64, nullable: false),
                    newValue = table.Column<string>(unicode: true, maxLength: 256, nullable: true),
                    log_time = table.Column<DateTime>(nullable: false),
                    initiator = table.Column<string>(unicode: false, maxLength: 128, nullable: false),
                    summary = table.Column<string>(nullable: true),
                    changeReason = table.Column<string>(unicode: true, maxLength: 1024, nullable: false, defaultValue: "N/A")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_changes", x => x.entryID);
                });

            // fileData is a byte array column with no length and is mapped by the provider to a
            // blob type. fileSize is a separate nullable int, and nothing in the table keeps it
            // equal to the blob's length. fileState is a free string of up to 16 characters rather
            // than an enum, so the database accepts any state text.
            migrationBuilder.CreateTable(
                name: "youvilog_filetransfer",
                schema: "youvi",
                columns: table => new
                {
                    fileEntryID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    dbid = table.Column<string>(unicode: false, maxLength: 11, nullable: false),
                    fileName = table.Column<string>(unicode: false, maxLength: 256, nullable: false),
                    fileSize = table.Column<int>(nullable: true),
                    fileData = table.Column<byte[]>(nullable: true),
                    created = table.Column<DateTime>(type: "datetime", nullable: false),
                    fileState = table.Column<string>(unicode: false, maxLength: 16, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_filetransfer", x => x.fileEntryID);
                });

            // infoID is the principal for FK2 from youvicache_countjobsbylogat and for
            // FK_GOOGLE_DISID and FK_GOOGLE_UNITID from youvicache_googledata, all with Restrict.
            // A row here therefore cannot be deleted while any of those rows names it. jobType and
            // jobScope are required unicode strings of up to 256 characters, and jobResult allows
            // 1024.
            migrationBuilder.CreateTable(
                name: "youvilog_info",
                schema: "youvi",
                columns: table => new
                {
                    infoID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    dbid = table.Column<string>(unicode: false, maxLength: 11, nullable: false),
                    operationTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    jobType = table.Column<string>(unicode: true, maxLength: 256, nullable: false),
                    jobScope = table.Column<string>(unicode: true, maxLength: 256, nullable: false),
                    jobDetail1 = table.Column<string>(unicode: true, maxLength: 256, nullable: true),
                    jobDetail2 = table.Column<string>(unicode: true, maxLength: 256, nullable: true),
                    jobDetail3 = table.Column<string>(unicode: true, maxLength: 256, nullable: true),
                    jobResult = table.Column<string>(unicode: true, maxLength: 1024, nullable: true)
                },
                constraints: table =>
                {
                    // dbid is an 11-character string. youvilog_filetransfer stores it the same way,
                    // so matching between them is a string comparison.
                    table.PrimaryKey("PK_youvilog_info", x => x.infoID);
                });

            // A one-column table whose primary key is the jobScope text itself, so each scope can
            // be stored once and a duplicate insert fails. The column matches
            // youvilog_info.jobScope in type and length, though no foreign key joins the two.
            migrationBuilder.CreateTable(
                name: "youvilog_info_exclude",
                schema: "youvi",
                columns: table => new
                {
                    jobScope = table.Column<string>(unicode: true, maxLength: 256, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_info_exclude", x => x.jobScope);
                });

            // infoID is the key but is neither generated nor backed by a foreign key here, so the
            // writer chooses its value. WindowsVersion, Ressources, Disks and Network are TEXT,
            // limited to 65,535 bytes, while every other column is a bounded varchar. All columns
            // but the key are nullable.
            migrationBuilder.CreateTable(
                name: "youvilog_info_wologapi",
                schema: "youvi",
                columns: table => new
                {
                    infoID = table.Column<int>(nullable: false),
                    dbName = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    executableName = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    executableVersion = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    gitBranch = table.Column<string>(type: "varchar(512)", unicode: false, maxLength: 512, nullable: true),
                    gitHash = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    gitDate = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    repcode = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    libunzip = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    libprj = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    libbase = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    libconcube = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    libclickhouseclient = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    WindowsVersion = table.Column<string>(type: "TEXT", nullable: true),
                    WindowsProductId = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    BranchRepoCode = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    BranchRepoName = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    Environment = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    Ressources = table.Column<string>(type: "TEXT", nullable: true),
                    Disks = table.Column<string>(type: "TEXT", nullable: true),
                    Network = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_info_wologapi", x => x.infoID);
                });

            // Has exactly the columns, types and key shape of youvilog_info_wologapi, so keeping
            // the two in step means editing both CreateTable calls.
            migrationBuilder.CreateTable(
                name: "youvilog_info_wologlive",
                schema: "youvi",
                columns: table => new
                {
                    infoID = table.Column<int>(nullable: false),
                    dbName = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    executableName = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    executableVersion = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    gitBranch = table.Column<string>(type: "varchar(512)", unicode: false, maxLength: 512, nullable: true),
                    gitHash = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    gitDate = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    repcode = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    libunzip = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    libprj = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    libbase = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    libconcube = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    libclickhouseclient = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    WindowsVersion = table.Column<string>(type: "TEXT", nullable: true),
                    WindowsProductId = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    BranchRepoCode = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    BranchRepoName = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    Environment = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: true),
                    Ressources = table.Column<string>(type: "TEXT", nullable: true),
                    Disks = table.Column<string>(type: "TEXT", nullable: true),
                    Network = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_info_wologlive", x => x.infoID);
                });

            // Every column is required, so a row needs all report settings at once. infoID is not
            // generated and is the principal for FK_INFOID from youvicache_periodreporting and
            // FK_JOB_LOG from youvicache_sendbycontent. Each weekday is its own bool, so a
            // Monday-and-Friday schedule sets those two to true and the other five to false.
            // StartDate is stored as text of up to 128 characters, not as a date, and Offset is a
            // double.
            migrationBuilder.CreateTable(
                name: "youvilog_info_wologreports",
                schema: "youvi",
                columns: table => new
                {
                    infoID = table.Column<int>(nullable: false),
                    IsOwn = table.Column<bool>(nullable: false),
                    DaysReportCurrent = table.Column<int>(nullable: false),
                    DaysReportHistory = table.Column<int>(nullable: false),
                    MaxReportRows = table.Column<int>(nullable: false),
                    DaysDisplayJobCurrent = table.Column<int>(nullable: false),
                    DaysCacheCurrent = table.Column<int>(nullable: false),
                    DaysCacheHistory = table.Column<int>(nullable: false),
                    DaysCacheRecalcCurrent = table.Column<int>(nullable: false),
                    DaysCacheRecalcHistory = table.Column<int>(nullable: false),
                    JobId = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    DisId = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    UserGroup = table.Column<string>(type: "varchar(1024)", unicode: false, maxLength: 1024, nullable: false),
                    ParentFolderId = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    ReportVersionId = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    ViewName = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    Name = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    Description = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    Layout = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    Interval = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    CompareOval = table.Column<bool>(nullable: false),
                    UnitSystem = table.Column<bool>(nullable: false),
                    DashboardSname = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    AllCalendarDays = table.Column<bool>(nullable: false),
                    MinuteStep = table.Column<int>(nullable: false),
                    Monday = table.Column<bool>(nullable: false),
                    Tuesday = table.Column<bool>(nullable: false),
                    Wednesday = table.Column<bool>(nullable: false),
                    Thursday = table.Column<bool>(nullable: false),
                    Friday = table.Column<bool>(nullable: false),
                    Saturday = table.Column<bool>(nullable: false),
                    Sunday = table.Column<bool>(nullable: false),
                    SelectIndiv_Enabled = table.Column<bool>(nullable: false),
                    SelectIndiv_Item = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    Hourprofiles = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    StartDate = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    OffsetDescr = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    Offset = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_info_wologreports", x => x.infoID);
                });

            // Every column except infoID is nullable, so a status row can be written with only the
            // fields known at that moment. The five subsystems Scheduler, Datasize, Write, Api and
            // Live each have an IsXBusy int, a CountXRunning, a CountXLocked and a LockXTime
            // column, so adding a subsystem means adding all four. The DateTime columns take the
            // provider's default mapping because they name no type.
            migrationBuilder.CreateTable(
                name: "youvilog_info_wologservice",
                schema: "youvi",
                columns: table => new
                {
                    infoID = table.Column<int>(nullable: false),
                    StartTime = table.Column<DateTime>(nullable: true),
                    StopTime = table.Column<DateTime>(nullable: true),
                    Duration = table.Column<double>(nullable: true),
                    LastRun = table.Column<DateTime>(nullable: true),
                    IsSchedulerBusy = table.Column<int>(nullable: true),
                    IsDatasizeBusy = table.Column<int>(nullable: true),
                    IsWriteBusy = table.Column<int>(nullable: true),
                    IsApiBusy = table.Column<int>(nullable: true),
                    IsLiveBusy = table.Column<int>(nullable: true),
                    CountSchedulerRunning = table.Column<int>(nullable: true),
                    CountDatasizeRunning = table.Column<int>(nullable: true),
                    CountWriteRunning = table.Column<int>(nullable: true),
                    CountApiRunning = table.Column<int>(nullable: true),
                    CountLiveRunning = table.Column<int>(nullable: true),
                    CountSchedulerLocked = table.Column<int>(nullable: true),
                    CountDatasizeLocked = table.Column<int>(nullable: true),
                    CountWriteLocked = table.Column<int>(nullable: true),
                    CountApiLocked = table.Column<int>(nullable: true),
                    CountLiveLocked = table.Column<int>(nullable: true),
                    LockSchedulerTime = table.Column<DateTime>(nullable: true),
                    LockDatasizeTime = table.Column<DateTime>(nullable: true),
                    LockWriteTime = table.Column<DateTime>(nullable: true),
                    LockApiTime = table.Column<DateTime>(nullable: true),
                    LockLiveTime = table.Column<DateTime>(nullable: true),
                    CountCacheRecalcsDone = table.Column<int>(nullable: true),
                    CountCachesDone = table.Column<int>(nullable: true),
                    CountEmailsDone = table.Column<int>(nullable: true),
                    CountEmailsTodo = table.Column<int>(nullable: true),
                    CountJobsInProgress = table.Column<int>(nullable: true),
                    CountFtpInProgress = table.Column<int>(nullable: true),
                    CountProgressMonitorInProgress = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_info_wologservice", x => x.infoID);
                });

            // oldValue and newValue are each limited to 128 characters and message to 1024, so the
            // writer must shorten longer text or the insert fails in strict mode. apiName, state
            // and entrytype are required free strings, not enums.
            migrationBuilder.CreateTable(
                name: "youvilog_statemachines",
                schema: "youvi",
                columns: table => new
                {
                    entryID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    apiName = table.Column<string>(unicode: false, maxLength: 128, nullable: false),
                    tableid = table.Column<int>(nullable: true),
                    field = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    oldValue = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    newValue = table.Column<string>(unicode: false, maxLength: 128, nullable: true),
                    message = table.Column<string>(unicode: false, maxLength: 1024, nullable: true),
                    logtime = table.Column<DateTime>(nullable: false),
                    state = table.Column<string>(unicode: false, maxLength: 128, nullable: false),
                    entrytype = table.Column<string>(unicode: false, maxLength: 128, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_statemachines", x => x.entryID);
                });

            // requestMethod is an enum of GET and SET, so any other method string is rejected in
            // strict mode. user, ipAddress, command and both message columns have no maxLength and
            // take the provider's unbounded text type. executionDurationInMs is an int, which caps
            // a logged duration at 2,147,483,647 ms.
            migrationBuilder.CreateTable(
                name: "youvilog_udpapi",
                schema: "youvi",
                columns: table => new
                {
                    udpAPILogID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    user = table.Column<string>(nullable: false),
                    ipAddress = table.Column<string>(nullable: false),
                    requestMethod = table.Column<string>(type: "enum('GET','SET')", nullable: false),
                    command = table.Column<string>(nullable: false),
                    requestMessage = table.Column<string>(nullable: false),
                    responseMessage = table.Column<string>(nullable: false),
                    executedAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    executionDurationInMs = table.Column<int>(nullable: false),
                    requestSuccess = table.Column<bool>(nullable: false),
                    responseSuccess = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_udpapi", x => x.udpAPILogID);
                });

            // pinpad_mac_address is char(64) with fixedLength, so shorter values are padded with
            // spaces on storage and returned without them. pinpad_access_valid is a required bool,
            // while the username and timestamp may be NULL.
            migrationBuilder.CreateTable(
                name: "youvilog_usersecurity_access",
                schema: "youvi",
                columns: table => new
                {
                    pinpad_access_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    pinpad_username = table.Column<string>(unicode: false, maxLength: 256, nullable: true),
                    pinpad_mac_address = table.Column<string>(type: "char(64)", unicode: false, fixedLength: true, maxLength: 64, nullable: true),
                    pinpad_access_valid = table.Column<bool>(nullable: false),
                    pinpad_access_tstamp = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_usersecurity_access", x => x.pinpad_access_id);
                });

            // The five text columns are nullable and limited to 256 characters, so former and new
            // values are kept as text whatever their source type. Longer values fail in strict
            // mode. The timestamp is a nullable whole-second datetime.
            migrationBuilder.CreateTable(
                name: "youvilog_usersecurity_changes",
                schema: "youvi",
                columns: table => new
                {
                    usersecurity_changes_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    usersecurity_changes_table = table.Column<string>(unicode: false, maxLength: 256, nullable: true),
                    usersecurity_changes_property = table.Column<string>(unicode: false, maxLength: 256, nullable: true),
                    usersecurity_changes_value_former = table.Column<string>(unicode: false, maxLength: 256, nullable: true),
                    usersecurity_changes_value = table.Column<string>(unicode: false, maxLength: 256, nullable: true),
                    usersecurity_changes_user = table.Column<string>(unicode: false, maxLength: 256, nullable: true),
                    usersecurity_changes_tstamp = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvilog_usersecurity_changes", x => x.usersecurity_changes_id);
                });

            // disID is the key and is not generated. substitutPoint and the tinyint
            // substitunPointPrio are required. dprValue has no maxLength and gets unbounded text,
            // while the other dpr* columns are limited to 64 characters, except dprPort, which is
            // limited to 30.
            migrationBuilder.CreateTable(
                name: "youvivirtual_7777",
                schema: "youvi",
                columns: table => new
                {
                    disID = table.Column<int>(type: "int(11)", nullable: false),
                    substitutPoint = table.Column<int>(type: "int(11)", nullable: false),
                    substitunPointPrio = table.Column<sbyte>(nullable: false),
                    disSerial = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprPort = table.Column<string>(unicode: false, maxLength: 30, nullable: true),
                    dprPressure = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprVdiCurrent = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprLoadSetPnt = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprStateDI = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprDeviceType = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprPreferenceStateDI = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprValue = table.Column<string>(unicode: false, nullable: true)
                },
                constraints: table =>
                {
                    // The constraint name differs from the table name, which has no effect. MySQL
                    // names every primary key PRIMARY whatever name is given, and Down drops the
                    // table by its table name.
                    table.PrimaryKey("PK_youvi_virtual_7777", x => x.disID);
                });

            // Shares disID, substitutPoint, disSerial, dprDeviceType and dprValue with
            // youvivirtual_7777. Its priority column is substitumPointPrio, a required
            // one-character string rather than a tinyint, so its values compare as text.
            migrationBuilder.CreateTable(
                name: "youvivirtual_7778",
                schema: "youvi",
                columns: table => new
                {
                    disID = table.Column<int>(type: "int(11)", nullable: false),
                    substitutPoint = table.Column<int>(type: "int(11)", nullable: false),
                    substitumPointPrio = table.Column<string>(unicode: false, maxLength: 1, nullable: false),
                    disSerial = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprName = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprVCurrent = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprDayPerf = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprDeviceType = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprPrefDayPerf = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprValue = table.Column<string>(unicode: false, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_virtual_7778", x => x.disID);
                });

            // disID is the only key, so the table holds one row per disID even though it carries
            // dprProperty and dprValue. isBackup and isPreferred are sbyte properties stored as
            // MySQL enums. MySQL treats a number written to an enum as its 1-based position in the
            // list, so 1 stores '0', 2 stores '1' and 3 stores '2', while the string '1' stores
            // '1'. ColumnID, UnitID and SiClassNo are required ints without foreign keys.
            migrationBuilder.CreateTable(
                name: "virtual",
                schema: "youvi",
                columns: table => new
                {
                    disID = table.Column<int>(nullable: false),
                    dev_id = table.Column<string>(unicode: false, maxLength: 64, nullable: false),
                    disSerial = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dp_type_code = table.Column<string>(unicode: false, maxLength: 3, nullable: true),
                    dp_type_descr = table.Column<string>(unicode: false, maxLength: 100, nullable: false),
                    sub_type = table.Column<string>(unicode: false, maxLength: 2, nullable: true),
                    dpr_name = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprProperty = table.Column<string>(unicode: false, maxLength: 64, nullable: false),
                    dprValue = table.Column<string>(nullable: true),
                    DivType = table.Column<string>(unicode: false, maxLength: 64, nullable: false),
                    devCategory = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    ElementTypeCode = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    ElementGroupCode = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    ElementCode = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    ColumnID = table.Column<int>(nullable: false),
                    UnitID = table.Column<int>(nullable: false),
                    UnitDescr = table.Column<string>(unicode: false, maxLength: 32, nullable: true),
                    SiClassNo = table.Column<int>(nullable: false),
                    siType = table.Column<string>(unicode: false, maxLength: 16, nullable: true),
                    isBackup = table.Column<sbyte>(type: "enum('0','1','2')", nullable: false),
                    isPreferred = table.Column<sbyte>(type: "enum('0','1')", nullable: false),
                    isNumeric = table.Column<bool>(nullable: false),
                    HasNumOp = table.Column<bool>(nullable: false),
                    HasFormatInfo = table.Column<bool>(nullable: false),
                    HasColumnInfo = table.Column<bool>(nullable: false),
                    HasTextboxInfo = table.Column<bool>(nullable: false),
                    IsVisible = table.Column<string>(unicode: false, maxLength: 1, nullable: true),
                    Color = table.Column<string>(unicode: false, maxLength: 9, nullable: true),
                    ElementTemplateOrderNo = table.Column<short>(nullable: false),
                    ElementCaption = table.Column<string>(unicode: false, maxLength: 45, nullable: true),
                    ForcePreferredRawMeter = table.Column<bool>(nullable: false),
                    metapropstatusflag = table.Column<sbyte>(nullable: false),
                    istempsensorprop = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvivirtual", x => x.disID);
                });

            // Keyed on dprID, which the writer supplies. The int(2) on Signvalue and the int(4) on
            // unitID are display widths only, so both columns still hold the full int range.
            // isBackup and IsPreferred here are one-character strings, unlike the enum columns of
            // the same names in youvicache_masterdisbysubdisprops and virtual.
            migrationBuilder.CreateTable(
                name: "virtual_4444",
                schema: "youvi",
                columns: table => new
                {
                    dprID = table.Column<int>(type: "int(11)", nullable: false),
                    dpr_disID = table.Column<int>(type: "int(11)", nullable: false),
                    dev_id = table.Column<int>(type: "int(11)", nullable: false),
                    disPropID = table.Column<int>(type: "int(11)", nullable: false),
                    dprProperty = table.Column<string>(unicode: false, maxLength: 64, nullable: false),
                    isBackup = table.Column<string>(unicode: false, maxLength: 1, nullable: false),
                    Signvalue = table.Column<int>(type: "int(2)", nullable: false),
                    dpTypeID = table.Column<int>(type: "int(11)", nullable: false),
                    DivType = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    subDivType = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    IsPreferred = table.Column<string>(unicode: false, maxLength: 1, nullable: false),
                    unitID = table.Column<int>(type: "int(4)", nullable: false),
                    siType = table.Column<string>(unicode: false, maxLength: 16, nullable: true),
                    IsNumeric = table.Column<bool>(nullable: false),
                    ElementCaption = table.Column<string>(unicode: false, maxLength: 45, nullable: true),
                    gecPropReadingInt = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    datTypeValFilter = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    dprName = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    HasNumOp = table.Column<bool>(nullable: false),
                    HasFormatInfo = table.Column<bool>(nullable: false),
                    HasColumnInfo = table.Column<bool>(nullable: false),
                    HasTextboxInfo = table.Column<bool>(nullable: false),
                    IsVisible = table.Column<string>(unicode: false, maxLength: 1, nullable: true),
                    Color = table.Column<string>(unicode: false, maxLength: 9, nullable: true),
                    OrderNo = table.Column<short>(nullable: false),
                    ElementTypeCode = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    ElementGroupCode = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    ElementCode = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    metapropstatusflag = table.Column<sbyte>(nullable: false),
                    dprValue = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_vmeasdbc_virtual", x => x.dprID);
                });

            // isCurrent is a nullable one-character flag. fromDate and toDate are required
            // whole-second datetimes. dbid, isCurrent and fromDate each get a single-column index
            // after all tables exist.
            migrationBuilder.CreateTable(
                name: "youvicache_cubedtimeframes",
                schema: "youvi",
                columns: table => new
                {
                    cubedtimeframeID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    dbid = table.Column<int>(nullable: false),
                    isCurrent = table.Column<string>(unicode: false, maxLength: 1, nullable: true),
                    fromDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    toDate = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvicache_cubedtimeframes", x => x.cubedtimeframeID);
                    // dbid must equal an existing youvi_wologservice.wologserviceID. Because of
                    // the cascade, deleting that service row deletes these rows too.
                    // youvicache_sendbycontent references cubedtimeframeID with Restrict, so if
                    // any sendbycontent row points at one of these rows, the whole delete fails
                    // and nothing is removed.
                    table.ForeignKey(
                        name: "FK1",
                        column: x => x.dbid,
                        principalSchema: "youvi",
                        principalTable: "youvi_wologservice",
                        principalColumn: "wologserviceID",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "youvicache_countjobsbylogat",
                columns: table => new
                {
                    at = table.Column<DateTime>(nullable: false),
                    countJobs = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // at is both this table's primary key and a foreign key column, so there is
                    // one countJobs row per at value, and a second insert with the same at fails
                    // on the key.
                    table.PrimaryKey("PK_youvicache_countjobsbylogat", x => x.at);
                    table.ForeignKey(
                        name: "FK2",
                        column: x => x.at,
                        principalSchema: "youvi",
                        principalTable: "youvilog_info",
                        principalColumn: "infoID",
                        onDelete: ReferentialAction.Restrict);
                });

            // factor is a required double, and beginDate and endDate are whole-second datetimes.
            // onlyActiveDevice is required with default 1, so an insert that omits it stores 1,
            // while one that sends NULL fails. dateFilter and historization are nullable tinyints.
            migrationBuilder.CreateTable(
                name: "youvicache_googledata",
                schema: "youvi",
                columns: table => new
                {
                    googleDataID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    disID = table.Column<int>(nullable: false),
                    unitID = table.Column<int>(nullable: false),
                    factor = table.Column<double>(nullable: false),
                    beginDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    endDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    dateFilter = table.Column<sbyte>(nullable: true),
                    onlyActiveDevice = table.Column<sbyte>(nullable: false, defaultValue: (sbyte)1),
                    historization = table.Column<sbyte>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvicache_googledata", x => x.googleDataID);
                    // FK_GOOGLE_DISID and FK_GOOGLE_UNITID are checked independently, and both
                    // point at youvilog_info.infoID. A row with disID 3 and unitID 9 therefore
                    // needs youvilog_info rows 3 and 9 to exist. Restrict blocks deleting either
                    // of those rows while this row remains.
                    table.ForeignKey(
                        name: "FK_GOOGLE_DISID",
                        column: x => x.disID,
                        principalSchema: "youvi",
                        principalTable: "youvilog_info",
                        principalColumn: "infoID",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_GOOGLE_UNITID",
                        column: x => x.unitID,
                        principalSchema: "youvi",
                        principalTable: "youvilog_info",
                        principalColumn: "infoID",
                        onDelete: ReferentialAction.Restrict);
                });

            // Created without a schema argument, and column for column the same as
            // youvicache_masterdisdiagramm apart from the key name. IsMaster is a tinyint(1)
            // sbyte, IsCalculated and IsCorrected are bools, and IsBackup is a one-character
            // string. Current is decimal(15,3): at most 12 digits before the point and 3 after, so
            // 1.23456 is stored as 1.235.
            migrationBuilder.CreateTable(
                name: "youvicache_masterdiscolumns",
                columns: table => new
                {
                    masterdiscoldiagrammID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    prt_dis_id = table.Column<int>(nullable: false),
                    dev_id = table.Column<int>(nullable: false),
                    IsCalculated = table.Column<bool>(nullable: false),
                    IsCorrected = table.Column<bool>(nullable: false),
                    IsMaster = table.Column<sbyte>(type: "tinyint(1)", nullable: false),
                    IsBackup = table.Column<string>(unicode: false, maxLength: 1, nullable: false),
                    Element = table.Column<string>(unicode: false, maxLength: 41, nullable: false),
                    Type = table.Column<string>(unicode: false, maxLength: 45, nullable: false),
                    Color = table.Column<string>(type: "varchar(16)", unicode: false, maxLength: 16, nullable: true),
                    Current = table.Column<decimal>(type: "decimal(15,3)", nullable: true),
                    Current_unitID = table.Column<int>(nullable: true),
                    OrderNo = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvicache_masterdiscolumns", x => x.masterdiscoldiagrammID);
                    // prt_dis_id must match a youvicache_masterdisbysubdisprops.disID. With
                    // Restrict, deleting that parent while a row here points at it fails, and so
                    // do the masterdisprops deletes that FK6 would otherwise cascade.
                    table.ForeignKey(
                        name: "FK3",
                        column: x => x.prt_dis_id,
                        principalSchema: "youvi",
                        principalTable: "youvicache_masterdisbysubdisprops",
                        principalColumn: "disID",
                        onDelete: ReferentialAction.Restrict);
                });

            // Mirrors youvicache_masterdiscolumns with its own generated key, and FK4 ties
            // prt_dis_id to the same parent table. The same insert and delete rules apply, and
            // NewIndex15 to NewIndex19 repeat NewIndex10 to NewIndex14 on these columns.
            migrationBuilder.CreateTable(
                name: "youvicache_masterdisdiagramm",
                columns: table => new
                {
                    masterdisdiagrammID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    prt_dis_id = table.Column<int>(nullable: false),
                    dev_id = table.Column<int>(nullable: false),
                    IsCalculated = table.Column<bool>(nullable: false),
                    IsCorrected = table.Column<bool>(nullable: false),
                    IsMaster = table.Column<sbyte>(type: "tinyint(1)", nullable: false),
                    IsBackup = table.Column<string>(unicode: false, maxLength: 1, nullable: false),
                    Element = table.Column<string>(unicode: false, maxLength: 41, nullable: false),
                    Type = table.Column<string>(unicode: false, maxLength: 45, nullable: false),
                    Color = table.Column<string>(type: "varchar(16)", unicode: false, maxLength: 16, nullable: true),
                    Current = table.Column<decimal>(type: "decimal(15,3)", nullable: true),
                    Current_unitID = table.Column<int>(nullable: true),
                    OrderNo = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvicache_masterdisdiagramm", x => x.masterdisdiagrammID);
                    table.ForeignKey(
                        name: "FK4",
                        column: x => x.prt_dis_id,
                        principalSchema: "youvi",
                        principalTable: "youvicache_masterdisbysubdisprops",
                        principalColumn: "disID",
                        onDelete: ReferentialAction.Restrict);
                });

            // Holds only prt_dis_id, dev_id and Element for each generated key. dev_id is indexed
            // by NewIndex20 but has no foreign key, so any dev_id value is accepted.
            migrationBuilder.CreateTable(
                name: "youvicache_masterdisgroupedbysubdis",
                columns: table => new
                {
                    masterdisgrpID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    prt_dis_id = table.Column<int>(nullable: false),
                    dev_id = table.Column<int>(nullable: false),
                    Element = table.Column<string>(unicode: false, maxLength: 41, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvicache_masterdisgroupedbysubdis", x => x.masterdisgrpID);
                    table.ForeignKey(
                        name: "FK5",
                        column: x => x.prt_dis_id,
                        principalSchema: "youvi",
                        principalTable: "youvicache_masterdisbysubdisprops",
                        principalColumn: "disID",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each row pairs a disID with a dprProperty of up to 64 characters. No unique
            // constraint covers the pair, so one disID can list the same property twice.
            migrationBuilder.CreateTable(
                name: "youvicache_masterdisprops",
                columns: table => new
                {
                    disPropID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    disID = table.Column<int>(nullable: false),
                    dprProperty = table.Column<string>(type: "varchar(64)", unicode: false, maxLength: 64, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvicache_masterdisprops", x => x.disPropID);
                    // With cascade, deleting a youvicache_masterdisbysubdisprops row removes every
                    // row here with that disID, for example all property rows for disID 42. This
                    // happens only if no masterdiscolumns, masterdisdiagramm or
                    // masterdisgroupedbysubdis row references the same parent, since their
                    // Restrict rules make the whole delete fail.
                    table.ForeignKey(
                        name: "FK6",
                        column: x => x.disID,
                        principalSchema: "youvi",
                        principalTable: "youvicache_masterdisbysubdisprops",
                        principalColumn: "disID",
                        onDelete: ReferentialAction.Cascade);
                });

            // metaId and infoId are nullable, and MySQL does not check a foreign key whose column
            // is NULL. A row may therefore reference neither parent, and only non-null values must
            // exist in youvicache_googledata or youvilog_info_wologreports. frequency is a
            // required tinyint, and usergroup allows 1024 characters.
            migrationBuilder.CreateTable(
                name: "youvicache_periodreporting",
                schema: "youvi",
                columns: table => new
                {
                    periodreportingID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    mpidreport = table.Column<string>(unicode: false, maxLength: 64, nullable: true),
                    frequency = table.Column<sbyte>(nullable: false),
                    usergroup = table.Column<string>(unicode: false, maxLength: 1024, nullable: true),
                    metaId = table.Column<int>(nullable: true),
                    infoId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvicache_periodreporting", x => x.periodreportingID);
                    // While a periodreporting row's infoId names a youvilog_info_wologreports row,
                    // that row cannot be deleted.
                    table.ForeignKey(
                        name: "FK_INFOID",
                        column: x => x.infoId,
                        principalSchema: "youvi",
                        principalTable: "youvilog_info_wologreports",
                        principalColumn: "infoID",
                        onDelete: ReferentialAction.Restrict);
                    // metaId takes its values from youvicache_googledata.googleDataID rather than
                    // from a column called metaId. A googledata row used here cannot be deleted
                    // first.
                    table.ForeignKey(
                        name: "FK_METAID",
                        column: x => x.metaId,
                        principalSchema: "youvi",
                        principalTable: "youvicache_googledata",
                        principalColumn: "googleDataID",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "youvicache_sendbycontent",
                columns: table => new
                {
                    executedAt = table.Column<DateTime>(nullable: false),
                    cubedtimeframeID = table.Column<int>(nullable: true),
                    googleDataID = table.Column<int>(nullable: true),
                    jobLogID = table.Column<int>(nullable: true),
                    timeFrameID = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: true),
                    emailDestination = table.Column<string>(unicode: false, maxLength: 255, nullable: false),
                    ftpDump = table.Column<string>(unicode: false, maxLength: 128, nullable: false),
                    jobId = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    jobType = table.Column<string>(type: "varchar(128)", unicode: false, maxLength: 128, nullable: false),
                    reportState = table.Column<string>(type: "enum('TODO_NEW','START','COMPLETE','ERROR')", nullable: false),
                    emailState = table.Column<string>(type: "enum('TODO_NEW','START','COMPLETE','ERROR')", nullable: false),
                    ftpState = table.Column<string>(type: "enum('TODO_NEW','START','COMPLETE','ERROR')", nullable: false)
                },
                constraints: table =>
                {
                    // All three references are nullable and Restrict. A row may point at any
                    // subset of a cubed timeframe, a googledata row and a wologreports row, and
                    // each parent it names cannot be deleted while the row exists.
                    table.ForeignKey(
                        name: "FK_CUBED_TIMEFRAME",
                        column: x => x.cubedtimeframeID,
                        principalSchema: "youvi",
                        principalTable: "youvicache_cubedtimeframes",
                        principalColumn: "cubedtimeframeID",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_GOOGLE_DATA",
                        column: x => x.googleDataID,
                        principalSchema: "youvi",
                        principalTable: "youvicache_googledata",
                        principalColumn: "googleDataID",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_JOB_LOG",
                        column: x => x.jobLogID,
                        principalSchema: "youvi",
                        principalTable: "youvilog_info_wologreports",
                        principalColumn: "infoID",
                        onDelete: ReferentialAction.Restrict);
                });

            // dbid is FK1's column. InnoDB needs an index on a foreign key column and makes one
            // itself when the table is created. It may drop that implicit index once an explicit
            // one like this can serve the key.
            migrationBuilder.CreateIndex(
                name: "NewIndex1",
                schema: "youvi",
                table: "youvicache_cubedtimeframes",
                column: "dbid");

            // A single-column index on fromDate, separate from the one on isCurrent.
            migrationBuilder.CreateIndex(
                name: "NewIndex2",
                schema: "youvi",
                table: "youvicache_cubedtimeframes",
                column: "fromDate");

            migrationBuilder.CreateIndex(
                name: "NewIndex3",
                schema: "youvi",
                table: "youvicache_cubedtimeframes",
                column: "isCurrent");

            // NewIndex7 and NewIndex9 cover the columns of FK_GOOGLE_DISID and FK_GOOGLE_UNITID,
            // and NewIndex8 covers onlyActiveDevice. Index names here are plain numbers, so a
            // later migration that drops one must use the exact name given.
            migrationBuilder.CreateIndex(
                name: "NewIndex7",
                table: "youvicache_googledata",
                column: "disID");

            migrationBuilder.CreateIndex(
                name: "NewIndex8",
                table: "youvicache_googledata",
                column: "onlyActiveDevice");

            migrationBuilder.CreateIndex(
                name: "NewIndex9",
                table: "youvicache_googledata",
                column: "unitID");

            // Five single-column indexes on youvicache_masterdiscolumns: IsBackup, IsCalculated,
            // IsCorrected, IsMaster and prt_dis_id, which is FK3's column. Each one adds work to
            // every insert and update on the table.
            migrationBuilder.CreateIndex(
                name: "NewIndex10",
                table: "youvicache_masterdiscolumns",
                column: "IsBackup");

            migrationBuilder.CreateIndex(
                name: "NewIndex11",
                table: "youvicache_masterdiscolumns",
                column: "IsCalculated");

            migrationBuilder.CreateIndex(
                name: "NewIndex12",
                table: "youvicache_masterdiscolumns",
                column: "IsCorrected");

            migrationBuilder.CreateIndex(
                name: "NewIndex13",
                table: "youvicache_masterdiscolumns",
                column: "IsMaster");

            migrationBuilder.CreateIndex(
                name: "NewIndex14",
                table: "youvicache_masterdiscolumns",
                column: "prt_dis_id");

            // NewIndex15 to NewIndex19 index the same five columns on
            // youvicache_masterdisdiagramm, prt_dis_id being FK4's column there.
            migrationBuilder.CreateIndex(
                name: "NewIndex15",
                table: "youvicache_masterdisdiagramm",
                column: "IsBackup");

            migrationBuilder.CreateIndex(
                name: "NewIndex16",
                table: "youvicache_masterdisdiagramm",
                column: "IsCalculated");

            migrationBuilder.CreateIndex(
                name: "NewIndex17",
                table: "youvicache_masterdisdiagramm",
                column: "IsCorrected");

            migrationBuilder.CreateIndex(
                name: "NewIndex18",
                table: "youvicache_masterdisdiagramm",
                column: "IsMaster");

            migrationBuilder.CreateIndex(
                name: "NewIndex19",
                table: "youvicache_masterdisdiagramm",
                column: "prt_dis_id");

            // NewIndex20 indexes dev_id, which has no foreign key, and NewIndex21 indexes
            // prt_dis_id, FK5's column.
            migrationBuilder.CreateIndex(
                name: "NewIndex20",
                table: "youvicache_masterdisgroupedbysubdis",
                column: "dev_id");

            migrationBuilder.CreateIndex(
                name: "NewIndex21",
                table: "youvicache_masterdisgroupedbysubdis",
                column: "prt_dis_id");

            // The index named only NewIndex covers disID, FK6's column, which the cascade from
            // youvicache_masterdisbysubdisprops searches when a parent row is deleted.
            migrationBuilder.CreateIndex(
                name: "NewIndex",
                table: "youvicache_masterdisprops",
                column: "disID");

            // NewIndex4 and NewIndex5 cover infoId and metaId, the columns of FK_INFOID and
            // FK_METAID.
            migrationBuilder.CreateIndex(
                name: "NewIndex4",
                table: "youvicache_periodreporting",
                column: "infoId");

            migrationBuilder.CreateIndex(
                name: "NewIndex5",
                table: "youvicache_periodreporting",
                column: "metaId");

            // These four indexes are named after their columns. cubedtimeframeID, googleDataID and
            // jobLogID carry foreign keys, while timeFrameID does not.
            migrationBuilder.CreateIndex(
                name: "cubedTimeframeID",
                schema: "youvi",
                table: "youvicache_sendbycontent",
                column: "cubedtimeframeID");

            migrationBuilder.CreateIndex(
                name: "googleDataID",
                schema: "youvi",
                table: "youvicache_sendbycontent",
                column: "googleDataID");

            migrationBuilder.CreateIndex(
                name: "jobLogID",
                schema: "youvi",
                table: "youvicache_sendbycontent",
                column: "jobLogID");

            migrationBuilder.CreateIndex(
                name: "timeFrameID",
                schema: "youvi",
                table: "youvicache_sendbycontent",
                column: "timeFrameID");

            // Three single-column indexes on table youvivirtual, with names carrying a
            // SUBSTITUTUBYDISPROP prefix. The third name ends in subDivType while its column is
            // DivType, so a later migration must drop it by that exact name.
            migrationBuilder.CreateIndex(
                name: "NewIndex_SUBSTITUTUBYDISPROP_dprProperty",
                schema: "youvi",
                table: "youvivirtual",
                column: "dprProperty");

            migrationBuilder.CreateIndex(
                name: "NewIndex_SUBSTITUTUBYDISPROP_dprValue",
                schema: "youvi",
                table: "youvivirtual",
                column: "dprValue");

            migrationBuilder.CreateIndex(
                name: "NewIndex_SUBSTITUTUBYDISPROP_subDivType",
                schema: "youvi",
                table: "youvivirtual",
                column: "DivType");

            // Recomputes metapropstatusflag on every update from isBackup and IsPreferred, so a
            // value written straight to the flag is replaced. STRCMP returns 0 for equal strings,
            // so IF(STRCMP(x,'2'),a,b) picks b when x is '2'. Traced: isBackup '2' gives 0+4+8 =
            // 12. isBackup '0' with IsPreferred '1' gives 0+2+0 = 2. isBackup '1' with IsPreferred
            // '0' gives 1+0+0 = 1. The third term adds 8 exactly when the second is 4.
            migrationBuilder.Sql(@"CREATE TRIGGER `tgr_youvicache_mddbspt_bu_b00` BEFORE UPDATE ON `youvicache_masterdisbysubdisprops` FOR EACH ROW SET NEW.metapropstatusflag =
IF(STRCMP(NEW.isBackup,'2'),IF(STRCMP(NEW.IsPreferred,'1'),1,0),0)+
IF(STRCMP(NEW.isBackup,'2'),IF(STRCMP(NEW.IsPreferred,'1'),0,2),4)+
IF(IF(STRCMP(NEW.isBackup,'2'),IF(STRCMP(NEW.IsPreferred,'1'),0,2),4)=4,8,0)");
            // Applies the same formula before each insert, so the flag comes from the enum values
            // before the row is stored. MySQL fires several BEFORE INSERT triggers on one table in
            // the order they were created, so this one runs first, then phase1_int, then
            // phase2_ext.
            migrationBuilder.Sql(@"CREATE TRIGGER `tgr_youvicache_mddbspt_bi_allphase` BEFORE INSERT ON `youvicache_masterdisbysubdisprops` FOR EACH ROW SET NEW.metapropstatusflag =
IF(STRCMP(NEW.isBackup,'2'),IF(STRCMP(NEW.IsPreferred,'1'),1,0),0)+
IF(STRCMP(NEW.isBackup,'2'),IF(STRCMP(NEW.IsPreferred,'1'),0,2),4)+
IF(IF(STRCMP(NEW.isBackup,'2'),IF(STRCMP(NEW.IsPreferred,'1'),0,2),4)=4,8,0)");
            // Runs second. @IGNORE is a session user variable: unset, it is NULL and the IF body
            // is skipped. When it is truthy, the assignment writes the flag back unchanged, so
            // either way the flag keeps the value the allphase trigger set.
            migrationBuilder.Sql(@"CREATE TRIGGER `tgr_youvicache_mddbspt_bi_phase1_int` BEFORE INSERT ON `youvicache_masterdisbysubdisprops` FOR EACH ROW IF @IGNORE THEN SET NEW.metapropstatusflag = NEW.metapropstatusflag; END IF");
            // Runs last and applies the allphase formula once more, so the stored flag on insert
            // is always that formula's result. For example, a row inserted with isBackup '2' is
            // stored with flag 12 whatever the caller supplied.
            migrationBuilder.Sql(@"CREATE TRIGGER `tgr_youvicache_mddbspt_bi_phase2_ext` BEFORE INSERT ON `youvicache_masterdisbysubdisprops` FOR EACH ROW SET NEW.metapropstatusflag =
IF(STRCMP(NEW.isBackup,'2'),IF(STRCMP(NEW.IsPreferred,'1'),1,0),0)+
IF(STRCMP(NEW.isBackup,'2'),IF(STRCMP(NEW.IsPreferred,'1'),0,2),4)+
IF(IF(STRCMP(NEW.isBackup,'2'),IF(STRCMP(NEW.IsPreferred,'1'),0,2),4)=4,8,0)");
        }

        /// <summary>
        /// Drops every table Up created, children before parents. MySQL refuses to drop a table
        /// that another table still references through a foreign key, so moving a parent's drop
        /// ahead of its children makes the revert fail partway. Indexes and foreign keys go away
        /// with their tables, so Down needs no separate DropIndex or DropForeignKey calls.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The first sixteen drops, through youvicache_hourselfdifference, are tables that
            // neither hold nor receive a foreign key in Up, so their order among themselves does
            // not matter.
            migrationBuilder.DropTable(
                name: "dashboardtemplates",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "elementtemplates",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "frametemplates",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "historytablename",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvi_columnmultiplers",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvi_datasigns",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvi_objecttypes",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvi_siclasses",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvi_siprefixes",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvi_unitconversion",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvicache_5mindownsample",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvicache_60mindownsample",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvicache_dayfirsttemp",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvicache_daylasttemp",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvicache_hourbalanced",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvicache_hourselfdifference",
                schema: "youvi");

            // The four tables that reference youvicache_masterdisbysubdisprops through FK3 to FK6
            // are dropped here, well before their parent near the end. Like their creation, these
            // drops name no schema.
            migrationBuilder.DropTable(
                name: "youvicache_masterdiscolumns");

            migrationBuilder.DropTable(
                name: "youvicache_masterdisdiagramm");

            migrationBuilder.DropTable(
                name: "youvicache_masterdisgroupedbysubdis");

            migrationBuilder.DropTable(
                name: "youvicache_masterdisprops");

            // youvicache_periodreporting references youvilog_info_wologreports and
            // youvicache_googledata. youvicache_sendbycontent references those two plus
            // youvicache_cubedtimeframes. Both must go before any of those three parents.
            migrationBuilder.DropTable(
                name: "youvicache_periodreporting",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvicache_sendbycontent",
                schema: "youvi");

            // Holds no foreign key and is referenced by none, so its place in the order is free.
            migrationBuilder.DropTable(
                name: "youvicache_substitutubydisprop");

            migrationBuilder.DropTable(
                name: "youvilog_changes",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvilog_filetransfer",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvilog_info_exclude",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvilog_info_wologapi",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvilog_info_wologlive",
                schema: "youvi");

            // Dropped only after youvicache_periodreporting and youvicache_sendbycontent, the two
            // tables with foreign keys to it.
            migrationBuilder.DropTable(
                name: "youvilog_info_wologreports",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvilog_info_wologservice",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvilog_statemachines",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvilog_udpapi",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvilog_usersecurity_access",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvilog_usersecurity_changes",
                schema: "youvi");

            // No schema argument, matching how this table was created in Up. It references
            // youvilog_info, so it must be dropped before that table.
            migrationBuilder.DropTable(
                name: "youvicache_countjobsbylogat");

            migrationBuilder.DropTable(
                name: "youvivirtual_7777",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "youvivirtual_7778",
                schema: "youvi");

            migrationBuilder.DropTable(
                name: "virtual",
                schema: "youvi");

            // Comes after youvicache_sendbycontent, which references it. Its own FK1 points at
            // youvi_wologservice, so it must also precede that table.
            migrationBuilder.DropTable(
                name: "youvicache_cubedtimeframes",
                schema: "youvi");

            // References youvilog_info twice and is referenced by youvicache_periodreporting and
            // youvicache_sendbycontent, which are already gone. It must sit between them and
            // youvilog_info.
            migrationBuilder.DropTable(
                name: "youvicache_googledata",
                schema: "youvi");

            // Its four child tables are already dropped. Dropping a MySQL table also drops the
            // triggers defined on it, so the four triggers created at the end of Up need no
            // separate DROP TRIGGER.
            migrationBuilder.DropTable(
                name: "youvicache_masterdisbysubdisprops");

            // Neither holds nor receives a foreign key, so it could be dropped anywhere in the
            // sequence.
            migrationBuilder.DropTable(
                name: "virtual_4444",
                schema: "youvi");

            // youvicache_cubedtimeframes, the only table pointing at it through FK1, is dropped
            // earlier.
            migrationBuilder.DropTable(
                name: "youvi_wologservice",
                schema: "youvi");

            // Dropped last because youvicache_countjobsbylogat and youvicache_googledata hold
            // foreign keys to it, and both are removed above.
            migrationBuilder.DropTable(
                name: "youvilog_info",
                schema: "youvi");
        }
    }
}
