/*
 * Builds and removes the MySQL schema for companies, customers, rooms, devices, device values,
 * value-change configurations and rules, as an Entity Framework Core migration. Up creates
 * nineteen tables in an order where every foreign key points at a table that already exists, and
 * then adds the secondary indexes. Down drops the same nineteen tables in an order where each
 * table goes only after every table whose foreign keys point at it. The partial class is completed
 * by BuildTargetModel in the designer part, which records the model snapshot that goes with this
 * schema.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateNetatmoConfigurationRequests : Migration
    {
        /// <summary>
        /// Up runs in three phases. First come tables with no foreign keys. Next come tables whose
        /// foreign keys name only tables created earlier. Last come all CreateIndex calls. MySQL
        /// rejects a foreign key to a table that does not exist yet, so moving a CreateTable above
        /// its principal breaks the migration. MySQL commits each DDL statement on its own, so a
        /// failure part way through leaves the tables created so far in place. Running Up again
        /// then stops at the first table that already exists.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // BuildingBlockType is a principal for CustomerProductsSWLevel and
            // TbValueChangeConfigurationBuildingBlockType. Its description column gives no
            // explicit store type, so the MySQL provider derives one from maxLength 100 and
            // unicode false.
            migrationBuilder.CreateTable(
                name: "BuildingBlockType",
                columns: table => new
                {
                    BuildingBlockTypeID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    BuildingBlockTypeDescTx = table.Column<string>(unicode: false, maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    // The MySql:ValueGeneratedOnAdd annotation on the key column makes MySQL
                    // assign the ID on insert. Inserts therefore leave BuildingBlockTypeID out and
                    // read the new value back. Every table in Up pairs its key column with this
                    // annotation in the same way.
                    table.PrimaryKey("PK_BuildingBlockType", x => x.BuildingBlockTypeID);
                });

            // Company sits at the top of the ownership chain: Customer references it with a
            // cascading foreign key. UC_CompanyNr is an int on the CLR side but tinyint(1) in the
            // store, so only values from -128 to 127 fit. MQTTPassword is text and has no length
            // limit, while MQTTUser is capped at 128 characters.
            migrationBuilder.CreateTable(
                name: "Company",
                columns: table => new
                {
                    CompanyID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    NameTx = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: false),
                    UC_CompanyNr = table.Column<int>(type: "tinyint(1)", nullable: false),
                    CompanyNr = table.Column<int>(type: "int(11)", nullable: true),
                    MQTTUser = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: true),
                    MQTTPassword = table.Column<string>(type: "text CHARACTER SET utf8mb4", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Company", x => x.CompanyID);
                });

            // DeviceType.BuildingBlockTypeID has no foreign key. Any int is accepted, including
            // IDs with no BuildingBlockType row, and deleting a building block type leaves these
            // values untouched. No other table here references DeviceType.
            migrationBuilder.CreateTable(
                name: "DeviceType",
                columns: table => new
                {
                    DeviceTypeID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    DeviceTypeNameTx = table.Column<string>(type: "varchar(100) CHARACTER SET utf8mb4", maxLength: 100, nullable: false),
                    ElanAdr = table.Column<int>(type: "int(11)", nullable: false),
                    BuildingBlockTypeID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceType", x => x.DeviceTypeID);
                });

            // DeviceValueChangeConfiguration is referenced three times: twice by Device (current
            // and default configuration) and once by DeviceValueChangeConfigurationValue. The two
            // tinyint flags are nullable with default 0. The default applies only when an INSERT
            // omits the column. The model marks them as generated on add, so an EF insert with a
            // null property leaves them out and stores 0.
            migrationBuilder.CreateTable(
                name: "DeviceValueChangeConfiguration",
                columns: table => new
                {
                    DeviceValueChangeConfigurationID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    NameTx = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: false),
                    UpdatePeriod = table.Column<double>(type: "double", nullable: true),
                    LowSetTime = table.Column<double>(type: "double", nullable: true),
                    LowResendTime = table.Column<double>(type: "double", nullable: true),
                    RetryCount = table.Column<int>(type: "int(11)", nullable: true),
                    RetryTimeOut = table.Column<int>(type: "int(11)", nullable: true),
                    SendToApplicationManagerOption = table.Column<int>(type: "int(11)", nullable: true),
                    ReceiveTelegramsOnChangeOnly = table.Column<sbyte>(type: "tinyint(1)", nullable: true, defaultValue: (sbyte)0),
                    SendAlarmTelegramsOnVCChangedOnly = table.Column<sbyte>(type: "tinyint(1)", nullable: true, defaultValue: (sbyte)0),
                    AdjustOn = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValueChangeConfiguration", x => x.DeviceValueChangeConfigurationID);
                });

            // DeviceValueType is the most referenced table. DeviceValue, MessageStorageDefinition,
            // DeviceValueChangeConfigurationValue (twice), RuleGroupRuleCondition,
            // RuleLiShVariable and TbValueChangeConfigurationBuildingBlockType all point at it.
            // IsSeenableValue defaults to 1 rather than 0, so a row inserted without the flag
            // counts as set.
            migrationBuilder.CreateTable(
                name: "DeviceValueType",
                columns: table => new
                {
                    DeviceValueTypeID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    ValueTypeTx = table.Column<string>(type: "varchar(64) CHARACTER SET utf8mb4", maxLength: 64, nullable: false),
                    EndNameTx = table.Column<string>(type: "varchar(64) CHARACTER SET utf8mb4", maxLength: 64, nullable: true),
                    LangKeyTx = table.Column<string>(type: "varchar(100) CHARACTER SET utf8mb4", maxLength: 100, nullable: true),
                    IsSeenableValue = table.Column<sbyte>(type: "tinyint(1)", nullable: true, defaultValue: (sbyte)1)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValueType", x => x.DeviceValueTypeID);
                });

            // EmergencyLiShRegister stands alone, with no foreign keys in either direction. Its Id
            // column is a plain nullable int, separate from the auto-incremented
            // EmergencyLiShRegisterID key. Its thresholds are ints here, whereas the columns of
            // the same name in DeviceValueChangeConfigurationValue are doubles.
            migrationBuilder.CreateTable(
                name: "EmergencyLiShRegister",
                columns: table => new
                {
                    EmergencyLiShRegisterID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    DevValueHighThreshold = table.Column<int>(type: "int(11)", nullable: true),
                    DevValueLowThreshold = table.Column<int>(type: "int(11)", nullable: true),
                    EndNameTx = table.Column<string>(type: "varchar(64) CHARACTER SET utf8mb4", maxLength: 64, nullable: true),
                    Id = table.Column<int>(type: "int(11)", nullable: true),
                    LangKeyTx = table.Column<string>(type: "varchar(64) CHARACTER SET utf8mb4", maxLength: 64, nullable: true),
                    ValueTypeTx = table.Column<string>(type: "varchar(64) CHARACTER SET utf8mb4", maxLength: 64, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmergencyLiShRegister", x => x.EmergencyLiShRegisterID);
                });

            // RuleGroup is the principal for RuleControlledValues, RuleGroupRuleCondition and
            // RuleLiShVariable, and all three cascade. ConfirmationValueAmbVarID has no foreign
            // key, so the database does not check it against DeviceValueType.
            migrationBuilder.CreateTable(
                name: "RuleGroup",
                columns: table => new
                {
                    RuleGroupID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    WorkMode = table.Column<int>(type: "int(11)", nullable: true),
                    GroupNr = table.Column<int>(type: "int(11)", nullable: true),
                    Active = table.Column<int>(type: "int(11)", nullable: true),
                    ConfirmationMstype = table.Column<int>(type: "int(11)", nullable: true),
                    ConfirmationType = table.Column<int>(type: "int(11)", nullable: true),
                    ConfirmationValueAmbVarID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RuleGroup", x => x.RuleGroupID);
                });

            // ShrOffVariable has no foreign keys. CustomerSHRGroupID,
            // DeviceTypeServiceVariablesDevice_ID and ListLinkedDeviceValueID are unchecked ints.
            // ParameterTx and DeleteChangesTx are required and have no default, so every insert
            // must supply them. StringValue holds at most 16 characters.
            migrationBuilder.CreateTable(
                name: "ShrOffVariable",
                columns: table => new
                {
                    ShrOffVariableID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    ParameterTx = table.Column<string>(type: "varchar(64) CHARACTER SET utf8mb4", maxLength: 64, nullable: false),
                    Parametermr = table.Column<int>(type: "int(11)", nullable: true),
                    CustomerSHRGroupID = table.Column<int>(type: "int(11)", nullable: true),
                    DeviceTypeServiceVariablesDevice_ID = table.Column<int>(type: "int(11)", nullable: true),
                    EndNameTx = table.Column<string>(type: "varchar(64) CHARACTER SET utf8mb4", maxLength: 64, nullable: true),
                    MinValue = table.Column<int>(type: "int(11)", nullable: true),
                    MaxValue = table.Column<int>(type: "int(11)", nullable: true),
                    StringValue = table.Column<string>(type: "varchar(16) CHARACTER SET utf8mb4", maxLength: 16, nullable: true),
                    DeleteChangesTx = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: false),
                    NumberSteps = table.Column<int>(type: "int(11)", nullable: true),
                    ValueType = table.Column<int>(type: "int(11)", nullable: true),
                    ListLinkedDeviceValueID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShrOffVariable", x => x.ShrOffVariableID);
                });

            // Customer must come after Company because of the foreign key declared below. It in
            // turn must exist before Room, CustomerProductsSWLevel and Device. IsTestCustomer is a
            // non-null tinyint(1) with no default, so an EF insert sends 0 when the property is
            // unset.
            migrationBuilder.CreateTable(
                name: "Customer",
                columns: table => new
                {
                    CustomerID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Name = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: false),
                    IsTestCustomer = table.Column<sbyte>(type: "tinyint(1)", nullable: false),
                    CompanyID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Customer", x => x.CustomerID);
                    // Deleting a Company deletes its customers, and through Device_ibfk_1 their
                    // devices. Room and CustomerProductsSWLevel restrict on Customer, so the
                    // cascade can fail. Example: deleting Company 7, whose Customer 12 owns Room
                    // 3, tries to delete Customer 12. The Room foreign key blocks that, and the
                    // whole delete fails. CompanyID is nullable, so a customer with NULL there
                    // belongs to no company and is not checked.
                    table.ForeignKey(
                        name: "FK_Customer_Company_CompanyID",
                        column: x => x.CompanyID,
                        principalTable: "Company",
                        principalColumn: "CompanyID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Created after BuildingBlockType and DeviceValueType, the two tables it references.
            // ReceiveTelegramsOnChangeOnly repeats the nullable default-0 flag of
            // DeviceValueChangeConfiguration.
            migrationBuilder.CreateTable(
                name: "TbValueChangeConfigurationBuildingBlockType",
                columns: table => new
                {
                    TbValueChangeConfigurationBuildingBlockTypeID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    DeviceValueTypeID = table.Column<int>(type: "int(11)", nullable: true),
                    ReceiveTelegramsOnChangeOnly = table.Column<sbyte>(type: "tinyint(1)", nullable: true, defaultValue: (sbyte)0),
                    SendToApplicationManagerOption = table.Column<int>(type: "int(11)", nullable: true),
                    BuildingBlockTypeID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TbValueChangeConfigurationBuildingBlockType", x => x.TbValueChangeConfigurationBuildingBlockTypeID);
                    // Cascades: deleting a building block type removes its mapping rows here. Rows
                    // with a NULL BuildingBlockTypeID are not checked and are never removed by
                    // this rule.
                    table.ForeignKey(
                        name: "FK_TbValueChangeConfigurationBuildingBlockType_BuildingBlockType_BuildingBlockTypeID",
                        column: x => x.BuildingBlockTypeID,
                        principalTable: "BuildingBlockType",
                        principalColumn: "BuildingBlockTypeID",
                        onDelete: ReferentialAction.Cascade);
                    // Also cascades, so deleting a DeviceValueType removes its mapping rows here
                    // as well. A row goes if either of its two referenced parents is deleted.
                    table.ForeignKey(
                        name: "FK_TbValueChangeConfigurationBuildingBlockType_DeviceValueType_DeviceValueTypeID",
                        column: x => x.DeviceValueTypeID,
                        principalTable: "DeviceValueType",
                        principalColumn: "DeviceValueTypeID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Room sits between Customer and Device. Device holds a restricting foreign key to it,
            // so Room must be created before Device.
            migrationBuilder.CreateTable(
                name: "Room",
                columns: table => new
                {
                    RoomID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Name = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: false),
                    CustomerID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Room", x => x.RoomID);
                    // Restrict: a customer that still has rooms cannot be deleted. This block also
                    // applies when the delete arrives as a cascade from Company. Remove or
                    // reassign the rooms first, and their devices before them, because Device
                    // restricts on Room.
                    table.ForeignKey(
                        name: "FK_Room_Customer_CustomerID",
                        column: x => x.CustomerID,
                        principalTable: "Customer",
                        principalColumn: "CustomerID",
                        onDelete: ReferentialAction.Restrict);
                });

            // CustomerProductsSWLevel links a customer to a building block type, with an optional
            // default level and version string (64 characters at most). Both foreign key columns
            // are nullable.
            migrationBuilder.CreateTable(
                name: "CustomerProductsSWLevel",
                columns: table => new
                {
                    CustomerProductsSWLevelID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    DefaultSWLevel = table.Column<int>(type: "int(11)", nullable: true),
                    DefaultVersion = table.Column<string>(type: "varchar(64) CHARACTER SET utf8mb4", maxLength: 64, nullable: true),
                    CustomerID = table.Column<int>(type: "int(11)", nullable: true),
                    BuildingBlockTypeID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CustomerProductsSWLevel", x => x.CustomerProductsSWLevelID);
                    // Cascades from BuildingBlockType: deleting a building block type removes the
                    // level rows that name it.
                    table.ForeignKey(
                        name: "FK_CustomerProductsSWLevel_BuildingBlockType_BuildingBlockTypeID",
                        column: x => x.BuildingBlockTypeID,
                        principalTable: "BuildingBlockType",
                        principalColumn: "BuildingBlockTypeID",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict from Customer: a customer with level rows cannot be deleted until
                    // those rows are gone. Like the Room key, this can stop a cascade coming from
                    // Company.
                    table.ForeignKey(
                        name: "FK_CustomerProductsSWLevel_Customer_CustomerID",
                        column: x => x.CustomerID,
                        principalTable: "Customer",
                        principalColumn: "CustomerID",
                        onDelete: ReferentialAction.Restrict);
                });

            // Device is the widest table. Most columns are nullable status fields, but UpDownTime,
            // SwResetCounter and ReplacedDeviceSequenceNr are non-null ints with no default, so
            // every insert must give a value (EF sends 0 when unset). CallingDeviceID has no
            // foreign key and is not checked against Device.
            migrationBuilder.CreateTable(
                name: "Device",
                columns: table => new
                {
                    DeviceID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    RoomID = table.Column<int>(type: "int(11)", nullable: true),
                    NameTx = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: false),
                    DevHwTx = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: true),
                    DevSwTx = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: true),
                    ValueChangeConfigurationID = table.Column<int>(type: "int(11)", nullable: true),
                    DefaultValueChangeConfigurationID = table.Column<int>(type: "int(11)", nullable: true),
                    LastOnlineVersion = table.Column<string>(type: "varchar(32) CHARACTER SET utf8mb4", maxLength: 32, nullable: true),
                    HeaderVersionTx = table.Column<string>(type: "varchar(20) CHARACTER SET utf8mb4", maxLength: 20, nullable: true),
                    UpDownTime = table.Column<int>(type: "int(11)", nullable: false),
                    StationName = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: true),
                    StationIP = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: true),
                    StationMAC = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: true),
                    SchitVersionTx = table.Column<string>(type: "varchar(20) CHARACTER SET utf8mb4", maxLength: 20, nullable: true),
                    SchitProfileTx = table.Column<string>(type: "varchar(128) CHARACTER SET utf8mb4", maxLength: 128, nullable: true),
                    KeepAliveTimeoutFactor = table.Column<double>(type: "double", nullable: true),
                    StateOption = table.Column<int>(type: "int(11)", nullable: true),
                    LatestDeviceMessageOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    DeviceMessagesTx = table.Column<string>(type: "text CHARACTER SET utf8mb4", nullable: true),
                    MessageDetailsTx = table.Column<string>(type: "text CHARACTER SET utf8mb4", nullable: true),
                    LastReceiveDeviceOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    LastResetDeviceOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    ResetDeviceType = table.Column<int>(type: "int(11)", nullable: true),
                    ResetDeviceVersionTx = table.Column<string>(type: "varchar(100) CHARACTER SET utf8mb4", maxLength: 100, nullable: true),
                    LastRebootDeviceOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    LastTransmitterDataOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    LastCalibrationOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    LastFactoryResetOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    SwResetCounter = table.Column<int>(type: "int(11)", nullable: false),
                    ResetDeviceReasonTx = table.Column<string>(type: "varchar(256) CHARACTER SET utf8mb4", maxLength: 256, nullable: true),
                    ConfigurationVersion = table.Column<int>(type: "int(11)", nullable: true),
                    ReadWriteKeyTx = table.Column<string>(type: "varchar(256) CHARACTER SET utf8mb4", maxLength: 256, nullable: true),
                    ReplacedDeviceOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    ReplacedDeviceSequenceNr = table.Column<int>(type: "int(11)", nullable: false),
                    CalledDeviceOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    CallingDeviceID = table.Column<int>(type: "int(11)", nullable: true),
                    CalibrationOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    CalibrationCounter = table.Column<int>(type: "int(11)", nullable: true),
                    SchitMessageOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    SchitMessageUnixtimestamp = table.Column<int>(type: "int(11)", nullable: true),
                    OnlineMessageOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    SchitTime = table.Column<int>(type: "int(11)", nullable: true),
                    CustomerID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Device", x => x.DeviceID);
                    // This constraint has the explicit name Device_ibfk_1 instead of the FK_
                    // pattern used elsewhere. Any DropForeignKey or rename must use this exact
                    // name. It cascades, so deleting a customer deletes that customer's devices.
                    table.ForeignKey(
                        name: "Device_ibfk_1",
                        column: x => x.CustomerID,
                        principalTable: "Customer",
                        principalColumn: "CustomerID",
                        onDelete: ReferentialAction.Cascade);
                    // Device_ibfk_4 and Device_ibfk_5 both point at DeviceValueChangeConfiguration
                    // and both cascade. Example: if configuration 9 is Device 4's default and
                    // Device 5's current configuration, deleting configuration 9 deletes both
                    // devices.
                    table.ForeignKey(
                        name: "Device_ibfk_4",
                        column: x => x.DefaultValueChangeConfigurationID,
                        principalTable: "DeviceValueChangeConfiguration",
                        principalColumn: "DeviceValueChangeConfigurationID",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a room cannot be deleted while any device still has its RoomID. A
                    // NULL RoomID leaves the device outside any room, with nothing to check.
                    table.ForeignKey(
                        name: "FK_Device_Room_RoomID",
                        column: x => x.RoomID,
                        principalTable: "Room",
                        principalColumn: "RoomID",
                        onDelete: ReferentialAction.Restrict);
                    // Because this key and Device_ibfk_4 cascade into Device, the restricting key
                    // from DeviceValue to Device also applies here. Deleting a configuration fails
                    // if any device it would remove still has DeviceValue rows.
                    table.ForeignKey(
                        name: "Device_ibfk_5",
                        column: x => x.ValueChangeConfigurationID,
                        principalTable: "DeviceValueChangeConfiguration",
                        principalColumn: "DeviceValueChangeConfigurationID",
                        onDelete: ReferentialAction.Cascade);
                });

            // MessageStorageDefinition holds five address columns and a storage type with no
            // foreign keys. Only AmbVarID is constrained, against DeviceValueType.
            migrationBuilder.CreateTable(
                name: "MessageStorageDefinition",
                columns: table => new
                {
                    MessageStorageDefinitionID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    Dev1_Adr = table.Column<int>(type: "int(11)", nullable: true),
                    Dev2_Adr = table.Column<int>(type: "int(11)", nullable: true),
                    Dev3_Adr = table.Column<int>(type: "int(11)", nullable: true),
                    Dev4_Adr = table.Column<int>(type: "int(11)", nullable: true),
                    Dev5_Adr = table.Column<int>(type: "int(11)", nullable: true),
                    StorageType = table.Column<int>(type: "int(11)", nullable: true),
                    AmbVarID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MessageStorageDefinition", x => x.MessageStorageDefinitionID);
                    // Restrict: a DeviceValueType referenced here cannot be deleted, even though
                    // most other tables that reference it cascade. Example: deleting value type 5
                    // while MessageStorageDefinition row 2 has AmbVarID 5 fails as a whole. That
                    // includes the cascading deletes in RuleLiShVariable and the other tables.
                    table.ForeignKey(
                        name: "FK_MessageStorageDefinition_DeviceValueType_AmbVarID",
                        column: x => x.AmbVarID,
                        principalTable: "DeviceValueType",
                        principalColumn: "DeviceValueTypeID",
                        onDelete: ReferentialAction.Restrict);
                });

            // DeviceValueChangeConfigurationValue holds per-value settings for a configuration.
            // The high and low thresholds, their alarm IDs and ChangeConfigTelegram are non-null
            // with no default, so each insert needs all five. The alarm ID columns have no foreign
            // key.
            migrationBuilder.CreateTable(
                name: "DeviceValueChangeConfigurationValue",
                columns: table => new
                {
                    DeviceValueChangeConfigurationValueID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    AmbVarId = table.Column<int>(type: "int(11)", nullable: true),
                    ChangeConfigTelegram = table.Column<int>(type: "int(11)", nullable: false),
                    DevValueHighThreshold = table.Column<double>(type: "double", nullable: false),
                    DevValueLowThreshold = table.Column<double>(type: "double", nullable: false),
                    DevValueHighThresholdAlarmID = table.Column<int>(type: "int(11)", nullable: false),
                    DevValueLowThresholdAlarmID = table.Column<int>(type: "int(11)", nullable: false),
                    LowHighSwitchMriof = table.Column<int>(type: "int(11)", nullable: true),
                    DefaultSwitchStatus = table.Column<int>(type: "int(11)", nullable: true),
                    DefaultSwitchOnOff = table.Column<int>(type: "int(11)", nullable: true),
                    DefaultValue = table.Column<int>(type: "int(11)", nullable: true),
                    DeviceTypeServiceVariables_ID = table.Column<int>(type: "int(11)", nullable: true),
                    DeviceValueChangeConfigurationID = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValueChangeConfigurationValue", x => x.DeviceValueChangeConfigurationValueID);
                    // AmbVarId and DeviceTypeServiceVariables_ID both reference DeviceValueType
                    // and both cascade. A row is deleted when the value type in either column is
                    // deleted.
                    table.ForeignKey(
                        name: "FK_DeviceValueChangeConfigurationValue_DeviceValueType_AmbVarId",
                        column: x => x.AmbVarId,
                        principalTable: "DeviceValueType",
                        principalColumn: "DeviceValueTypeID",
                        onDelete: ReferentialAction.Cascade);
                    // The column keeps its underscore name DeviceTypeServiceVariables_ID. The
                    // model maps it to a property spelled without the underscore, so queries and
                    // raw SQL must use the column name shown here.
                    table.ForeignKey(
                        name: "FK_DeviceValueChangeConfigurationValue_DeviceValueType_DeviceTypeServiceVariables_ID",
                        column: x => x.DeviceTypeServiceVariables_ID,
                        principalTable: "DeviceValueType",
                        principalColumn: "DeviceValueTypeID",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a configuration with value rows cannot be deleted until those rows
                    // are removed. This holds even though the Device rows that use the
                    // configuration would be cascaded.
                    table.ForeignKey(
                        name: "FK_DeviceValueChangeConfigurationValue_DeviceValueChangeConfiguration_DeviceValueChangeConfigurationID",
                        column: x => x.DeviceValueChangeConfigurationID,
                        principalTable: "DeviceValueChangeConfiguration",
                        principalColumn: "DeviceValueChangeConfigurationID",
                        onDelete: ReferentialAction.Restrict);
                });

            // RuleControlledValues.RuleID is non-nullable, unlike most foreign key columns here.
            // Every row must point at an existing RuleGroup, and inserts with no matching group
            // fail.
            migrationBuilder.CreateTable(
                name: "RuleControlledValues",
                columns: table => new
                {
                    RuleControlledValuesID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    RuleID = table.Column<int>(type: "int(11)", nullable: false),
                    ValueOption = table.Column<int>(type: "int(11)", nullable: false),
                    SendToTelegramOption = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RuleControlledValues", x => x.RuleControlledValuesID);
                    // The column is named RuleID but targets RuleGroup.RuleGroupID. Deleting a
                    // rule group deletes its controlled values.
                    table.ForeignKey(
                        name: "FK_RuleControlledValues_RuleGroup_RuleID",
                        column: x => x.RuleID,
                        principalTable: "RuleGroup",
                        principalColumn: "RuleGroupID",
                        onDelete: ReferentialAction.Cascade);
                });

            // RuleOrderNo is non-null with no default, so each condition must be given an order
            // number; the nullable RuleGroupID and AmbVarID may stay NULL.
            migrationBuilder.CreateTable(
                name: "RuleGroupRuleCondition",
                columns: table => new
                {
                    RuleGroupRuleConditionID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    RuleGroupID = table.Column<int>(type: "int(11)", nullable: true),
                    RuleorderNo = table.Column<int>(type: "int(11)", nullable: false),
                    AmbVarID = table.Column<int>(type: "int(11)", nullable: true),
                    Type = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RuleGroupRuleCondition", x => x.RuleGroupRuleConditionID);
                    // Cascades from DeviceValueType: deleting a value type removes the conditions
                    // that name it.
                    table.ForeignKey(
                        name: "FK_RuleGroupRuleCondition_DeviceValueType_AmbVarID",
                        column: x => x.AmbVarID,
                        principalTable: "DeviceValueType",
                        principalColumn: "DeviceValueTypeID",
                        onDelete: ReferentialAction.Cascade);
                    // Cascades from RuleGroup, the second route by which a condition row can be
                    // removed.
                    table.ForeignKey(
                        name: "FK_RuleGroupRuleCondition_RuleGroup_RuleGroupID",
                        column: x => x.RuleGroupID,
                        principalTable: "RuleGroup",
                        principalColumn: "RuleGroupID",
                        onDelete: ReferentialAction.Cascade);
                });

            // RuleLiShVariable repeats the shape of RuleGroupRuleCondition: two nullable foreign
            // keys, to DeviceValueType and RuleGroup, plus option and order columns, all nullable.
            migrationBuilder.CreateTable(
                name: "RuleLiShVariable",
                columns: table => new
                {
                    RuleLiShVariableID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    RuleGroupId = table.Column<int>(type: "int(11)", nullable: true),
                    AmbVarId = table.Column<int>(type: "int(11)", nullable: true),
                    ThreshholdOption = table.Column<int>(type: "int(11)", nullable: true),
                    CompensationOption = table.Column<int>(type: "int(11)", nullable: true),
                    RuleOrder = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RuleLiShVariable", x => x.RuleLiShVariableID);
                    // Cascades from DeviceValueType, so a value type's rule variables go with it
                    // unless a restricting reference elsewhere blocks the delete.
                    table.ForeignKey(
                        name: "FK_RuleLiShVariable_DeviceValueType_AmbVarId",
                        column: x => x.AmbVarId,
                        principalTable: "DeviceValueType",
                        principalColumn: "DeviceValueTypeID",
                        onDelete: ReferentialAction.Cascade);
                    // Cascades from RuleGroup, like the other two rule child tables.
                    table.ForeignKey(
                        name: "FK_RuleLiShVariable_RuleGroup_RuleGroupId",
                        column: x => x.RuleGroupId,
                        principalTable: "RuleGroup",
                        principalColumn: "RuleGroupID",
                        onDelete: ReferentialAction.Cascade);
                });

            // DeviceValue is created last because it references Device, which is itself one of the
            // last tables created. Value is a non-null double with no default.
            migrationBuilder.CreateTable(
                name: "DeviceValue",
                columns: table => new
                {
                    DeviceValueID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    DeviceID = table.Column<int>(type: "int(11)", nullable: true),
                    DeviceValueTypeID = table.Column<int>(type: "int(11)", nullable: true),
                    Value = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValue", x => x.DeviceValueID);
                    // Restrict: a device with values cannot be deleted. This is what makes
                    // cascades from Customer or DeviceValueChangeConfiguration fail when they
                    // reach such a device.
                    table.ForeignKey(
                        name: "FK_DeviceValue_Device_DeviceID",
                        column: x => x.DeviceID,
                        principalTable: "Device",
                        principalColumn: "DeviceID",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on DeviceValueType as well, so a value type in use by any
                    // DeviceValue row cannot be deleted.
                    table.ForeignKey(
                        name: "FK_DeviceValue_DeviceValueType_DeviceValueTypeID",
                        column: x => x.DeviceValueTypeID,
                        principalTable: "DeviceValueType",
                        principalColumn: "DeviceValueTypeID",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexes are added only after every table exists. Each one covers a single foreign
            // key column, and they are plain non-unique indexes, so duplicate values are allowed.
            migrationBuilder.CreateIndex(
                name: "IX_Customer_CompanyID",
                table: "Customer",
                column: "CompanyID");

            migrationBuilder.CreateIndex(
                name: "IX_CustomerProductsSWLevel_BuildingBlockTypeID",
                table: "CustomerProductsSWLevel",
                column: "BuildingBlockTypeID");

            migrationBuilder.CreateIndex(
                name: "IX_CustomerProductsSWLevel_CustomerID",
                table: "CustomerProductsSWLevel",
                column: "CustomerID");

            // The Device, DeviceValue and DeviceValueChangeConfigurationValue indexes are named
            // after their bare column instead of the IX_ pattern. MySQL scopes index names per
            // table, so this CustomerID index and the one on Room do not clash. Any DropIndex must
            // still name the table.
            migrationBuilder.CreateIndex(
                name: "CustomerID",
                table: "Device",
                column: "CustomerID");

            // Backs the Device_ibfk_4 foreign key on the default configuration column.
            migrationBuilder.CreateIndex(
                name: "DefaultValueChangeConfigurationID",
                table: "Device",
                column: "DefaultValueChangeConfigurationID");

            // This index is named after its column, like the other Device indexes, and backs the
            // Room foreign key.
            migrationBuilder.CreateIndex(
                name: "RoomID",
                table: "Device",
                column: "RoomID");

            // Backs Device_ibfk_5; the current and default configuration columns get separate
            // indexes.
            migrationBuilder.CreateIndex(
                name: "ValueChangeConfigurationID",
                table: "Device",
                column: "ValueChangeConfigurationID");

            // Speeds the Restrict check that runs when a Device row is deleted.
            migrationBuilder.CreateIndex(
                name: "DeviceID",
                table: "DeviceValue",
                column: "DeviceID");

            // Speeds the Restrict check that runs when a DeviceValueType row is deleted.
            migrationBuilder.CreateIndex(
                name: "DeviceValueTypeID",
                table: "DeviceValue",
                column: "DeviceValueTypeID");

            // Backs the cascade from DeviceValueType through AmbVarId.
            migrationBuilder.CreateIndex(
                name: "AmbVarId",
                table: "DeviceValueChangeConfigurationValue",
                column: "AmbVarId");

            // The index name keeps the underscore, matching the column name rather than the
            // property name.
            migrationBuilder.CreateIndex(
                name: "DeviceTypeServiceVariables_ID",
                table: "DeviceValueChangeConfigurationValue",
                column: "DeviceTypeServiceVariables_ID");

            // Backs the Restrict check when a DeviceValueChangeConfiguration row is deleted.
            migrationBuilder.CreateIndex(
                name: "DeviceValueChangeConfigurationID",
                table: "DeviceValueChangeConfigurationValue",
                column: "DeviceValueChangeConfigurationID");

            migrationBuilder.CreateIndex(
                name: "IX_MessageStorageDefinition_AmbVarID",
                table: "MessageStorageDefinition",
                column: "AmbVarID");

            // Same name as the Device index on CustomerID; the two coexist only because they are
            // on different tables.
            migrationBuilder.CreateIndex(
                name: "CustomerID",
                table: "Room",
                column: "CustomerID");

            // The IX_ names from here on follow the table and column of each foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_RuleControlledValues_RuleID",
                table: "RuleControlledValues",
                column: "RuleID");

            migrationBuilder.CreateIndex(
                name: "IX_RuleGroupRuleCondition_AmbVarID",
                table: "RuleGroupRuleCondition",
                column: "AmbVarID");

            migrationBuilder.CreateIndex(
                name: "IX_RuleGroupRuleCondition_RuleGroupID",
                table: "RuleGroupRuleCondition",
                column: "RuleGroupID");

            migrationBuilder.CreateIndex(
                name: "IX_RuleLiShVariable_AmbVarId",
                table: "RuleLiShVariable",
                column: "AmbVarId");

            migrationBuilder.CreateIndex(
                name: "IX_RuleLiShVariable_RuleGroupId",
                table: "RuleLiShVariable",
                column: "RuleGroupId");

            // The two mapping-table indexes back its two cascading foreign keys.
            migrationBuilder.CreateIndex(
                name: "IX_TbValueChangeConfigurationBuildingBlockType_BuildingBlockTypeID",
                table: "TbValueChangeConfigurationBuildingBlockType",
                column: "BuildingBlockTypeID");

            migrationBuilder.CreateIndex(
                name: "IX_TbValueChangeConfigurationBuildingBlockType_DeviceValueTypeID",
                table: "TbValueChangeConfigurationBuildingBlockType",
                column: "DeviceValueTypeID");
        }

        /// <summary>
        /// Down reverses Up by dropping every table, and all their data, in an order where each
        /// table goes after every table that references it. Dropping a table also drops its indexes
        /// and its own foreign keys, so Down has no DropIndex or DropForeignKey calls. Moving a
        /// principal above one of its dependents makes MySQL refuse the drop.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // CustomerProductsSWLevel goes first; it references BuildingBlockType and Customer,
            // which are dropped later.
            migrationBuilder.DropTable(
                name: "CustomerProductsSWLevel");

            // DeviceValue must go before Device and DeviceValueType, both of which it restricts.
            migrationBuilder.DropTable(
                name: "DeviceValue");

            // DeviceValueChangeConfigurationValue must go before DeviceValueType and
            // DeviceValueChangeConfiguration.
            migrationBuilder.DropTable(
                name: "DeviceValueChangeConfigurationValue");

            // DeviceType, EmergencyLiShRegister and ShrOffVariable have no foreign keys in either
            // direction, so their place in this sequence does not matter.
            migrationBuilder.DropTable(
                name: "DeviceType");

            migrationBuilder.DropTable(
                name: "EmergencyLiShRegister");

            migrationBuilder.DropTable(
                name: "MessageStorageDefinition");

            // The three rule child tables are dropped before RuleGroup, which all of them
            // reference.
            migrationBuilder.DropTable(
                name: "RuleControlledValues");

            migrationBuilder.DropTable(
                name: "RuleGroupRuleCondition");

            migrationBuilder.DropTable(
                name: "RuleLiShVariable");

            migrationBuilder.DropTable(
                name: "ShrOffVariable");

            // The mapping table goes before BuildingBlockType and DeviceValueType.
            migrationBuilder.DropTable(
                name: "TbValueChangeConfigurationBuildingBlockType");

            // Device can go now that DeviceValue, the only table referencing it, is gone. It must
            // go before Room, Customer and DeviceValueChangeConfiguration.
            migrationBuilder.DropTable(
                name: "Device");

            // BuildingBlockType is safe once CustomerProductsSWLevel and the mapping table are
            // dropped.
            migrationBuilder.DropTable(
                name: "BuildingBlockType");

            // Room follows Device, which held a restricting key to it.
            migrationBuilder.DropTable(
                name: "Room");

            // RuleGroup follows RuleControlledValues, RuleGroupRuleCondition and RuleLiShVariable.
            migrationBuilder.DropTable(
                name: "RuleGroup");

            // DeviceValueChangeConfiguration follows Device and
            // DeviceValueChangeConfigurationValue, its two dependents.
            migrationBuilder.DropTable(
                name: "DeviceValueChangeConfiguration");

            // DeviceValueType follows all six tables that reference it.
            migrationBuilder.DropTable(
                name: "DeviceValueType");

            // Customer follows Room, CustomerProductsSWLevel and Device.
            migrationBuilder.DropTable(
                name: "Customer");

            // Company is dropped last because Customer referenced it until the step above.
            migrationBuilder.DropTable(
                name: "Company");
        }
    }
}
