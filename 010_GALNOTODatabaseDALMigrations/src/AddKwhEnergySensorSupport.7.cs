/*
 * Creates a MySQL schema of linked tables through Entity Framework Core and removes it again. Most
 * tables hang off shl_node. Channels belong to a node and a driver node, and I/O elements and
 * devices belong to channels. Visual elements share their key with a node and carry frames,
 * parameters, measures, tab names, backgrounds and zoom/pan rows. Up creates every table after the
 * tables its foreign keys point at, then adds an index on each foreign key column. Down drops the
 * tables in reverse dependency order and finishes with shl_node.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210610082238_AddKwhEnergySensorSupport")]
    public partial class AddKwhEnergySensorSupport : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. Each CreateTable only declares foreign keys to
        /// tables created earlier in this method, or to itself, because MySQL rejects a foreign key
        /// whose referenced table does not exist yet. Moving a CreateTable above a table it
        /// references breaks the migration. Indexes are added last, once every table they touch
        /// exists.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Most tables point at NodeId, so this table is created first. NodeId has no identity
            // strategy, so every insert must supply it. ParentNodeId and RootNodeId are plain
            // integer columns with no foreign key, so the database does not check that they name
            // an existing node.
            migrationBuilder.CreateTable(
                name: "shl_node",
                columns: table => new
                {
                    NodeId = table.Column<int>(nullable: false),
                    NodeType = table.Column<short>(type: "smallint", nullable: false),
                    Name = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    Description = table.Column<string>(type: "varchar(167)", maxLength: 167, nullable: true),
                    ParentNodeId = table.Column<int>(nullable: true),
                    RootNodeId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_node", x => x.NodeId);
                });

            // Has no foreign keys, so it stands apart from the node graph. Nearly every column is
            // non-null with no default, so an insert must give all of them; only VersionValue may
            // be null.
            migrationBuilder.CreateTable(
                name: "shl_versions",
                columns: table => new
                {
                    MajorVersion = table.Column<int>(nullable: false),
                    MinorVersion = table.Column<int>(nullable: false),
                    MajorReleaseNumber = table.Column<int>(nullable: false),
                    MinorReleaseNumber = table.Column<int>(nullable: false),
                    ChangeTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    VersionKey = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: false),
                    VersionValue = table.Column<string>(type: "varchar(158)", maxLength: 158, nullable: true),
                    LastAccessTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    YoMajorVersion = table.Column<int>(nullable: false),
                    YoMinorVersion = table.Column<int>(nullable: false),
                    YoMajorReleaseNumber = table.Column<int>(nullable: false),
                    YoMinorReleaseNumber = table.Column<int>(nullable: false),
                    APIMajorVersion = table.Column<int>(nullable: false),
                    APIMinorVersion = table.Column<int>(nullable: false),
                    APIMajorReleaseNumber = table.Column<int>(nullable: false),
                    APIMinorReleaseNumber = table.Column<int>(nullable: false),
                    APIChangeTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    LastUserInterfaceConnected = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_versions", x => new { x.MajorVersion, x.MinorVersion, x.MajorReleaseNumber, x.MinorReleaseNumber, x.ChangeTime });
                });

            // Holds the element types that shl_visu_element rows name through TypeId. TypeId has
            // no identity strategy, so callers supply it. Display1 and Display2 are required,
            // while ClassName and TabName may be null.
            migrationBuilder.CreateTable(
                name: "shl_visu_element_type",
                columns: table => new
                {
                    TypeId = table.Column<int>(nullable: false),
                    ClassName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    TabName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    Display1 = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    Display2 = table.Column<string>(type: "varchar(167)", maxLength: 167, nullable: false),
                    NodeNrNavProperty = table.Column<int>(nullable: true),
                    IoNodeNrNavProperty = table.Column<int>(nullable: true),
                    SortOrder = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_visu_element_type", x => x.TypeId);
                    // Both node links are nullable and use Restrict. A type row may name no node
                    // at all. While it names a node, any delete of that node, direct or through a
                    // cascade, fails.
                    table.ForeignKey(
                        name: "FK_shl_visu_element_type_shl_node_IoNodeNrNavProperty",
                        column: x => x.IoNodeNrNavProperty,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_shl_visu_element_type_shl_node_NodeNrNavProperty",
                        column: x => x.NodeNrNavProperty,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Restrict);
                });

            // AppInfoId uses the Pomelo identity strategy, which makes it AUTO_INCREMENT, so
            // inserts leave it out. AppinfoCallID and AppinfoInfoID are smallint columns mapped to
            // short, so they hold values from -32768 to 32767.
            migrationBuilder.CreateTable(
                name: "shl_appinfo",
                columns: table => new
                {
                    AppInfoId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    AppInfoNodeNr = table.Column<int>(nullable: false),
                    AppinfoCallID = table.Column<short>(type: "smallint", nullable: false),
                    AppinfoInfoID = table.Column<short>(type: "smallint", nullable: false),
                    ApplicationPattern = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_appinfo", x => x.AppInfoId);
                    // Cascade: deleting a node removes every appinfo row whose AppInfoNodeNr names
                    // it.
                    table.ForeignKey(
                        name: "FK_shl_appinfo_shl_node_AppInfoNodeNr",
                        column: x => x.AppInfoNodeNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Flags stored as MySQL bit map to ulong. A row inserted without them has Poll set to
            // 1 and DynamicLoad cleared to 0. IsCyclicNodeReadingEnabled is an int(11) that
            // defaults to 1. Algorithm and StartDelay may be null.
            migrationBuilder.CreateTable(
                name: "shl_channel",
                columns: table => new
                {
                    ChannelId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DynamicLoad = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    InfoElement1 = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    InfoElement2 = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: true),
                    IsCyclicNodeReadingEnabled = table.Column<int>(type: "int(11)", nullable: false, defaultValue: 1),
                    NodeNr = table.Column<int>(nullable: false),
                    Poll = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 1ul),
                    Algorithm = table.Column<int>(nullable: true),
                    StartDelay = table.Column<int>(nullable: true),
                    DriverNodeNr = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_channel", x => x.ChannelId);
                    // Both node references cascade, so a channel is removed when either its own
                    // node or its driver node is deleted. That delete then continues into
                    // shl_ioelement and shl_device through their ChannelNr keys. Example: deleting
                    // node 7, the driver of channels 3 and 4, removes both channels and every I/O
                    // element and device row under them.
                    table.ForeignKey(
                        name: "FK_shl_channel_shl_node_DriverNodeNr",
                        column: x => x.DriverNodeNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl_channel_shl_node_NodeNr",
                        column: x => x.NodeNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                });
            // NodeId is both the primary key and a cascading foreign key to shl_node. Each visual
            // element is therefore the node with the same id and has no key of its own, and
            // deleting that node deletes the element. Seven later tables reference this one, so it
            // must exist before them.
            migrationBuilder.CreateTable(
                name: "shl_visu_element",
                columns: table => new
                {
                    NodeId = table.Column<int>(nullable: false),
                    TypeId = table.Column<int>(nullable: false),
                    ClassName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    Op1 = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    IoNodeNr = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_visu_element", x => x.NodeId);
                    // IoNodeNr is optional and uses Restrict. A node named as the I/O node of any
                    // visual element cannot be deleted until that reference is cleared.
                    table.ForeignKey(
                        name: "FK_shl_visu_element_shl_node_IoNodeNr",
                        column: x => x.IoNodeNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_shl_visu_element_shl_node_NodeId",
                        column: x => x.NodeId,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                    // TypeId is required and uses Restrict, so an element type in use cannot be
                    // deleted. Removing a type first needs every element of that type to be
                    // deleted or given another type.
                    table.ForeignKey(
                        name: "FK_shl_visu_element_shl_visu_element_type_TypeId",
                        column: x => x.TypeId,
                        principalTable: "shl_visu_element_type",
                        principalColumn: "TypeId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ElementNr has no identity strategy, so callers supply it. Source is the only
            // required string. PersistentStorageElement is a bit flag that defaults to clear.
            // OutputBit and OutputLength are smallint.
            migrationBuilder.CreateTable(
                name: "shl_ioelement",
                columns: table => new
                {
                    ElementNr = table.Column<int>(nullable: false),
                    ChannelNr = table.Column<int>(nullable: false),
                    ExpandedIoElementNr = table.Column<int>(nullable: true),
                    IoDirection = table.Column<short>(type: "smallint", nullable: false),
                    IoElementIndex = table.Column<int>(nullable: false),
                    IoType = table.Column<int>(nullable: false),
                    IoTypeDetail = table.Column<short>(type: "smallint", nullable: false),
                    ConfigurationControl = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    ConfigurationText = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    Source = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    FunctionRestriction = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    OutputBit = table.Column<short>(type: "smallint", nullable: false),
                    OutputLength = table.Column<short>(type: "smallint", nullable: false),
                    PersistentStorageElement = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    InitValue = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_ioelement", x => x.ElementNr);
                    // Cascade: removing a channel removes its I/O elements, and from there the
                    // shl_visu_element_param_tb rows that point at them.
                    table.ForeignKey(
                        name: "FK_shl_ioelement_shl_channel_ChannelNr",
                        column: x => x.ChannelNr,
                        principalTable: "shl_channel",
                        principalColumn: "ChannelId",
                        onDelete: ReferentialAction.Cascade);
                    // Self reference: ExpandedIoElementNr may name another row of this same table,
                    // so the principal table is shl_ioelement itself. Because of Restrict, an
                    // element that another row names here cannot be deleted while that reference
                    // remains, and a cascade that reaches it in that state fails as a whole.
                    table.ForeignKey(
                        name: "FK_shl_ioelement_shl_ioelement_ExpandedIoElementNr",
                        column: x => x.ExpandedIoElementNr,
                        principalTable: "shl_ioelement",
                        principalColumn: "ElementNr",
                        onDelete: ReferentialAction.Restrict);
                });

            // One row per device node. The key DeviceNodeNr also cascades to shl_node, and each
            // row is attached to a channel. Many columns carry defaults, for example
            // FeedbackMedianFilterRange 21, FeedbackYoKiDeviceInformation 3, and FilterRange and
            // FilterStrength 1. Required ints without a default, such as HestiaFlags,
            // HestiaMaxTemp, HestiaMinTemp, HestiaRelayMain, DeviceId and PlantModelID, must be
            // given on every insert. The other Hestia relay and runtime columns may be null.
            migrationBuilder.CreateTable(
                name: "shl_device",
                columns: table => new
                {
                    DeviceNodeNr = table.Column<int>(nullable: false),
                    ChannelNr = table.Column<int>(nullable: false),
                    BasicDeviceType = table.Column<int>(nullable: false),
                    DeviceId = table.Column<int>(nullable: false),
                    DeviceType = table.Column<int>(nullable: false),
                    Embedded1WireyesNoUpDownFilePath = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true, defaultValue: ""),
                    ExtendedHestiaTemperatureSetted = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    ExternalControlDevices = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    ExternalMonitoredProperty = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    FeedbackMedianFilterRange = table.Column<int>(nullable: false, defaultValue: 21),
                    FeedbackYoKiDeviceInformation = table.Column<int>(nullable: false, defaultValue: 3),
                    FilterRange = table.Column<int>(nullable: false, defaultValue: 1),
                    FilterStrength = table.Column<int>(nullable: false, defaultValue: 1),
                    HandControlNoScrollingForward = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    HandEditMode = table.Column<int>(nullable: false, defaultValue: 0),
                    Hardware = table.Column<int>(nullable: false, defaultValue: 0),
                    HestiaFlags = table.Column<int>(nullable: false),
                    HestiaHeatPumpReversalsRemain = table.Column<int>(nullable: true),
                    HestiaMaxTemp = table.Column<int>(nullable: false),
                    HestiaMinTemp = table.Column<int>(nullable: false),
                    HestiaRelayCool = table.Column<int>(nullable: true),
                    HestiaRelayCool2 = table.Column<int>(nullable: true),
                    HestiaRelayExtensionCool = table.Column<int>(nullable: true),
                    HestiaRelayExtensionCool2 = table.Column<int>(nullable: true),
                    HestiaRelayExtensionCoolBi = table.Column<int>(nullable: true),
                    HestiaRelayExtensionHeat = table.Column<int>(nullable: true),
                    HestiaRelayExtensionHeat2 = table.Column<int>(nullable: true),
                    HestiaRelayHeat = table.Column<int>(nullable: true),
                    HestiaRelayHeat2 = table.Column<int>(nullable: true),
                    HestiaRelayMain = table.Column<int>(nullable: false),
                    HestiaRelayMain2 = table.Column<int>(nullable: true),
                    HestiaRelayMainBi = table.Column<int>(nullable: true),
                    HestiaRelayReversal = table.Column<int>(nullable: true),
                    HestiaRuntimeCool = table.Column<int>(nullable: true),
                    HestiaRuntimeCool2 = table.Column<int>(nullable: true),
                    HestiaRuntimeExtensionCool = table.Column<int>(nullable: true),
                    HestiaRuntimeExtensionCool2 = table.Column<int>(nullable: true),
                    HestiaRuntimeExtensionCoolBi = table.Column<int>(nullable: true),
                    HestiaRuntimeExtensionHeat = table.Column<int>(nullable: true),
                    HestiaRuntimeExtensionHeat2 = table.Column<int>(nullable: true),
                    HestiaRuntimeHeat = table.Column<int>(nullable: true),
                    HestiaRuntimeHeat2 = table.Column<int>(nullable: true),
                    HestiaRuntimeReversal = table.Column<int>(nullable: true),
                    HumidityYoKiDeviceUsed = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    InitialDevicesFilterValue = table.Column<int>(nullable: false, defaultValue: 0),
                    InversionMode = table.Column<int>(nullable: false, defaultValue: 0),
                    LastProtocolMessageReceived = table.Column<DateTime>(type: "datetime", nullable: false),
                    Mode = table.Column<int>(nullable: false, defaultValue: 0),
                    PlantIPAddress = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    PlantModelID = table.Column<int>(nullable: false),
                    SpiritLinkPushButtons = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    SpiritLinkSetRockerDirectly = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    SpiritLinkSettingsAfterErorr = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    SpiritLinkSettingsOkOnly = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    SystemVarName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    UnitId = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device", x => x.DeviceNodeNr);
                    // A device row is removed when its channel is deleted or when its own node is
                    // deleted, whichever happens first.
                    table.ForeignKey(
                        name: "FK_shl_device_shl_channel_ChannelNr",
                        column: x => x.ChannelNr,
                        principalTable: "shl_channel",
                        principalColumn: "ChannelId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl_device_shl_node_DeviceNodeNr",
                        column: x => x.DeviceNodeNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Pairs a user node with a visual element node. Both keys point at shl_node rather
            // than at shl_visu_element, so VisuElementNr is only checked to name some node.
            // AccessLevelId is AUTO_INCREMENT.
            migrationBuilder.CreateTable(
                name: "shl_access_level",
                columns: table => new
                {
                    AccessLevelId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    UserNodeNr = table.Column<int>(nullable: false),
                    VisuElementNr = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_access_level", x => x.AccessLevelId);
                    // Restrict on both keys: a node named here, as user or as visual element,
                    // cannot be deleted until its access level rows are removed.
                    table.ForeignKey(
                        name: "FK_shl_access_level_shl_node_UserNodeNr",
                        column: x => x.UserNodeNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_shl_access_level_shl_node_VisuElementNr",
                        column: x => x.VisuElementNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Restrict);
                });

            // RightsMask is a smallint, so a stored mask is 16 bits wide. ActorNode and
            // AuthorizedNode have no foreign key; only UserNodeNr is checked against shl_node.
            migrationBuilder.CreateTable(
                name: "shl_autorization",
                columns: table => new
                {
                    AutorizationId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ActorNode = table.Column<int>(nullable: false),
                    AuthorizedNode = table.Column<int>(nullable: false),
                    Description = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    RightsMask = table.Column<short>(type: "smallint", nullable: false),
                    UserNodeNr = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_autorization", x => x.AutorizationId);
                    // Cascade: deleting the user node deletes its authorization rows.
                    table.ForeignKey(
                        name: "FK_shl_autorization_shl_node_UserNodeNr",
                        column: x => x.UserNodeNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Records value changes keyed by transaction and property. The table has no foreign
            // keys, so nothing checks NodeNr or ElementNr, and rows stay after the node or element
            // they name is deleted.
            migrationBuilder.CreateTable(
                name: "shl_device_value_change_tb",
                columns: table => new
                {
                    TransactionNr = table.Column<int>(nullable: false),
                    PropertyNr = table.Column<int>(nullable: false),
                    ClassName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    ElementNr = table.Column<int>(nullable: true),
                    IoElementArraIndex = table.Column<int>(nullable: true),
                    IoType = table.Column<short>(type: "smallint", nullable: true),
                    NewValue = table.Column<int>(nullable: false),
                    NodeNr = table.Column<int>(nullable: true),
                    OldValue = table.Column<int>(nullable: false),
                    PropertyType = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Composite key: one row per property per transaction. For example, (12, 5)
                    // and (12, 6) may both exist, but inserting a second (12, 5) fails with a
                    // duplicate key.
                    table.PrimaryKey("PK_shl_device_value_change_tb", x => new { x.TransactionNr, x.PropertyNr });
                });

            // BackgroundContentType is limited to 22 characters. Each row belongs to one visual
            // element and is deleted with it. It is also the principal for
            // shl_frontend_background, which therefore has to be created after this table.
            migrationBuilder.CreateTable(
                name: "shl_taldalor_frontend_background",
                columns: table => new
                {
                    FrontendBackgroundId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    BackgroundContentType = table.Column<string>(type: "varchar(22)", maxLength: 22, nullable: true),
                    BackgroundWidth = table.Column<int>(nullable: false),
                    VisuDescendantType = table.Column<int>(nullable: false),
                    VisuElementNr = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_taldalor_frontend_background", x => x.FrontendBackgroundId);
                    table.ForeignKey(
                        name: "FK_shl_taldalor_frontend_background_shl_visu_element_VisuElementNr",
                        column: x => x.VisuElementNr,
                        principalTable: "shl_visu_element",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // TabNameId has no identity strategy, so callers supply it. Rows cascade with their
            // visual element, and shl_frontend_background may reference them.
            migrationBuilder.CreateTable(
                name: "shl_tab_name",
                columns: table => new
                {
                    TabNameId = table.Column<int>(nullable: false),
                    AttributeValue = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    TabName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    VisuElementNr = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_tab_name", x => x.TabNameId);
                    table.ForeignKey(
                        name: "FK_shl_tab_name_shl_visu_element_VisuElementNr",
                        column: x => x.VisuElementNr,
                        principalTable: "shl_visu_element",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Parameter rows for a visual element. Each row also names an I/O element through
            // FromNavDataIndexColName, so this table needs both shl_visu_element and shl_ioelement
            // to exist first.
            migrationBuilder.CreateTable(
                name: "shl_visu_element_param_tb",
                columns: table => new
                {
                    VisuElementNr = table.Column<int>(nullable: false),
                    ParamId = table.Column<int>(nullable: false),
                    ParamName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    FromNavDataIndexColName = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The key (VisuElementNr, ParamId) allows one row per parameter per element.
                    table.PrimaryKey("PK_shl_visu_element_param_tb", x => new { x.VisuElementNr, x.ParamId });
                    // FromNavDataIndexColName is a required int pointing at
                    // shl_ioelement.ElementNr with Cascade. Deleting an I/O element, including
                    // through its channel or node, therefore removes every parameter row that
                    // points at it.
                    table.ForeignKey(
                        name: "FK_shl_visu_element_param_tb_shl_ioelement_FromNavDataIndexColName",
                        column: x => x.FromNavDataIndexColName,
                        principalTable: "shl_ioelement",
                        principalColumn: "ElementNr",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl_visu_element_param_tb_shl_visu_element_VisuElementNr",
                        column: x => x.VisuElementNr,
                        principalTable: "shl_visu_element",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Same columns and composite key as shl_device_value_change_tb except that IoType is
            // absent. Unlike that table, NodeNr is tied to shl_node.
            migrationBuilder.CreateTable(
                name: "shl_visu_element_value_change_tb",
                columns: table => new
                {
                    TransactionNr = table.Column<int>(nullable: false),
                    PropertyNr = table.Column<int>(nullable: false),
                    ClassName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    ElementNr = table.Column<int>(nullable: true),
                    IoElementArraIndex = table.Column<int>(nullable: true),
                    NewValue = table.Column<int>(nullable: false),
                    NodeNr = table.Column<int>(nullable: true),
                    OldValue = table.Column<int>(nullable: false),
                    PropertyType = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_visu_element_value_change_tb", x => new { x.TransactionNr, x.PropertyNr });
                    // NodeNr is nullable. When it is set, Restrict stops that node from being
                    // deleted while change rows still name it.
                    table.ForeignKey(
                        name: "FK_shl_visu_element_value_change_tb_shl_node_NodeNr",
                        column: x => x.NodeNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Restrict);
                });

            // UserSessionId is AUTO_INCREMENT. RefreshToken is a utf8mb4 longtext. UserPassword is
            // varbinary(150), so it is stored as raw bytes up to 150 long rather than as text.
            // MultiSessionLogin is a bit flag that defaults to clear.
            migrationBuilder.CreateTable(
                name: "shl_user_session",
                columns: table => new
                {
                    UserSessionId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    FailedLoginCounter = table.Column<int>(nullable: false),
                    MultiSessionLogin = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    RefreshToken = table.Column<string>(type: "longtext CHARACTER SET utf8mb4", nullable: true),
                    SessionTimeout = table.Column<int>(nullable: false),
                    UserMasterSlaveNodeNr = table.Column<int>(nullable: true),
                    UserNodeNr = table.Column<int>(nullable: false),
                    UserPassword = table.Column<string>(type: "varbinary(150)", maxLength: 150, nullable: true),
                    UserSessionStatus = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_user_session", x => x.UserSessionId);
                    // Only UserMasterSlaveNodeNr is tied to shl_node; UserNodeNr has no foreign
                    // key. No onDelete is passed, so the builder's default action applies rather
                    // than Cascade or Restrict.
                    table.ForeignKey(
                        name: "FK_shl_user_session_shl_node",
                        column: x => x.UserMasterSlaveNodeNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId");
                });

            // Created after both shl_taldalor_frontend_background and shl_tab_name because it
            // references both. Enabled is a bit flag that defaults to clear.
            migrationBuilder.CreateTable(
                name: "shl_frontend_background",
                columns: table => new
                {
                    FrontendBackgroundId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Enabled = table.Column<ulong>(type: "bit", nullable: false, defaultValue: 0ul),
                    TabNameId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_frontend_background", x => x.FrontendBackgroundId);
                    // The key doubles as a foreign key, so each row shares its id with one
                    // shl_taldalor_frontend_background row and is deleted with it.
                    table.ForeignKey(
                        name: "FK_shl_frontend_background_shl_taldalor_frontend_background_FrontendBackgroundId",
                        column: x => x.FrontendBackgroundId,
                        principalTable: "shl_taldalor_frontend_background",
                        principalColumn: "FrontendBackgroundId",
                        onDelete: ReferentialAction.Cascade);
                    // TabNameId is optional. While it is set, Restrict keeps the referenced
                    // shl_tab_name row from being deleted, either directly or through a cascade
                    // from its visual element.
                    table.ForeignKey(
                        name: "FK_shl_frontend_background_shl_tab_name_TabNameId",
                        column: x => x.TabNameId,
                        principalTable: "shl_tab_name",
                        principalColumn: "TabNameId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Places a child visual element inside a parent element at XPosition and YPosition,
            // with a SortOrder. Both element references are required.
            migrationBuilder.CreateTable(
                name: "shl_panel_frame",
                columns: table => new
                {
                    PanelFrameId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ChildVisuElementNr = table.Column<int>(nullable: false),
                    ParentVisuElementNr = table.Column<int>(nullable: false),
                    SortOrder = table.Column<int>(nullable: false),
                    TabName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    XPosition = table.Column<int>(nullable: false),
                    YPosition = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_panel_frame", x => x.PanelFrameId);
                    // Alternate key on (ParentVisuElementNr, ChildVisuElementNr): a child can be
                    // placed in a given parent only once. For example, a second (10, 20) is
                    // rejected, but (10, 20) and (11, 20) may both exist.
                    table.UniqueConstraint("AK_shl_panel_frame_ParentVisuElementNr_ChildVisuElementNr", x => new { x.ParentVisuElementNr, x.ChildVisuElementNr });
                    // Both ends cascade, so a frame row is removed when either its parent or its
                    // child element is deleted.
                    table.ForeignKey(
                        name: "FK_shl_panel_frame_shl_visu_element_ChildVisuElementNr",
                        column: x => x.ChildVisuElementNr,
                        principalTable: "shl_visu_element",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_shl_panel_frame_shl_visu_element_ParentVisuElementNr",
                        column: x => x.ParentVisuElementNr,
                        principalTable: "shl_visu_element",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // LinkedCodesId has no identity strategy and is unique only together with NodeNr. The
            // same id may therefore repeat under different visual elements.
            migrationBuilder.CreateTable(
                name: "shl_linked_codes",
                columns: table => new
                {
                    LinkedCodesId = table.Column<int>(nullable: false),
                    LinkOffset = table.Column<int>(nullable: false),
                    LinkOrder = table.Column<int>(nullable: false),
                    LinkValue = table.Column<int>(nullable: false),
                    NodeNr = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_linked_codes", x => new { x.LinkedCodesId, x.NodeNr });
                    // Cascade: link rows are removed with their visual element.
                    table.ForeignKey(
                        name: "FK_shl_linked_codes_shl_visu_element_NodeNr",
                        column: x => x.NodeNr,
                        principalTable: "shl_visu_element",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // ElementNr here names a visual element (shl_visu_element.NodeId), not an I/O element.
            // High, Low, Offset and Value are required ints; Source and IoNodeNr may be null.
            migrationBuilder.CreateTable(
                name: "shl_visu_element_measure_tb",
                columns: table => new
                {
                    ElementNr = table.Column<int>(nullable: false),
                    PropertyId = table.Column<int>(nullable: false),
                    High = table.Column<int>(nullable: false),
                    IoNodeNr = table.Column<int>(nullable: true),
                    Low = table.Column<int>(nullable: false),
                    Offset = table.Column<int>(nullable: false),
                    Source = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    Value = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // One row per property of a visual element. For example, element 30 may hold
                    // properties 1 and 2, but not two rows for property 1.
                    table.PrimaryKey("PK_shl_visu_element_measure_tb", x => new { x.ElementNr, x.PropertyId });
                    table.ForeignKey(
                        name: "FK_shl_visu_element_measure_tb_shl_visu_element_ElementNr",
                        column: x => x.ElementNr,
                        principalTable: "shl_visu_element",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                    // IoNodeNr uses Restrict: a node named here cannot be deleted while measure
                    // rows refer to it.
                    table.ForeignKey(
                        name: "FK_shl_visu_element_measure_tb_shl_node_IoNodeNr",
                        column: x => x.IoNodeNr,
                        principalTable: "shl_node",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Restrict);
                });

            // UiElementZoomPanId is AUTO_INCREMENT. ZoomAmount is a double, while the pan offsets
            // are ints. VisuElementNr has no unique constraint, so one element can have several
            // zoom/pan rows.
            migrationBuilder.CreateTable(
                name: "shl_uielement_zoom_pan",
                columns: table => new
                {
                    UiElementZoomPanId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PanOffsetX = table.Column<int>(nullable: false),
                    PanOffsetY = table.Column<int>(nullable: false),
                    VisuDescendantKind = table.Column<int>(nullable: false),
                    VisuElementNr = table.Column<int>(nullable: false),
                    ZoomAmount = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_uielement_zoom_pan", x => x.UiElementZoomPanId);
                    // Cascade: zoom/pan rows are removed with their visual element.
                    table.ForeignKey(
                        name: "FK_shl_uielement_zoom_pan_shl_visu_element_VisuElementNr",
                        column: x => x.VisuElementNr,
                        principalTable: "shl_visu_element",
                        principalColumn: "NodeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Index creation starts here, after every table exists. Each index below covers a
            // foreign key column, so lookups from the referenced row can seek instead of scanning
            // a whole table. This includes the lookups made for cascade and restrict checks. MySQL
            // scopes index names to their table, so reusing CrossElements on several tables does
            // not clash.
            migrationBuilder.CreateIndex(
                name: "CrossElements",
                table: "shl_appinfo",
                column: "AppInfoNodeNr");

            migrationBuilder.CreateIndex(
                name: "Shellvariablekey",
                table: "shl_channel",
                column: "NodeNr");
            
            migrationBuilder.CreateIndex(
                name: "IX_shl_channel_DriverNodeNr",
                table: "shl_channel",
                column: "DriverNodeNr");

            // Index names do not follow one pattern. Any later DropIndex must use the exact name
            // given here, for example FK_DeviceParentNode_idx for shl_device.ChannelNr.
            migrationBuilder.CreateIndex(
                name: "FK_DeviceParentNode_idx",
                table: "shl_device",
                column: "ChannelNr");

            migrationBuilder.CreateIndex(
                name: "CrossElements",
                table: "shl_access_level",
                column: "UserNodeNr");

            migrationBuilder.CreateIndex(
                name: "IX_shl_access_level_VisuElementNr",
                table: "shl_access_level",
                column: "VisuElementNr");
            
            migrationBuilder.CreateIndex(
                name: "CrossElements",
                table: "shl_frontend_background",
                column: "TabNameId");

            migrationBuilder.CreateIndex(
                name: "CrossElements_idx",
                table: "shl_ioelement",
                column: "ChannelNr");

            // Covers the self reference, so finding the rows that expand to a given element does
            // not scan the table.
            migrationBuilder.CreateIndex(
                name: "IX_shl_ioelement_ExpandedIoElementNr",
                table: "shl_ioelement",
                column: "ExpandedIoElementNr");
            
            migrationBuilder.CreateIndex(
                name: "IX_shl_linked_codes_NodeNr",
                table: "shl_linked_codes",
                column: "NodeNr");

            migrationBuilder.CreateIndex(
                name: "CrossElements",
                table: "shl_panel_frame",
                column: "ChildVisuElementNr");

            // Unique on the parent and child pair, matching the alternate key above. Its leading
            // column also serves lookups by ParentVisuElementNr alone, while the CrossElements
            // index above covers ChildVisuElementNr.
            migrationBuilder.CreateIndex(
                name: "IX_shl_panel_frame_ParentVisuElementNr_ChildVisuElementNr",
                table: "shl_panel_frame",
                columns: new[] { "ParentVisuElementNr", "ChildVisuElementNr" },
                unique: true);
            
            migrationBuilder.CreateIndex(
                name: "CrossElements",
                table: "shl_taldalor_frontend_background",
                column: "VisuElementNr");

            migrationBuilder.CreateIndex(
                name: "IX_shl_tab_name_VisuElementNr",
                table: "shl_tab_name",
                column: "VisuElementNr");

            // Indexes the one foreign key of shl_user_session; UserNodeNr stays unindexed.
            migrationBuilder.CreateIndex(
                name: "FK_shl_user_session_UserMasterSlaveNodeNr_idx",
                table: "shl_user_session",
                column: "UserMasterSlaveNodeNr");

            migrationBuilder.CreateIndex(
                name: "FK_shl_visu_element_IoNodeNr_idx",
                table: "shl_visu_element",
                column: "IoNodeNr");

            migrationBuilder.CreateIndex(
                name: "FK_shl_visu_element_type_IoNodeNrNavProperty_idx",
                table: "shl_visu_element_type",
                column: "IoNodeNrNavProperty");

            // shl_visu_element_type gets one index for each of its two optional node links.
            migrationBuilder.CreateIndex(
                name: "FK_NodeNrNavProperty_idx",
                table: "shl_visu_element_type",
                column: "NodeNrNavProperty");

            migrationBuilder.CreateIndex(
                name: "CrossElements_idx",
                table: "shl_visu_element_value_change_tb",
                column: "NodeNr");

            migrationBuilder.CreateIndex(
                name: "CrossElements",
                table: "shl_visu_element_measure_tb",
                column: "ElementNr");

            // Covers the optional Restrict link from measure rows to shl_node.
            migrationBuilder.CreateIndex(
                name: "FK_IoNodeNr_NavDataByIndex_idx",
                table: "shl_visu_element_measure_tb",
                column: "IoNodeNr");

            migrationBuilder.CreateIndex(
                name: "IX_shl_visu_element_param_tb_FromNavDataIndexColName",
                table: "shl_visu_element_param_tb",
                column: "FromNavDataIndexColName");

            migrationBuilder.CreateIndex(
                name: "CrossElements",
                table: "shl_uielement_zoom_pan",
                column: "VisuElementNr");
        }

        /// <summary>
        /// Runs when the migration is reverted. Tables are dropped dependents first: each table
        /// that Up gives a foreign key is dropped before the table that key references, so no drop
        /// meets an inbound constraint. For example, shl_frontend_background goes before
        /// shl_taldalor_frontend_background and shl_tab_name, those go before shl_visu_element,
        /// that goes before shl_visu_element_type, and shl_node goes last. Dropping a table also
        /// drops its indexes and its rows.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "shl_app_classifications");

            migrationBuilder.DropTable(
                name: "shl_appinfo");

            migrationBuilder.DropTable(
                name: "shl_device");

            migrationBuilder.DropTable(
                name: "shl_device_info");

            migrationBuilder.DropTable(
                name: "shl_downloaded_file_checksums");

            migrationBuilder.DropTable(
                name: "shl_things_list_event_log");

            migrationBuilder.DropTable(
                name: "shl_user_session");

            migrationBuilder.DropTable(
                name: "shl_versions");

            migrationBuilder.DropTable(
                name: "shl_visu_query_change_tb");

            migrationBuilder.DropTable(
                name: "shl_visu_element_measure_tb");

            // Dropped before shl_ioelement and shl_visu_element, both of which it references.
            migrationBuilder.DropTable(
                name: "shl_visu_element_param_tb");

            // Dropped after shl_visu_element_param_tb, which references it, and before
            // shl_channel, which it references. Its self reference does not block the drop.
            migrationBuilder.DropTable(
                name: "shl_ioelement");

            migrationBuilder.DropTable(
                name: "shl_visu_element_value_change_tb");

            // Dropped before both of the tables it references, shl_taldalor_frontend_background
            // and shl_tab_name.
            migrationBuilder.DropTable(
                name: "shl_frontend_background");

            migrationBuilder.DropTable(
                name: "shl_panel_frame");

            migrationBuilder.DropTable(
                name: "shl_unit_state_db");

            migrationBuilder.DropTable(
                name: "shl_autorization");

            // Dropped after shl_device and shl_ioelement, both of which point at it.
            migrationBuilder.DropTable(
                name: "shl_channel");

            migrationBuilder.DropTable(
                name: "shl_access_level");

            migrationBuilder.DropTable(
                name: "shl_device_value_change_tb");

            migrationBuilder.DropTable(
                name: "shl_linked_codes");

            migrationBuilder.DropTable(
                name: "shl_uielement_zoom_pan");

            migrationBuilder.DropTable(
                name: "shl_taldalor_frontend_background");

            migrationBuilder.DropTable(
                name: "shl_tab_name");

            // Dropped only after every table that references it: measure, parameter, frame, linked
            // code, zoom/pan, tab name and background tables.
            migrationBuilder.DropTable(
                name: "shl_visu_element");

            // Dropped after shl_visu_element, whose TypeId references it.
            migrationBuilder.DropTable(
                name: "shl_visu_element_type");

            // Dropped last, because every other table in Up that has foreign keys points at
            // shl_node directly or through another table.
            migrationBuilder.DropTable(
                name: "shl_node");
        }
    }
}
