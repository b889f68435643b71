/*
 * Defines one Entity Framework Core migration for MySQL. Up creates the tables, two unique indexes
 * and the seed rows, and Down drops every table that Up creates. Up orders its CreateTable calls
 * so that each principal table exists before any table whose foreign key points at it: DeviceType,
 * GalnotoController, Image, PropertyType, Unit, MessageBus, Device and DeviceProperty all come
 * before their dependents, and DeviceType is seeded before Function. Down runs roughly in reverse
 * and drops dependent tables before their principals, because MySQL refuses to drop a table that a
 * foreign key still references. The builder only records these operations, and EF Core applies
 * them in the order listed.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedDefaultBackgroundImages : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DeviceType has no foreign keys of its own, so it can be created first. Its key uses
            // the MySQL auto-increment strategy. ProtocolTypeId and DeviceCategoryId are plain int
            // columns with no constraint, so any integer is stored as given. Name is required and
            // limited to 170 characters, and ImagePath is the only nullable column.
            migrationBuilder.CreateTable(
                name: "DeviceType",
                columns: table => new
                {
                    DeviceTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Level = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false),
                    ImagePath = table.Column<string>(type: "longtext", nullable: true),
                    ProtocolTypeId = table.Column<int>(type: "int", nullable: false),
                    DeviceCategoryId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Device and Function both reference DeviceTypeId through cascading foreign
                    // keys. Deleting a row here therefore removes every device and function row
                    // that points to it.
                    table.PrimaryKey("PK_DeviceType", x => x.DeviceTypeId);
                });

            // Failure is a stand-alone table with no foreign keys. GroupId, FunctionId and
            // FailureTypeId are unchecked integers, so a row may name a function id that has no
            // Function row. TimestampSeconds is unsigned, which gives a range of 0 to 4294967295.
            migrationBuilder.CreateTable(
                name: "Failure",
                columns: table => new
                {
                    FailureId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    GroupId = table.Column<int>(type: "int", nullable: false),
                    FunctionId = table.Column<int>(type: "int", nullable: false),
                    TimestampSeconds = table.Column<uint>(type: "int unsigned", nullable: false),
                    FailureTypeId = table.Column<int>(type: "int", nullable: false),
                    Value = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // Rows are told apart only by the generated FailureId, so two identical
                    // failures are stored as two separate rows.
                    table.PrimaryKey("PK_Failure", x => x.FailureId);
                });

            // MessageBus has no generated column, so the caller supplies both GroupId and Address
            // on every insert.
            migrationBuilder.CreateTable(
                name: "MessageBus",
                columns: table => new
                {
                    GroupId = table.Column<int>(type: "int", nullable: false),
                    Address = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the pair of columns, so only the combination must be unique. For
                    // example, rows (GroupId 1, Address 5) and (1, 6) can coexist, but a second
                    // (1, 5) fails with a duplicate-key error.
                    table.PrimaryKey("PK_MessageBus", x => new { x.GroupId, x.Address });
                });

            // The key is a caller-supplied string of up to 255 characters, not a generated number.
            // Width and Height are unsigned ints and cannot hold negative values. Version is
            // optional.
            migrationBuilder.CreateTable(
                name: "MobileDevice",
                columns: table => new
                {
                    Id = table.Column<string>(type: "varchar(255)", nullable: false),
                    Width = table.Column<uint>(type: "int unsigned", nullable: false),
                    Height = table.Column<uint>(type: "int unsigned", nullable: false),
                    Version = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: true)
                },
                constraints: table =>
                {
                    // Inserting an Id that is already present fails with a duplicate-key error; it
                    // does not update the existing row.
                    table.PrimaryKey("PK_MobileDevice", x => x.Id);
                });

            // IsRemovable is stored as tinyint(1), the MySQL mapping for a C# bool. Width and
            // Height are unsigned like those in MobileDevice, and Name is required with at most
            // 177 characters.
            migrationBuilder.CreateTable(
                name: "Page",
                columns: table => new
                {
                    PageId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    IsRemovable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Width = table.Column<uint>(type: "int unsigned", nullable: false),
                    Height = table.Column<uint>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // Only PageId is unique, so two pages may share the same Name.
                    table.PrimaryKey("PK_Page", x => x.PageId);
                });

            // The four flags are stored as tinyint(1) booleans. StateList is optional longtext,
            // and no constraint ties StateListDefault to whether StateList has a value.
            migrationBuilder.CreateTable(
                name: "PropertyType",
                columns: table => new
                {
                    PropertyTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PropertyCategory = table.Column<int>(type: "int", nullable: false),
                    Result = table.Column<int>(type: "int", nullable: false),
                    Writeable = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Discrete = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ReadOnly = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    StateList = table.Column<string>(type: "longtext", nullable: true),
                    StateListDefault = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // DeviceProperty references this key with cascade. Deleting a property type
                    // therefore deletes each device property of that type, and through those rows
                    // their message bus references and any Function row whose
                    // DefaultPropertyTypeId holds their id.
                    table.PrimaryKey("PK_PropertyType", x => x.PropertyTypeId);
                });

            // UnitId has no value-generation annotation, so each insert must supply its own id.
            migrationBuilder.CreateTable(
                name: "Unit",
                columns: table => new
                {
                    UnitId = table.Column<int>(type: "int", nullable: false),
                    UnitName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                },
                constraints: table =>
                {
                    // Because UnitId is caller-chosen, two inserts that both use UnitId 1 clash on
                    // this key. The second insert fails; it does not receive a new id.
                    table.PrimaryKey("PK_Unit", x => x.UnitId);
                });

            // Both key columns are supplied by the caller. Value is required longtext with no
            // length limit in the column type.
            migrationBuilder.CreateTable(
                name: "UuidGroup",
                columns: table => new
                {
                    GroupId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    Value = table.Column<string>(type: "longtext", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets the same Name appear under different groups. For
                    // example, (1, "x") and (2, "x") are both accepted, while a second (1, "x") is
                    // rejected.
                    table.PrimaryKey("PK_UuidGroup", x => new { x.GroupId, x.Name });
                });

            // UuidVersion pairs a generated numeric id with a required Version string of up to 170
            // characters.
            migrationBuilder.CreateTable(
                name: "UuidVersion",
                columns: table => new
                {
                    UuidVersionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Version = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: false)
                },
                constraints: table =>
                {
                    // The generated key is not what callers look rows up by. Uniqueness of the
                    // Version text comes from the index created right after this table.
                    table.PrimaryKey("PK_UuidVersion", x => x.UuidVersionId);
                });

            // Because the index is unique, inserting a Version string that already exists fails.
            // Each version text can therefore appear at most once in the table.
            migrationBuilder.CreateIndex(
                name: "IX_UuidVersion_Version",
                table: "UuidVersion",
                column: "Version",
                unique: true);

            // GalnotoController has to exist before Device, which references it with a cascading
            // delete.
            migrationBuilder.CreateTable(
                name: "GalnotoController",
                columns: table => new
                {
                    GalnotoControllerId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Version = table.Column<string>(type: "text", maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    // Only Device refers to GalnotoControllerId. Version is nullable, so a
                    // controller row can be inserted without any version.
                    table.PrimaryKey("PK_GalnotoController", x => x.GalnotoControllerId);
                });

            // Appearance has an auto-increment key named DefaultId. LightLogoId and DarkLogoId are
            // required ints without a foreign key, so the database does not check that they match
            // an Image Id.
            migrationBuilder.CreateTable(
                name: "Appearance",
                columns: table => new
                {
                    DefaultId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LightLogoId = table.Column<int>(type: "int", nullable: false),
                    DarkLogoId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // No other table references Appearance, so its rows can be deleted without
                    // affecting any other table.
                    table.PrimaryKey("PK_Appearance", x => x.DefaultId);
                });

            // PageIndex and BackgroundId are plain ints with no foreign key to Page or Background.
            // The database stores them without checking that those rows exist.
            migrationBuilder.CreateTable(
                name: "BackgroundIndex",
                columns: table => new
                {
                    IndexId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PageIndex = table.Column<int>(type: "int", nullable: false),
                    BackgroundId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Only IndexId is unique. Nothing stops two rows from holding the same
                    // PageIndex and BackgroundId pair.
                    table.PrimaryKey("PK_BackgroundIndex", x => x.IndexId);
                });

            // Created after DeviceType and GalnotoController because of its two foreign keys.
            // Deleting a device type or a controller cascades to its devices, and from there to
            // their properties, SHL settings and message bus references. In the model,
            // LocationData together with GalnotoControllerId is declared as a unique index.
            migrationBuilder.CreateTable(
                name: "Device",
                columns: table => new
                {
                    DeviceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    GalnotoControllerId = table.Column<int>(type: "int", nullable: false),
                    DeviceTypeId = table.Column<int>(type: "int", nullable: false),
                    HasError = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    LocationAddress = table.Column<uint>(type: "int unsigned", nullable: false),
                    LocationData = table.Column<string>(type: "text", maxLength: 201, nullable: true)
                },
                constraints: table =>
                {
                    // DeviceId is the principal key for DeviceProperty and ShlDevice. ShlDevice
                    // reuses this key as its own primary key.
                    table.PrimaryKey("PK_Device", x => x.DeviceId);
                    // DeviceTypeId is not nullable, so each device must point at an existing
                    // DeviceType row when it is inserted. With the seeded ids 0 to 46, for
                    // example, DeviceTypeId 11 resolves to the row named Thermostat.
                    table.ForeignKey(
                        name: "FK_Device_DeviceType_DeviceTypeId",
                        column: x => x.DeviceTypeId,
                        principalTable: "DeviceType",
                        principalColumn: "DeviceTypeId",
                        onDelete: ReferentialAction.Cascade);
                    // GalnotoControllerId is also not nullable. A device therefore cannot be
                    // stored before its controller row exists, so the controller is inserted first
                    // and its generated id is used for the device.
                    table.ForeignKey(
                        name: "FK_Device_GalnotoController_GalnotoControllerId",
                        column: x => x.GalnotoControllerId,
                        principalTable: "GalnotoController",
                        principalColumn: "GalnotoControllerId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Image.Id carries no identity annotation, so callers supply the id. ImageData and
            // Filename are required and use the utf8mb3 character set, which stores at most three
            // bytes per character; characters that need four bytes in UTF-8 cannot be stored in
            // them. CenterUrl is optional and keeps the default character set.
            migrationBuilder.CreateTable(
                name: "Image",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    ImageData = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8mb3"),
                    Filename = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8mb3"),
                    CenterUrl = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // Background points at this key with cascade. Deleting an image therefore
                    // removes the backgrounds built on it.
                    table.PrimaryKey("PK_Image", x => x.Id);
                });

            // CyclusInSec is a signed int, and IsLongDate is stored as tinyint(1).
            // AddressBusDeviceId is nullable, so a telegram row can exist without any bus
            // reference.
            migrationBuilder.CreateTable(
                name: "PeriodicDateTimeTelegram",
                columns: table => new
                {
                    PeriodicDateTimeTelegramId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CyclusInSec = table.Column<int>(type: "int", nullable: false),
                    IsLongDate = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AddressBusDeviceId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key is generated. A caller inserts a row without
                    // PeriodicDateTimeTelegramId and reads the assigned value afterwards.
                    table.PrimaryKey("PK_PeriodicDateTimeTelegram", x => x.PeriodicDateTimeTelegramId);
                    table.ForeignKey(
                        name: "FK_PeriodicDateTimeTelegram_MessageBus_AddressBusDeviceId",
                        columns: x => new { x.AddressBusDeviceId },
                        principalTable: "MessageBus",
                        principalColumns: new[] { "GroupId", "Address" },
                        onDelete: ReferentialAction.Cascade);
                });

            // Every GID_ column is a non-null int, so any insert into Protocol must supply a value
            // for each of them. Endianness is required longtext. The address and value settings
            // (mask, shift, lengths, min, max, resolution) are stored as given, with no check
            // constraints.
            migrationBuilder.CreateTable(
                name: "Protocol",
                columns: table => new
                {
                    ProtocolTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ValueMin = table.Column<int>(type: "int", nullable: false),
                    ValueMax = table.Column<int>(type: "int", nullable: false),
                    ValueRes = table.Column<int>(type: "int", nullable: false),
                    ValueLength = table.Column<int>(type: "int", nullable: false),
                    GroupAddressMask = table.Column<uint>(type: "int unsigned", nullable: false),
                    GroupAddressShift = table.Column<int>(type: "int", nullable: false),
                    AddressLength = table.Column<int>(type: "int", nullable: false),
                    NegativeValues = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Endianness = table.Column<string>(type: "longtext", nullable: false),
                    GID_REQUEST_DEVICE_VALUE_CHANGED = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_VALUE_CHANGED_W1WT = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_VALUE_CHANGED_LARGE = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_LOGIC_VALUE_CHANGED = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_LOGIC_ON = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_LOGIC_OFF = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_OVERRIDE_ON = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_VALUE_REQ = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_DIM_ALL_ON = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_DIM_ALL_OFF_STOP = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_DIM_UP = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_DIM_UP_STOP = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_DIM_DOWN = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_DIM_DOWN_STOP = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_UP_DOWN_UP = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_UP_DOWN_DOWN = table.Column<int>(type: "int", nullable: false),
                    GID_REQUEST_DEVICE_UP_DOWN_STOP = table.Column<int>(type: "int", nullable: false),
                    GID_DEVICE_CLEAR_STATUS = table.Column<int>(type: "int", nullable: false),
                    GID_ANSWER_REQUESTED_STATEINSET = table.Column<int>(type: "int", nullable: false),
                    GID_ANSWER_REQUESTED_STATUS = table.Column<int>(type: "int", nullable: false),
                    GID_ANSWER_REQUESTED_CONNECTOR = table.Column<int>(type: "int", nullable: false),
                    GID_ANSWER_REQUESTED_INFO = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_BUTTON_VALLOCK_CHANGED = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_BUTTON_ON_OFF_CHANGED = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_BUTTON_UP_DOWN_CHANGED = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_BUTTON_AREA_CHANGED = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_BUTTON_ON_OFF_GRP_CHANGED = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_BUTTON_UP_DOWN_GRP_CHANGED = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_LOGIC_VALUE_CHANGED = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_DEVICE_VALUE_CHANGED = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_DEVICE_VALUE_CHANGED_W1WT = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_DEVICE_VALUE_CHANGED_LARGE = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_DEVICE_VALUE_REQ = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_ANSWER_REQUESTED_STATEINSET = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_ANSWER_REQUESTED_STATUS = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_ANSWER_REQUESTED_CONNECTOR = table.Column<int>(type: "int", nullable: false),
                    GID_SUBSCRIBE_ANSWER_REQUESTED_INFO = table.Column<int>(type: "int", nullable: false),
                    GID_TIME_DATE = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Protocol rows are keyed by ProtocolTypeId alone. No foreign key links
                    // DeviceType.ProtocolTypeId to this table, so a device type's protocol id is
                    // not checked against it.
                    table.PrimaryKey("PK_Protocol", x => x.ProtocolTypeId);
                });

            // Background is created after Image because of its foreign key. MaxEncoded maps a C#
            // ulong to bigint unsigned, with a range of 0 to 18446744073709551615. Type is
            // required, and Name is optional.
            migrationBuilder.CreateTable(
                name: "Background",
                columns: table => new
                {
                    BackgroundId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Type = table.Column<string>(type: "longtext", nullable: false),
                    ImageId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "longtext", nullable: true),
                    MaxEncoded = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    IsDarkMode = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // No other table has a foreign key to BackgroundId, so deleting a background
                    // affects no other table.
                    table.PrimaryKey("PK_Background", x => x.BackgroundId);
                    // ImageId is required and cascades. If an image has two backgrounds, deleting
                    // that image deletes both backgrounds in the same statement.
                    table.ForeignKey(
                        name: "FK_Background_Image_ImageId",
                        column: x => x.ImageId,
                        principalTable: "Image",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // DeviceProperty is created after Device, PropertyType and Unit, which it references.
            // UnitId and TagFilter are nullable, so a property may have no unit and no tag filter.
            // LabelReference and StateReference are optional text columns.
            migrationBuilder.CreateTable(
                name: "DeviceProperty",
                columns: table => new
                {
                    DevicePropertyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    PropertyTypeId = table.Column<int>(type: "int", nullable: false),
                    UnitId = table.Column<int>(type: "int", nullable: true),
                    LabelReference = table.Column<string>(type: "text", maxLength: 177, nullable: true),
                    StateReference = table.Column<string>(type: "text", maxLength: 177, nullable: true),
                    IsReadOnly = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsOverview = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsControl = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsSHLPrimary = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsSHLSecondary = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    TagFilter = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // DevicePropertyId is referenced by MessageBusReference and by
                    // Function.DefaultPropertyTypeId, both with cascade.
                    table.PrimaryKey("PK_DeviceProperty", x => x.DevicePropertyId);
                    // Deleting a device deletes its properties here. Through the cascades on those
                    // properties, it then also deletes their message bus references and any
                    // Function row that points at them.
                    table.ForeignKey(
                        name: "FK_DeviceProperty_Device_DeviceId",
                        column: x => x.DeviceId,
                        principalTable: "Device",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Cascade);
                    // PropertyTypeId is required, and deleting the property type cascades to every
                    // device property of that type.
                    table.ForeignKey(
                        name: "FK_DeviceProperty_PropertyType_PropertyTypeId",
                        column: x => x.PropertyTypeId,
                        principalTable: "PropertyType",
                        principalColumn: "PropertyTypeId",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete is given, so the migration default of no action applies. A unit
                    // still used by a property cannot be deleted until the UnitId values that
                    // refer to it are set to null or those rows are removed. UnitId is nullable,
                    // so properties without a unit are allowed.
                    table.ForeignKey(
                        name: "FK_DeviceProperty_Unit_UnitId",
                        column: x => x.UnitId,
                        principalTable: "Unit",
                        principalColumn: "UnitId");
                });

            // ShlDevice holds per-device settings: PortName and Parity are required strings, and
            // BaudRate, DataBits and StopBit are ints with no range check.
            migrationBuilder.CreateTable(
                name: "ShlDevice",
                columns: table => new
                {
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    PortName = table.Column<string>(type: "longtext", nullable: false),
                    BaudRate = table.Column<int>(type: "int", nullable: false),
                    DataBits = table.Column<int>(type: "int", nullable: false),
                    StopBit = table.Column<int>(type: "int", nullable: false),
                    Parity = table.Column<string>(type: "longtext", nullable: false)
                },
                constraints: table =>
                {
                    // DeviceId is the primary key rather than a generated id, and this is what
                    // limits each device to at most one row here. Inserting a second row for the
                    // same device fails.
                    table.PrimaryKey("PK_ShlDevice", x => x.DeviceId);
                    // The same DeviceId column is also the foreign key, so each ShlDevice row must
                    // match an existing Device. Deleting that device deletes the row.
                    table.ForeignKey(
                        name: "FK_ShlDevice_Device_DeviceId",
                        column: x => x.DeviceId,
                        principalTable: "Device",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Function is created after DeviceProperty and DeviceType because of its two foreign
            // keys. Name is required and limited to 201 characters. PluginNameOverride is optional
            // text, and GroupId is a plain int with no foreign key.
            migrationBuilder.CreateTable(
                name: "Function",
                columns: table => new
                {
                    FunctionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    FunctionCategory = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(201)", maxLength: 201, nullable: false),
                    Description = table.Column<string>(type: "longtext", nullable: true),
                    PluginNameOverride = table.Column<string>(type: "text", maxLength: 177, nullable: true),
                    GroupId = table.Column<int>(type: "int", nullable: false),
                    DefaultDeviceTypeId = table.Column<int>(type: "int", nullable: false),
                    DefaultPropertyTypeId = table.Column<int>(type: "int", nullable: false),
                    DisplayingOnExtensionAllowed = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Although the key is auto-increment, the seed below supplies FunctionId
                    // values 1 to 46 explicitly.
                    table.PrimaryKey("PK_Function", x => x.FunctionId);
                    // DefaultPropertyTypeId is checked against DeviceProperty.DevicePropertyId,
                    // not against PropertyType. Because of the cascade, deleting that device
                    // property also deletes this Function row.
                    table.ForeignKey(
                        name: "FK_Function_DeviceProperty_DefaultPropertyTypeId",
                        column: x => x.DefaultPropertyTypeId,
                        principalTable: "DeviceProperty",
                        principalColumn: "DevicePropertyId",
                        onDelete: ReferentialAction.Cascade);
                    // DefaultDeviceTypeId must match a DeviceType row. Deleting that device type
                    // deletes the functions that use it as their default.
                    table.ForeignKey(
                        name: "FK_Function_DeviceType_DefaultDeviceTypeId",
                        column: x => x.DefaultDeviceTypeId,
                        principalTable: "DeviceType",
                        principalColumn: "DeviceTypeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // MessageBusReference ties a device property to a Reference string of up to 177
            // characters within a GroupId. It is created after DeviceProperty, which it
            // references.
            migrationBuilder.CreateTable(
                name: "MessageBusReference",
                columns: table => new
                {
                    MessageBusReferenceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DevicePropertyId = table.Column<int>(type: "int", nullable: false),
                    Reference = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    GroupId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Rows get a generated id, but the business-level uniqueness is the Reference
                    // and GroupId pair enforced by the index below.
                    table.PrimaryKey("PK_MessageBusReference", x => x.MessageBusReferenceId);
                    // DevicePropertyId is required. Deleting the device property removes all of
                    // its references.
                    table.ForeignKey(
                        name: "FK_MessageBusReference_DeviceProperty_DevicePropertyId",
                        column: x => x.DevicePropertyId,
                        principalTable: "DeviceProperty",
                        principalColumn: "DevicePropertyId",
                        onDelete: ReferentialAction.Cascade);
                });

            // The unique index covers the two columns together. For example, Reference "r1" with
            // GroupId 1 and "r1" with GroupId 2 can coexist, but a second ("r1", 1) is rejected,
            // whichever property it belongs to.
            migrationBuilder.CreateIndex(
                name: "IX_MessageBusReference_Reference_GroupId",
                table: "MessageBusReference",
                columns: new[] { "Reference", "GroupId" },
                unique: true);

            // Seeds DeviceType with explicit ids 0 to 46 in one multi-row insert. Every row has a
            // null ImagePath and ProtocolTypeId 0. Names are not unique: "Switch" appears at ids
            // 5, 40 and 46, and "Temperature Sensor" at ids 25 and 26. This is accepted because
            // Name has no unique index.
            migrationBuilder.InsertData(
                table: "DeviceType",
                columns: new[] { "DeviceTypeId", "DeviceCategoryId", "ImagePath", "Level", "Name", "ProtocolTypeId" },
                values: new object[,]
                {
                    { 0, 0, null, 0, "Function Button", 0 },
                    { 1, 5, null, 1, "Scrollrolladen", 0 },
                    { 2, 5, null, 1, "Scrollrolladen Border", 0 },
                    { 3, 5, null, 1, "Jalousie", 0 },
                    { 4, 5, null, 1, "Jalousie Border", 0 },
                    { 5, 2, null, 1, "Switch", 0 },
                    { 6, 0, null, 1, "Flap", 0 },
                    { 7, 5, null, 1, "Shading", 0 },
                    { 8, 0, null, 1, "Scenario Button", 0 },
                    { 9, 0, null, 1, "Scenario Menu Button", 0 },
                    { 10, 0, null, 1, "Key Lock Switch", 0 },
                    { 11, 4, null, 2, "Thermostat", 0 },
                    { 12, 4, null, 2, "Mode Change Dialog", 0 },
                    { 13, 4, null, 2, "Temperature Changed Dialog", 0 },
                    { 14, 4, null, 2, "Thermostat Plus", 0 },
                    { 15, 4, null, 2, "Heating System", 0 },
                    { 16, 4, null, 2, "Heating System Border", 0 },
                    { 17, 4, null, 2, "Cooling System", 0 },
                    { 18, 0, null, 2, "Timer", 0 },
                    { 19, 0, null, 2, "Stopwatch", 0 },
                    { 20, 3, null, 2, "Light Sensor", 0 },
                    { 21, 3, null, 2, "Wind Sensor", 0 },
                    { 22, 3, null, 2, "Rain Sensor", 0 },
                    { 23, 3, null, 2, "Smoke Sensor", 0 },
                    { 24, 3, null, 2, "Solar Sensor", 0 },
                    { 25, 3, null, 2, "Temperature Sensor", 0 },
                    { 26, 3, null, 2, "Temperature Sensor", 0 },
                    { 27, 3, null, 2, "Humidity Sensor", 0 },
                    { 28, 3, null, 2, "Brightness Sensor", 0 },
                    { 29, 11, null, 3, "Astro Time Controller", 0 },
                    { 30, 11, null, 3, "Astro Time Extension", 0 },
                    { 31, 11, null, 3, "Weekly Time Controller", 0 },
                    { 32, 11, null, 3, "Weekly Time Extension", 0 },
                    { 33, 12, null, 3, "Scenes", 0 },
                    { 34, 12, null, 3, "Scenes Swipe", 0 },
                    { 35, 12, null, 3, "Video Control Panel", 0 },
                    { 36, 12, null, 3, "Jukebox", 0 },
                    { 37, 7, null, 3, "Climate", 0 },
                    { 38, 7, null, 3, "Climate Extension", 0 },
                    { 39, 7, null, 3, "Climate Dialog", 0 },
                    { 40, 2, null, 4, "Switch", 0 },
                    { 41, 2, null, 4, "Switch Extension 2", 0 },
                    { 42, 4, null, 4, "Thermostat Extension", 0 },
                    { 43, 4, null, 4, "Thermostat Extension 2", 0 },
                    { 44, 11, null, 4, "Weekly Time Extension", 0 },
                    { 45, 11, null, 5, "Astro Time Extension 2", 0 },
                    { 46, 1, null, 3, "Switch", 0 }
                });

            // Runs after the DeviceType seed because Function rows refer to device types through
            // DefaultDeviceTypeId. Description is null in every row, and PluginNameOverride is
            // null for ids 3, 4, 5, 33 and 35. Names may repeat, because Function.Name has no
            // unique index in Up: "@switch" appears at ids 40 and 46, and "@thermostatExtension"
            // at ids 42 and 43.
            migrationBuilder.InsertData(
                table: "Function",
                columns: new[] { "FunctionId", "Description", "DefaultDeviceTypeId", "DefaultPropertyTypeId", "DisplayingOnExtensionAllowed", "FunctionCategory", "GroupId", "Name", "PluginNameOverride" },
                values: new object[,]
                {
                    { 1, null, 12, 16, false, 9, 1, "@jukeboxController", "jukeboxController.js" },
                    { 2, null, 12, 16, false, 9, 0, "@scenarioController", "scenarioController.js" },
                    { 3, null, 17, 12, true, 2, 0, "@switchDefault", null },
                    { 4, null, 6, 21, true, 5, 0, "@switchFlap", null },
                    { 5, null, 76, 21, true, 5, 0, "@shadingDefault", null },
                    { 6, null, 29, 21, true, 5, 0, "@shadingWithAstroTime", "shadingWithAstroTime.js" },
                    { 7, null, 31, 21, true, 5, 0, "@shadingWithWeeklyTime", "shadingWithWeeklyTime.js" },
                    { 8, null, 9999, 22, false, 4, 1, "@scenarioButton", "buttonScenario.js" },
                    { 9, null, 9, 22, false, 4, 0, "@scenarioControl", "scenarioControl.js" },
                    { 10, null, 10, 22, false, 4, 0, "@keyLockSwitch", "keyLockSwitch.js" },
                    { 11, null, 11, 22, false, 3, 0, "@thermostat", "thermostat.js" },
                    { 12, null, 11, 22, false, 3, 0, "@thermostatModeDialog", "thermostatModeDialog.js" },
                    { 13, null, 11, 22, false, 3, 0, "@thermostatTemperatureDialog", "thermostatTempDialog.js" },
                    { 14, null, 14, 22, false, 3, 0, "@thermostatExtended", "thermostatExtended.js" },
                    { 15, null, 15, 22, false, 4, 0, "@heatingSystem", "heatingSystem.js" },
                    { 16, null, 16, 22, false, 4, 0, "@heatingSystemBorder", "heatingSystemBorder.js" },
                    { 17, null, 17, 22, false, 4, 0, "@coolingSystem", "coolingSystem.js" },
                    { 18, null, 9999, 22, false, 5, 1, "@timerButton", "timerButton.js" },
                    { 19, null, 9999, 22, false, 5, 1, "@timerButtonWithReset", "timerButtonWithReset.js" },
                    { 20, null, 20, 23, false, 6, 1, "@lightSensor", "lightSensor.js" },
                    { 21, null, 21, 22, false, 9999, 1, "@windSensor", "windSensor.js" },
                    { 22, null, 22, 22, false, 9999, 1, "@rainSensor", "rainSensor.js" },
                    { 23, null, 23, 22, false, 9999, 1, "@smokeSensor", "smokeSensor.js" },
                    { 24, null, 24, 22, false, 7, 0, "@solarSensor", "solarSensor.js" },
                    { 25, null, 25, 22, false, 8, 0, "@tempSensor", "tempSensor.js" },
                    { 26, null, 26, 22, false, 9999, 1, "@tempSensorShl", "tempSensorShl.js" },
                    { 27, null, 27, 22, false, 9999, 1, "@humiditySensor", "humiditySensor.js" },
                    { 28, null, 28, 22, false, 9999, 1, "@brightnessSensor", "brightnessSensor.js" },
                    { 29, null, 29, 22, false, 9999, 1, "@astroTimeDefault", "astroTimeDefault.js" },
                    { 30, null, 30, 22, false, 9999, 1, "@astroTimeDefaultExt", "astroTimeDefaultExt.js" },
                    { 31, null, 31, 22, false, 9999, 1, "@weeklyTimeDefault", "weeklyTimeDefault.js" },
                    { 32, null, 32, 22, false, 9999, 0, "@weeklyTimeDefaultExt", "weeklyTimeDefaultExt.js" },
                    { 33, null, 33, 22, false, 1, 2, "@scenesDefault", null },
                    { 34, null, 34, 22, false, 1, 2, "@scenesSwipe", "scenesSwipe.js" },
                    { 35, null, 35, 16, false, 1, 2, "@videoControlPanel", null },
                    { 36, null, 36, 16, false, 1, 2, "@jukeboxControlPanel", "jukebox.js" },
                    { 37, null, 37, 22, false, 10, 2, "@climate", "climate.js" },
                    { 38, null, 38, 22, false, 10, 0, "@climateExtended", "climateExtended.js" },
                    { 39, null, 39, 22, false, 10, 0, "extDialog", "extDialog.js" },
                    { 40, null, 40, 12, false, 2, 2, "@switch", "switch.js" },
                    { 41, null, 41, 12, false, 2, 0, "@switchExtended", "switchExtended.js" },
                    { 42, null, 42, 22, false, 3, 0, "@thermostatExtension", "thermostatExtension.js" },
                    { 43, null, 43, 22, false, 3, 0, "@thermostatExtension", "thermostatExtension.js" },
                    { 44, null, 44, 23, false, 5, 0, "@weeklyTimeExtended", "weeklyTimeExtended.js" },
                    { 45, null, 45, 23, false, 5, 0, "@astroTimeExtended", "astroTimeExtended.js" },
                    { 46, null, 46, 12, false, 2, 0, "@switch", "switch.js" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Appearance, BackgroundIndex, Failure, MobileDevice, Page, Protocol, UuidGroup and
            // UuidVersion have no foreign keys in either direction, so they can be dropped at any
            // point. Dropping a table also removes its indexes and seed rows, so Down needs no
            // separate DropIndex or DeleteData calls.
            migrationBuilder.DropTable(
                name: "Appearance");

            // Background goes before Image, because its foreign key on ImageId would block
            // dropping Image.
            migrationBuilder.DropTable(
                name: "Background");

            migrationBuilder.DropTable(
                name: "BackgroundIndex");

            migrationBuilder.DropTable(
                name: "Failure");

            // Function goes before DeviceProperty and DeviceType, both of which it references.
            migrationBuilder.DropTable(
                name: "Function");

            // MessageBusReference must be gone before DeviceProperty is dropped. Its unique index
            // on Reference and GroupId is dropped together with it.
            migrationBuilder.DropTable(
                name: "MessageBusReference");

            migrationBuilder.DropTable(
                name: "MobileDevice");

            migrationBuilder.DropTable(
                name: "Page");

            // PeriodicDateTimeTelegram goes before MessageBus because of its foreign key to that
            // table.
            migrationBuilder.DropTable(
                name: "PeriodicDateTimeTelegram");

            migrationBuilder.DropTable(
                name: "Protocol");

            // ShlDevice goes before Device because its key is also a foreign key to Device.
            migrationBuilder.DropTable(
                name: "ShlDevice");

            migrationBuilder.DropTable(
                name: "UuidGroup");

            // Dropping UuidVersion also removes the unique index IX_UuidVersion_Version, so a
            // later run of Up can create that index again without conflict.
            migrationBuilder.DropTable(
                name: "UuidVersion");

            // Image is dropped only now, after Background, the one table referencing it, has been
            // removed.
            migrationBuilder.DropTable(
                name: "Image");

            // MessageBus is dropped after PeriodicDateTimeTelegram, which referenced it.
            migrationBuilder.DropTable(
                name: "MessageBus");

            // By this point Function and MessageBusReference have both been dropped, so nothing
            // references DeviceProperty any more. It in turn must go before Device, PropertyType
            // and Unit.
            migrationBuilder.DropTable(
                name: "DeviceProperty");

            // Device goes after DeviceProperty and ShlDevice, and before DeviceType and
            // GalnotoController.
            migrationBuilder.DropTable(
                name: "Device");

            // PropertyType becomes free to drop only after DeviceProperty is gone.
            migrationBuilder.DropTable(
                name: "PropertyType");

            // Unit is dropped after DeviceProperty, the only table that referenced it.
            migrationBuilder.DropTable(
                name: "Unit");

            // DeviceType follows Device and Function. Its seeded rows disappear with the table, so
            // running Up again reinserts ids 0 to 46 without duplicates.
            migrationBuilder.DropTable(
                name: "DeviceType");

            // GalnotoController is dropped last, since Device was the only table with a foreign
            // key to it.
            migrationBuilder.DropTable(
                name: "GalnotoController");
        }
    }
}
