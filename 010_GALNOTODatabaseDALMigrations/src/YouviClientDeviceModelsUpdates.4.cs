/*
 * Extends the device schema of the YouviEntities context. Up adds three nullable columns to
 * YV_Device, creates eight lookup and configuration tables, indexes them and seeds the plugin type
 * table with five rows. Down reverses this by dropping the new tables, the gateway index and the
 * three columns. Entity Framework runs Up when the database moves forward past this migration and
 * Down when it moves back below it, so each step in Up has a counterpart in Down. Only
 * YV_DeviceSubType carries a foreign key, to YV_PanelTemplate, and that relation fixes the order
 * in which tables are created and removed.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210126143136_YouviClientDeviceModelsUpdates")]
    public partial class YouviClientDeviceModelsUpdates : Migration
    {
        /// <summary>
        /// Builds the schema in three phases: column additions and table creation first, then
        /// indexes, then seed data, because the indexes and the inserts need their tables to exist
        /// already.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing YV_Device rows stay valid and simply hold NULL here; the same
            // holds for GatewayId and IP below.
            migrationBuilder.AddColumn<int>(
                name: "ArtikelId",
                table: "YV_Device",
                type: "int unsigned",
                nullable: true);

            // This column is only indexed below and gets no foreign key, so the database does not
            // check that a value matches a row in YV_Gateways.
            migrationBuilder.AddColumn<int>(
                name: "GatewayId",
                table: "YV_Device",
                type: "int unsigned",
                nullable: true);

            // IP holds at most 45 characters, enough for the text form of IPv4 and IPv6 addresses.
            migrationBuilder.AddColumn<string>(
                name: "IP",
                table: "YV_Device",
                type: "nvarchar(45)",
                maxLength: 45,
                nullable: true);

            // Article keys come from MySQL's auto-increment. Name is required and holds at most 30
            // characters, and the unique index below rejects a second article with the same name.
            migrationBuilder.CreateTable(
                name: "YV_Articles",
                columns: table => new
                {
                    ArticleId = table.Column<int>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: false),
                    Description = table.Column<string>(type: "nvarchar(90)", maxLength: 90, nullable: true),
                    HandlingPluginId = table.Column<int>(type: "int unsigned", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Articles", x => x.ArticleId);
                },
                comment: "Artikelbezeichnung verschiedener Geräte");

            // IpAddress is required binary data, while IpFamily, the description, the default flag
            // and BusTypeId may stay NULL.
            migrationBuilder.CreateTable(
                name: "YV_Gateways",
                columns: table => new
                {
                    GatewayId = table.Column<long>(type: "bigint unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IpAddress = table.Column<byte[]>(type: "bit varying(16)", nullable: false),
                    IpFamily = table.Column<byte>(type: "tinyint unsigned", nullable: true),
                    GatewayDescription = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    DefaultGateway = table.Column<bool>(type: "bit", nullable: true),
                    BusTypeId = table.Column<int>(type: "int unsigned", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Gateways", x => x.GatewayId);
                });

            // The Guid key has no value generation strategy, so every insert must supply
            // HandlingPluginGuid itself; ClassIdentifier is required and takes up to 255
            // characters.
            migrationBuilder.CreateTable(
                name: "YV_HandlingPlugin",
                columns: table => new
                {
                    HandlingPluginGuid = table.Column<Guid>(nullable: false),
                    Name = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: false),
                    HandlingPluginPath = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: true),
                    ClassIdentifier = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    HandlingPluginTypeId = table.Column<int>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HandlingPlugin", x => x.HandlingPluginGuid);
                },
                comment: "Bezeichnung Geräte-Handling-Plugins");

            // The key column is auto-increment, yet the seed rows at the end of Up insert explicit
            // ids. MySQL accepts explicit values there and moves its counter past the largest one,
            // so after the row with id 100 the next generated id is 101.
            migrationBuilder.CreateTable(
                name: "YV_HandlingPluginTypes",
                columns: table => new
                {
                    HandlingPluginTypeId = table.Column<int>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    Status = table.Column<int>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HandlingPluginTypes", x => x.HandlingPluginTypeId);
                },
                comment: "Bezeichnung Geräte-Handling-Plugin-Typen");

            // Created before YV_DeviceSubType because that table's foreign key points at
            // PanelTemplateGuid. The default makes IsVisuTemplate true for rows inserted without
            // that column, and NewDesign is a required binary column with no explicit type, so the
            // provider's default byte-array mapping applies.
            migrationBuilder.CreateTable(
                name: "YV_PanelTemplate",
                columns: table => new
                {
                    PanelTemplateGuid = table.Column<Guid>(nullable: false),
                    Name = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    NewDesign = table.Column<byte[]>(nullable: false),
                    IsVisuTemplate = table.Column<bool>(nullable: false, defaultValue: true),
                    Version = table.Column<int>(type: "int unsigned", nullable: false, comment: "Die Template-Version muss immer hier gespeichert werden."),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PanelTemplate", x => x.PanelTemplateGuid);
                });

            // The comment string is stored as the database table comment, exactly as written.
            migrationBuilder.CreateTable(
                name: "YV_TargetTypeCategory",
                columns: table => new
                {
                    TargettypeCategoryId = table.Column<int>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Category = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_targettype_category", x => x.TargettypeCategoryId);
                },
                comment: "0	(null) 	Anlage/Aspekt/Eigenschaft noch nicht eindeutig, 1 Licht, 2 Jaslo");

            // With decimal(38,35), 35 of the 38 digits lie after the point and leave three before
            // it. For example, 999.5 fits in MinValue, MaxValue or StepValue, while 1000 does not
            // fit.
            migrationBuilder.CreateTable(
                name: "YV_TargetValueTypeConfig",
                columns: table => new
                {
                    TargetValueTypeConfigId = table.Column<int>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TargetTypeId = table.Column<int>(type: "int unsigned", nullable: true),
                    KnxValueType = table.Column<int>(type: "int unsigned", nullable: true),
                    KnxAddtionalKey = table.Column<int>(type: "int unsigned", nullable: true),
                    Key = table.Column<int>(type: "int unsigned", nullable: true),
                    MinValue = table.Column<decimal>(type: "decimal(38,35)", nullable: true),
                    MaxValue = table.Column<decimal>(type: "decimal(38,35)", nullable: true),
                    StepValue = table.Column<decimal>(type: "decimal(38,35)", nullable: true),
                    MinFormatFunction = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    MaxFormatFunction = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TargetValueTypeConfig", x => x.TargetValueTypeConfigId);
                },
                comment: "Die Grenzwerte des Gerätes laut Mapping-Tabelle (Min bzw. Max)");

            // Only TemplateGuid is bound by a foreign key; DeviceTypeId and HandlingPluginGuid are
            // plain nullable columns.
            migrationBuilder.CreateTable(
                name: "YV_DeviceSubType",
                columns: table => new
                {
                    DeviceSubTypeId = table.Column<int>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceTypeId = table.Column<int>(type: "int unsigned", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    HandlingPluginGuid = table.Column<Guid>(nullable: true),
                    TemplateGuid = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceSubType", x => x.DeviceSubTypeId);
                    // Restrict makes the database refuse to delete a YV_PanelTemplate row while
                    // any YV_DeviceSubType row still names it in TemplateGuid; a NULL TemplateGuid
                    // references nothing.
                    table.ForeignKey(
                        name: "FK_DeviceSubType_PanelTemplate_TemplateGuid",
                        column: x => x.TemplateGuid,
                        principalTable: "YV_PanelTemplate",
                        principalColumn: "PanelTemplateGuid",
                        onDelete: ReferentialAction.Restrict);
                },
                comment: "Untergruppen Geräte analog KNX-Katalog");

            // Lets lookups of devices by gateway use an index; Down must drop this index before
            // the GatewayId column goes.
            migrationBuilder.CreateIndex(
                name: "fk_gatedevice_idx",
                table: "YV_Device",
                column: "GatewayId");

            // Enforces one article per name: an insert or update that repeats an existing Name
            // fails.
            migrationBuilder.CreateIndex(
                name: "ArticleName_UNIQUE",
                table: "YV_Articles",
                column: "Name",
                unique: true);

            // Indexes HandlingPluginId for lookups of articles by plugin.
            migrationBuilder.CreateIndex(
                name: "fk_descriptionarticle_idx",
                table: "YV_Articles",
                column: "HandlingPluginId");

            migrationBuilder.CreateIndex(
                name: "HandlingPlugin_HandlingPluginTypeId_idx",
                table: "YV_HandlingPlugin",
                column: "HandlingPluginTypeId");

            // Gives the foreign key column TemplateGuid an index named like the constraint, since
            // InnoDB needs an index on foreign key columns.
            migrationBuilder.CreateIndex(
                name: "FK_DeviceSubType_PanelTemplate_TemplateGuid",
                table: "YV_DeviceSubType",
                column: "TemplateGuid");

            // Adds a named index on the key column of YV_TargetTypeCategory.
            migrationBuilder.CreateIndex(
                name: "fk_target_categoryId_idx",
                table: "YV_TargetTypeCategory",
                column: "TargettypeCategoryId");

            // Seeds fixed ids so these rows have known keys 1 to 4 and 100; running the same
            // inserts again on a table that already holds them would fail on the primary key.
            migrationBuilder.Sql(@"INSERT INTO YV_HandlingPluginTypes (HandlingPluginTypeId, Description, Status) VALUES (1, 'Lichtsteuerung', 1);");
            migrationBuilder.Sql(@"INSERT INTO YV_HandlingPluginTypes (HandlingPluginTypeId, Description, Status) VALUES (2, 'Ausgang', 1);");
            migrationBuilder.Sql(@"INSERT INTO YV_HandlingPluginTypes (HandlingPluginTypeId, Description, Status) VALUES (3, 'Eingang', 1);");
            migrationBuilder.Sql(@"INSERT INTO YV_HandlingPluginTypes (HandlingPluginTypeId, Description, Status) VALUES (4, 'IP-Kamera', 1);");
            migrationBuilder.Sql(@"INSERT INTO YV_HandlingPluginTypes (HandlingPluginTypeId, Description, Status) VALUES (100, 'unsupported', 1);");            
        }

        /// <summary>
        /// Undoes Up. Dropping a table also removes its indexes and, for YV_HandlingPluginTypes,
        /// the seeded rows, so those need no separate step.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "YV_Articles");

            migrationBuilder.DropTable(
                name: "YV_Gateways");

            migrationBuilder.DropTable(
                name: "YV_HandlingPlugin");

            migrationBuilder.DropTable(
                name: "YV_HandlingPluginTypes");

            // Dropped before YV_PanelTemplate, which goes last, because its foreign key would
            // block dropping the referenced table first.
            migrationBuilder.DropTable(
                name: "YV_DeviceSubType");

            migrationBuilder.DropTable(
                name: "YV_TargetTypeCategory");

            migrationBuilder.DropTable(
                name: "YV_TargetValueTypeConfig");

            // The index on GatewayId is removed before the column itself is dropped.
            migrationBuilder.DropIndex(
                name: "fk_gatedevice_idx",
                table: "YV_Device");

            migrationBuilder.DropColumn(
                name: "ArtikelId",
                table: "YV_Device");

            migrationBuilder.DropColumn(
                name: "GatewayId",
                table: "YV_Device");

            migrationBuilder.DropColumn(
                name: "IP",
                table: "YV_Device");

            // Dropped last, once no YV_DeviceSubType foreign key refers to it.
            migrationBuilder.DropTable(
                name: "YV_PanelTemplate");
        }
    }
}
