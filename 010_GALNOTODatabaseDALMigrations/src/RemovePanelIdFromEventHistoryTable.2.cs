/*
 * Defines an EF Core migration for MySQL through the Pomelo provider. Up creates eleven tables,
 * each with a primary key, and then fourteen secondary indexes on them. Down drops the same eleven
 * tables again, so Up followed by Down returns the schema to its earlier state, provided no later
 * migration has changed these tables in between. Every CreateTable runs before any CreateIndex,
 * because each index statement needs its table to exist. No foreign keys are declared anywhere
 * here, so the tables do not depend on each other's creation or drop order.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RemovePanelIdFromEventHistoryTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates devicetype with an auto-increment Id. The IdentityColumn annotation makes
            // Pomelo emit AUTO_INCREMENT, so inserts leave Id unset and MySQL assigns the next
            // value. Name is required, and the unique index added further down also stops two rows
            // from sharing a Name. The audit columns CreateTime, ModifyTime, CreateId and ModifyId
            // are all nullable, so rows can be inserted without them. The datetime(6) columns keep
            // microsecond precision.
            migrationBuilder.CreateTable(
                name: "devicetype",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    MaximumInstances = table.Column<int>(type: "int(11)", nullable: true),
                    InstanceType = table.Column<int>(type: "int(11)", nullable: true),
                    Icon = table.Column<byte[]>(type: "blob(16MB)", nullable: false),
                    IconPressed = table.Column<byte[]>(type: "blob(16MB)", nullable: false),
                    IsExtension = table.Column<bool>(type: "bool", nullable: false),
                    Enabled = table.Column<byte>(type: "tinyint(4)", nullable: true, defaultValueSql: "'1'"),
                    IsAddonModule = table.Column<bool>(type: "bool", nullable: false),
                    Shortname = table.Column<string>(type: "varchar(2)", maxLength: 2, nullable: true),
                    CreateTime = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    ModifyTime = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    CreateId = table.Column<int>(type: "int(11)", nullable: true),
                    ModifyId = table.Column<int>(type: "int(11)", nullable: true),
                    SortOrder = table.Column<int>(type: "int(11)", nullable: true, defaultValueSql: "'0'"),
                    PanelId = table.Column<int>(type: "int(11)", nullable: true),
                    GroupId = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // Single-column primary key on the identity column. Pomelo requires an
                    // AUTO_INCREMENT column to be part of a key, which this constraint satisfies.
                    table.PrimaryKey("PK_devicetype", x => x.Id);
                });

            // Creates eib_devices. Every column is non-nullable and none has a default, so each
            // insert must supply all thirteen non-key values or MySQL rejects the row in strict
            // mode.
            migrationBuilder.CreateTable(
                name: "eib_devices",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Group = table.Column<string>(type: "varchar(210)", maxLength: 210, nullable: false),
                    Address = table.Column<int>(type: "int(11)", nullable: false),
                    Type = table.Column<int>(type: "int(11)", nullable: false),
                    Interface = table.Column<int>(type: "int(11)", nullable: false),
                    Status = table.Column<int>(type: "int(11)", nullable: false),
                    Reference = table.Column<double>(type: "double", nullable: false),
                    Toleranz = table.Column<double>(type: "double", nullable: false),
                    ModifyId = table.Column<int>(type: "int(11)", nullable: false),
                    ConnValue = table.Column<int>(type: "int(11)", nullable: false),
                    ReceiveUpdateableValue = table.Column<int>(type: "int(11)", nullable: false),
                    Datatype = table.Column<int>(type: "int(11)", nullable: false),
                    Bezeichner = table.Column<int>(type: "int(11)", nullable: false),
                    ShowInBrowserValue = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the AUTO_INCREMENT Id. No secondary index is created for
                    // eib_devices, so queries filtering on Address, Type or Group scan the table.
                    table.PrimaryKey("PK_eib_devices", x => x.Id);
                });

            // Creates loclist. LocListFileName and LocListLangId are the only required columns
            // besides the key. LocListLangId later receives a non-unique index, so many rows may
            // share a language id.
            migrationBuilder.CreateTable(
                name: "loclist",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LocListName = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    Description = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: true),
                    LocListFileName = table.Column<string>(type: "varchar(110)", maxLength: 110, nullable: false),
                    LocListLangId = table.Column<int>(type: "int(11)", nullable: false),
                    MainElementId = table.Column<int>(type: "int(11)", nullable: true),
                    SystemLocListFile = table.Column<bool>(type: "bit(1)", nullable: true, defaultValueSql: "''")
                },
                constraints: table =>
                {
                    // Primary key on the identity Id. The LocListLangId index comes later, after
                    // all tables exist.
                    table.PrimaryKey("PK_loclist", x => x.Id);
                });

            // Creates shlgroupmembers as a link table with no identity column. Each row is
            // identified by its pair of ids rather than a generated key, so the caller must supply
            // both ids on insert.
            migrationBuilder.CreateTable(
                name: "shlgroupmembers",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    ShlGroupHasMemberId = table.Column<int>(type: "int(11)", nullable: false),
                    SortOrder = table.Column<int>(type: "int(11)", nullable: true),
                    IsRootDevice = table.Column<bool>(type: "bit(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Composite primary key. A given (ShlDeviceId, ShlGroupHasMemberId) pair can
                    // appear only once, and inserting the same pair again fails. The key index
                    // leads with ShlDeviceId, so lookups by ShlGroupHasMemberId alone cannot use
                    // it. That is why a separate index on that column is created below.
                    table.PrimaryKey("PK_shlgroupmembers", x => new { x.ShlDeviceId, x.ShlGroupHasMemberId });
                });

            // Creates simplemessage. StringTableTagName is required and gets a non-unique index
            // below, so duplicate tag names are allowed.
            migrationBuilder.CreateTable(
                name: "simplemessage",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Message = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: true),
                    OutRing = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: true),
                    StringTableTagId = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    StringTableTagName = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    Element_Id = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on the identity Id.
                    table.PrimaryKey("PK_simplemessage", x => x.Id);
                });

            // Creates timeswitchprogram. Unlike the other tables with audit columns, CreateTime,
            // ModifyTime, CreateId and ModifyId are non-nullable here and have no defaults, so
            // every insert must set them.
            migrationBuilder.CreateTable(
                name: "timeswitchprogram",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Address = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit(1)", nullable: false),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    CreateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    ModifyTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    CreateId = table.Column<int>(type: "int(11)", nullable: false),
                    ModifyId = table.Column<int>(type: "int(11)", nullable: false),
                    InternalInformation = table.Column<string>(type: "text", maxLength: 500, nullable: true),
                    GroupFk = table.Column<int>(type: "int(11)", nullable: false),
                    IsEnabled = table.Column<bool>(type: "bit(1)", nullable: false),
                    AlarmGroupFk = table.Column<int>(type: "int(11)", nullable: false),
                    SecondAlarmGroupFk = table.Column<int>(type: "int(11)", nullable: true),
                    IsManualActivation = table.Column<bool>(type: "bit(1)", nullable: false),
                    IsManualActive = table.Column<bool>(type: "bit(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the identity Id. AlarmGroupFk is indexed below; GroupFk and
                    // SecondAlarmGroupFk are not, and no foreign key constraint backs any of the
                    // three.
                    table.PrimaryKey("PK_timeswitchprogram", x => x.Id);
                });

            // Creates touchpanel, the widest table in this migration. Most string columns are
            // nullable; Gui is the only required string. Background is a nullable longblob, so
            // rows without an image store NULL rather than an empty blob.
            migrationBuilder.CreateTable(
                name: "touchpanel",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    IdPanel = table.Column<int>(type: "int(11)", nullable: false),
                    Ip = table.Column<string>(type: "varchar(48)", maxLength: 48, nullable: true),
                    Name = table.Column<string>(type: "varchar(49)", maxLength: 49, nullable: true),
                    Room = table.Column<string>(type: "varchar(49)", maxLength: 49, nullable: true),
                    Width = table.Column<int>(type: "int(11)", nullable: false),
                    Height = table.Column<int>(type: "int(11)", nullable: false),
                    Macaddress = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    SmartPedia = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    SmartMedia = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    AuthToken = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: true),
                    Gui = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    UnlockCode = table.Column<string>(type: "varchar(99)", maxLength: 99, nullable: true),
                    Serial = table.Column<string>(type: "varchar(49)", maxLength: 49, nullable: true),
                    PeakUiVersion = table.Column<string>(type: "varchar(49)", maxLength: 49, nullable: true),
                    UserDaemonVersion = table.Column<string>(type: "varchar(49)", maxLength: 49, nullable: true),
                    KnxApp = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    BaseAddress = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: true),
                    PrivateKey = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    PublicKey = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    BssID = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    LockOrientation = table.Column<bool>(type: "bit(1)", nullable: true, defaultValueSql: "''"),
                    Vertical = table.Column<bool>(type: "bit(1)", nullable: true, defaultValueSql: "''"),
                    DefaultPanel = table.Column<bool>(type: "bit(1)", nullable: false),
                    PanelInformationPage = table.Column<bool>(type: "bit(1)", nullable: false),
                    Expanded = table.Column<byte>(type: "tinyint(3) unsigned", nullable: false),
                    AllelementsVisible = table.Column<bool>(type: "bit(1)", nullable: false),
                    DefaultShowTimeSeconds = table.Column<int>(type: "int(11)", nullable: true),
                    PersonId = table.Column<int>(type: "int(11)", nullable: false),
                    IsHub = table.Column<bool>(type: "bit(1)", nullable: false),
                    KeepAlive = table.Column<bool>(type: "bit(1)", nullable: false),
                    LastUpdate = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    UserId = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: true),
                    BindingErrorsFlag = table.Column<bool>(type: "bit(1)", nullable: false),
                    EssentialDaemonsRunning = table.Column<bool>(type: "bit(1)", nullable: false),
                    UpdateRunning = table.Column<bool>(type: "bit(1)", nullable: false),
                    ReceivesIoBrokerMessages = table.Column<bool>(type: "bit(1)", nullable: true, defaultValueSql: "''"),
                    ReceivesMqttMessages = table.Column<bool>(type: "bit(1)", nullable: true, defaultValueSql: "''"),
                    Background = table.Column<byte[]>(type: "longblob", nullable: true),
                    CreateTime = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    ModifyTime = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    CreateId = table.Column<int>(type: "int(11)", nullable: true),
                    ModifyId = table.Column<int>(type: "int(11)", nullable: true),
                    GroupId = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on the identity Id. The table also receives a unique index on
                    // BssID and a plain index on IdPanel further down.
                    table.PrimaryKey("PK_touchpanel", x => x.Id);
                });

            // Creates treefoldergroupelements. TagName, Flag and Deleted are required. ElementId
            // and TreeFolderGroupId are nullable and each is indexed below, so rows without either
            // link still fit the table.
            migrationBuilder.CreateTable(
                name: "treefoldergroupelements",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ElementId = table.Column<int>(type: "int(11)", nullable: true),
                    TagName = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false),
                    Element = table.Column<string>(type: "varchar(49)", maxLength: 49, nullable: true),
                    Flag = table.Column<int>(type: "int(11)", nullable: false),
                    Deleted = table.Column<int>(type: "int(11)", nullable: false),
                    CreateTime = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    ModifyTime = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    CreateId = table.Column<int>(type: "int(11)", nullable: true),
                    ModifyId = table.Column<int>(type: "int(11)", nullable: true),
                    TreeFolderGroupId = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on the identity Id.
                    table.PrimaryKey("PK_treefoldergroupelements", x => x.Id);
                });

            // Creates autodiscover. All six data columns are non-nullable with no defaults, so
            // inserts must provide each one. Service later gets a non-unique index.
            migrationBuilder.CreateTable(
                name: "autodiscover",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Service = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false),
                    Hostname = table.Column<string>(type: "varchar(181)", maxLength: 181, nullable: false),
                    Hw = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false),
                    Txt = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false),
                    Protocol = table.Column<int>(type: "int(11)", nullable: false),
                    Port = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the identity Id.
                    table.PrimaryKey("PK_autodiscover", x => x.Id);
                });

            // Creates discovery. Address, Clients and Protocol are all required. Protocol is a
            // varchar here, whereas autodiscover stores Protocol as an int.
            migrationBuilder.CreateTable(
                name: "discovery",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Address = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                    Clients = table.Column<int>(type: "int(11)", nullable: false),
                    Protocol = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the identity Id.
                    table.PrimaryKey("PK_discovery", x => x.Id);
                });

            // Creates discoveryprotocols. Every column except Description is non-nullable with no
            // default, so inserts must fill them all. Column names keep the mixed casing and
            // underscores shown, and queries must use them exactly.
            migrationBuilder.CreateTable(
                name: "discoveryprotocols",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false),
                    Description = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: true),
                    Icon = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false),
                    Enabled = table.Column<int>(type: "int(11)", nullable: false),
                    Reconnect_DelaySeconds = table.Column<int>(type: "int(11)", nullable: false),
                    Max_Rreconnects = table.Column<int>(type: "int(11)", nullable: false),
                    Payloadlimit = table.Column<int>(type: "int(11)", nullable: false),
                    request_interval = table.Column<int>(type: "int(11)", nullable: false),
                    wait_after_response = table.Column<int>(type: "int(11)", nullable: false),
                    timeout_connect_seconds = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the identity Id.
                    table.PrimaryKey("PK_discoveryprotocols", x => x.Id);
                });

            // Non-unique index using EF Core's conventional IX_table_column name. The secondary
            // indexes start here, after all eleven CreateTable calls, so each target table already
            // exists.
            migrationBuilder.CreateIndex(
                name: "IX_devicetype_MaximumInstances",
                table: "devicetype",
                column: "MaximumInstances");

            // Unique index with the explicit name Name. A second devicetype row with an existing
            // Name fails on insert. Index names in MySQL are scoped per table, so this name does
            // not collide with Name_INDEX on discoveryprotocols.
            migrationBuilder.CreateIndex(
                name: "Name",
                table: "devicetype",
                column: "Name",
                unique: true);

            // Non-unique index speeding up lookups of loclist rows by language id.
            migrationBuilder.CreateIndex(
                name: "IX_loclist_LocListLangId",
                table: "loclist",
                column: "LocListLangId");

            // Covers lookups by the second key column, which the composite primary key index
            // cannot serve on its own.
            migrationBuilder.CreateIndex(
                name: "IX_shlgroupmembers_ShlGroupHasMemberId",
                table: "shlgroupmembers",
                column: "ShlGroupHasMemberId");

            // Non-unique index on the required tag name column. Duplicate names remain allowed.
            migrationBuilder.CreateIndex(
                name: "IX_simplemessage_StringTableTagName",
                table: "simplemessage",
                column: "StringTableTagName");

            // Indexes AlarmGroupFk only; the other two group columns of timeswitchprogram stay
            // unindexed.
            migrationBuilder.CreateIndex(
                name: "IX_timeswitchprogram_AlarmGroupFk",
                table: "timeswitchprogram",
                column: "AlarmGroupFk");

            // Unique index on a nullable column. MySQL unique indexes allow any number of NULL
            // rows, so many panels may leave BssID unset, but two panels with the same non-null
            // BssID cannot both be stored.
            migrationBuilder.CreateIndex(
                name: "BssID",
                table: "touchpanel",
                column: "BssID",
                unique: true);

            // Non-unique index with a custom name, so several touchpanel rows may share an IdPanel
            // value. A later migration that drops this index must use the name IdPanel_INDEX.
            migrationBuilder.CreateIndex(
                name: "IdPanel_INDEX",
                table: "touchpanel",
                column: "IdPanel");

            // The first of three indexes on treefoldergroupelements, each on a different column
            // and none unique.
            migrationBuilder.CreateIndex(
                name: "IX_treefoldergroupelements_ElementId",
                table: "treefoldergroupelements",
                column: "ElementId");

            // Custom-named index on Flag. Rows with NULL-free integer flags all enter the index.
            migrationBuilder.CreateIndex(
                name: "Flag_INDEX",
                table: "treefoldergroupelements",
                column: "Flag");

            // Indexes the nullable TreeFolderGroupId. Rows where it is NULL are still stored in
            // the index.
            migrationBuilder.CreateIndex(
                name: "IX_treefoldergroupelements_TreeFolderGroupId",
                table: "treefoldergroupelements",
                column: "TreeFolderGroupId");

            // Non-unique index on Service, so several discovered entries may share a service
            // string.
            migrationBuilder.CreateIndex(
                name: "Service_INDEX",
                table: "autodiscover",
                column: "Service");

            // Indexes the integer Clients column of discovery.
            migrationBuilder.CreateIndex(
                name: "Clients_INDEX",
                table: "discovery",
                column: "Clients");

            // Non-unique index on Name. Unlike devicetype, discoveryprotocols allows duplicate
            // names.
            migrationBuilder.CreateIndex(
                name: "Name_INDEX",
                table: "discoveryprotocols",
                column: "Name");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the tables only, with no DropIndex calls, because MySQL removes a table's
            // indexes together with the table. Any data in these tables is lost when the drop
            // runs.
            migrationBuilder.DropTable(
                name: "devicetype");

            // Dropped without dependency checks, since no foreign key refers to eib_devices here.
            migrationBuilder.DropTable(
                name: "eib_devices");

            // Drops loclist along with its LocListLangId index.
            migrationBuilder.DropTable(
                name: "loclist");

            // Drops shlgroupmembers, its composite key and its ShlGroupHasMemberId index.
            migrationBuilder.DropTable(
                name: "shlgroupmembers");

            // Drops simplemessage together with its tag name index.
            migrationBuilder.DropTable(
                name: "simplemessage");

            // Drops timeswitchprogram and its AlarmGroupFk index.
            migrationBuilder.DropTable(
                name: "timeswitchprogram");

            // Drops touchpanel, removing both its unique BssID index and IdPanel_INDEX.
            migrationBuilder.DropTable(
                name: "touchpanel");

            // Drops treefoldergroupelements and all three of its secondary indexes.
            migrationBuilder.DropTable(
                name: "treefoldergroupelements");

            // Drops autodiscover together with Service_INDEX.
            migrationBuilder.DropTable(
                name: "autodiscover");

            // Drops discovery together with Clients_INDEX.
            migrationBuilder.DropTable(
                name: "discovery");

            // Last drop. After it, none of the eleven tables created by Up remain.
            migrationBuilder.DropTable(
                name: "discoveryprotocols");
        }
    }
}
