/*
 * An Entity Framework Core migration for a MySQL database: Up creates eight tables, fills seven of
 * them with fixed seed rows and adds one index, and Down drops the same eight tables. The only
 * foreign key in the schema runs from awp_account_deviceImport.Device_Id to awp_device.Id, so Up
 * must create awp_device first and Down must drop awp_account_deviceImport first. Every table has
 * an auto-increment Id and three nullable *_JTM columns, and all but the import table carry a
 * Version_Id. Each seeded table gets a row with Id 0, and five of them name it "Invalid ...".
 * Seeded Channel_Id and Device_Id values match seeded rows, but the database enforces only the one
 * foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250911112452_AddHasErrorToShlDevice")]
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every table here marks Id with MySqlValueGenerationStrategy.IdentityColumn, which
            // makes it AUTO_INCREMENT, yet the seed rows further down still give explicit Id
            // values. Version_Id, Version and Type are declared int(10) unsigned in MySQL but
            // mapped to C# int. None of these NOT NULL columns has a default, so every insert,
            // including each seed row, must supply a value. Boolean flags such as Active are
            // stored as tinyint(1).
            migrationBuilder.CreateTable(
                name: "awp_account",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Version_Id = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Version = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Name = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Type = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    Delete_Marker_JTM = table.Column<int>(type: "int(11)", nullable: true),
                    Create_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Delete_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // No foreign key points at awp_account. awp_account_deviceImport has an
                    // Account_Id column, but the database neither blocks nor cascades the deletion
                    // of an account that import rows still name.
                    table.PrimaryKey("PK_awp_account", x => x.Id);
                },
                comment: "GALNOTO ACCOUNT")
                .Annotation("MySql:CharSet", "utf8");

            // Channels use the same Version_Id / Version / Type / *_JTM layout as accounts, with a
            // longer 128-character Name. The comment argument becomes the MySQL table COMMENT,
            // stored exactly as written, including its trailing space.
            migrationBuilder.CreateTable(
                name: "awp_channel",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Version_Id = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Version = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Name = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Type = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    BELRINIA_Node_Id = table.Column<int>(type: "int(11)", nullable: true),
                    BELRINIA_Cell_Identity = table.Column<int>(type: "int(11)", nullable: true),
                    BELRINIA_Index = table.Column<int>(type: "int(11)", nullable: true),
                    Delete_Marker_JTM = table.Column<int>(type: "int(11)", nullable: true),
                    Create_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Delete_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // awp_channel has no foreign keys. The BELRINIA_* columns are plain nullable ints
                    // that nothing in this schema checks.
                    table.PrimaryKey("PK_awp_channel", x => x.Id);
                },
                comment: "AWP (GALNOTO) CHANNEL ")
                .Annotation("MySql:CharSet", "utf8");

            // Channel_Id is a nullable int with no foreign key to awp_channel, so MySQL accepts
            // any value here, including the id of a channel that does not exist. Brand and Model
            // are optional 32-character strings. This is the only table that another table
            // references by foreign key, which fixes its place in both Up and Down.
            migrationBuilder.CreateTable(
                name: "awp_device",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Version_Id = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Version = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Name = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Type = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Brand = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Model = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Channel_Id = table.Column<int>(type: "int(11)", nullable: true),
                    BELRINIA_PROTOCOL = table.Column<int>(type: "int(11)", nullable: true),
                    BELRINIA_Identity = table.Column<int>(type: "int(11)", nullable: true),
                    BELRINIA_Master = table.Column<int>(type: "int(11)", nullable: true),
                    BELRINIA_Slave = table.Column<int>(type: "int(11)", nullable: true),
                    BELRINIA_Router = table.Column<int>(type: "int(11)", nullable: true),
                    BELRINIA_Socket = table.Column<int>(type: "int(11)", nullable: true),
                    Delete_Marker_JTM = table.Column<int>(type: "int(11)", nullable: true),
                    Create_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Delete_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // This Id is the principal column of awp_account_deviceImport_ibfk_1. MySQL
                    // accepts that foreign key only when the column types are compatible, so the
                    // int(11) here has to stay in step with Device_Id in the import table if
                    // either one is changed.
                    table.PrimaryKey("PK_awp_device", x => x.Id);
                },
                comment: "GALNOTO Devices")
                .Annotation("MySql:CharSet", "utf8");

            // Belrinia_Index, Belrinia_Address and Belrinia_Block_Index are all NOT NULL, so every value row must
            // supply them. The C# members BelriniaIndex, BelriniaAddress and BelriniaBlockIndex map to the
            // underscored column names through name:.
            migrationBuilder.CreateTable(
                name: "awp_device_value",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Version_Id = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Name = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    BelriniaIndex = table.Column<int>(name: "Belrinia_Index", type: "int(11)", nullable: false),
                    Description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Type = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    ValueType = table.Column<int>(name: "Value_Type", type: "int(10) unsigned", nullable: false),
                    Unit = table.Column<string>(type: "varchar(8)", maxLength: 8, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Precision = table.Column<int>(type: "int(11)", nullable: false),
                    Device_Id = table.Column<int>(type: "int(11)", nullable: false),
                    BelriniaAddress = table.Column<int>(name: "Belrinia_Address", type: "int(11)", nullable: false),
                    BelriniaBlockIndex = table.Column<int>(name: "Belrinia_Block_Index", type: "int(11)", nullable: false),
                    Delete_Marker_JTM = table.Column<int>(type: "int(11)", nullable: true),
                    Create_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Delete_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // Device_Id in this table is a plain NOT NULL int without a foreign key,
                    // unlike Device_Id in awp_account_deviceImport, so nothing in the database
                    // ties a value row to an existing device. The table has a Version_Id but no
                    // Version column.
                    table.PrimaryKey("PK_awp_device_value", x => x.Id);
                },
                comment: "DEVICE VALUE (all types (bit, word, dword...)")
                .Annotation("MySql:CharSet", "utf8");

            // Holds e-mail templates. Like awp_device_value, it has a Version_Id but no Version
            // column. Body is a varchar of up to 8096 characters rather than a text type.
            // Email_From, Email_To, Subject and Body are all NOT NULL, so an empty string is the
            // only way to leave one blank.
            migrationBuilder.CreateTable(
                name: "awp_email2fa",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Version_Id = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    EmailFrom = table.Column<string>(name: "Email_From", type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    EmailTo = table.Column<string>(name: "Email_To", type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Subject = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Body = table.Column<string>(type: "varchar(8096)", maxLength: 8096, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Delete_Marker_JTM = table.Column<int>(type: "int(11)", nullable: true),
                    Create_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Delete_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // The only keys or indexes this migration creates are the primary keys and the
                    // Device_Id index on the import table. The database therefore does not enforce
                    // uniqueness of names, addresses or any other column.
                    table.PrimaryKey("PK_awp_email2fa", x => x.Id);
                },
                comment: "2FA EMAIL CONFIGURATION")
                .Annotation("MySql:CharSet", "utf8");

            // Column names containing a colon, such as SMS:ShowAllowed and 2FA:Provider, are valid
            // in MySQL only as quoted identifiers. EF Core quotes them with backticks, but raw SQL
            // against this table must do the same. The C# side sees them as SMSShowAllowed,
            // TFAProvider, TFAApiKey and TFASecret. Descriptiom is the real column name, and the
            // seed row uses that spelling.
            migrationBuilder.CreateTable(
                name: "awp_sms",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Version_Id = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Version = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Descriptiom = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    SMSShowAllowed = table.Column<bool>(name: "SMS:ShowAllowed", type: "tinyint(1)", nullable: false),
                    TFAProvider = table.Column<string>(name: "2FA:Provider", type: "varchar(128)", maxLength: 128, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    TFAApiKey = table.Column<string>(name: "2FA:ApiKey", type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    TFASecret = table.Column<string>(name: "2FA:Secret", type: "varchar(64)", maxLength: 64, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Delete_Marker_JTM = table.Column<int>(type: "int(11)", nullable: true),
                    Create_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Delete_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // 2FA:ApiKey and 2FA:Secret are nullable. The single seed row stores null in
                    // both, together with the provider text "no provider" and SMS:ShowAllowed
                    // false.
                    table.PrimaryKey("PK_awp_sms", x => x.Id);
                },
                comment: "SMS CONFIGURATION")
                .Annotation("MySql:CharSet", "utf8");

            // Unlike the awp_ tables, the key of GALNOTO_User is declared int(10) unsigned. Its
            // other columns follow the same Version_Id / Version / *_JTM pattern as the rest.
            migrationBuilder.CreateTable(
                name: "GALNOTO_User",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Version_Id = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    UserGuid = table.Column<string>(name: "User_Guid", type: "varchar(36)", maxLength: 36, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Version = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Username = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Email = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Phone = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Type = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Language = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    EmailConfirmed = table.Column<bool>(name: "Email_Confirmed", type: "tinyint(1)", nullable: false),
                    PhoneConfirmed = table.Column<bool>(name: "Phone_Confirmed", type: "tinyint(1)", nullable: true),
                    SecurityStamp = table.Column<string>(name: "Security_Stamp", type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("MySql:Collation", "utf8_general_ci"),
                    LifeCycle = table.Column<int>(name: "Life_Cycle", type: "int(10) unsigned", nullable: false),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    LifeCycleChange = table.Column<ulong>(name: "Life_Cycle_Change", type: "bigint(20) unsigned", nullable: false),
                    PasswordHash = table.Column<string>(name: "Password_Hash", type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                        .Annotation("MySql:Collation", "utf8_general_ci"),
                    Delete_Marker_JTM = table.Column<int>(type: "int(11)", nullable: true),
                    Create_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Delete_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // Life_Cycle_Change is the only column in the migration mapped to ulong,
                    // matching its bigint(20) unsigned type. The other unsigned columns map to
                    // int. Phone_Confirmed is a nullable bool while Email_Confirmed is not.
                    // Security_Stamp and Password_Hash add a utf8_general_ci collation on top of
                    // the utf8 charset. No unique index covers User_Guid, Username or Email.
                    table.PrimaryKey("PK_GALNOTO_User", x => x.Id);
                },
                comment: "USER (Selfservice, external technican, ...)")
                .Annotation("MySql:CharSet", "utf8");

            // Links accounts to devices, one pair per row. This table has no Version_Id or Version
            // column, only the shared *_JTM columns. Account_Id is an unconstrained int, while
            // Device_Id is bound to awp_device by the foreign key declared below.
            migrationBuilder.CreateTable(
                name: "awp_account_deviceImport",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    AccountId = table.Column<int>(name: "Account_Id", type: "int(11)", nullable: false),
                    DeviceId = table.Column<int>(name: "Device_Id", type: "int(11)", nullable: false),
                    Delete_Marker_JTM = table.Column<int>(type: "int(11)", nullable: true),
                    Create_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Delete_Time_JTM = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // Id alone is the key; Account_Id and Device_Id do not form a composite key.
                    // The same account/device pair can therefore be stored more than once.
                    table.PrimaryKey("PK_awp_account_deviceImport", x => x.Id);
                    // No onDelete argument is passed, so the builder's default
                    // ReferentialAction.NoAction applies, and MySQL refuses to delete an
                    // awp_device row that an import row still references. The lambda names the C#
                    // property DeviceId, which resolves to the database column Device_Id.
                    table.ForeignKey(
                        name: "awp_account_deviceImport_ibfk_1",
                        column: x => x.DeviceId,
                        principalTable: "awp_device",
                        principalColumn: "Id");
                },
                comment: "CONNECTION OT ACCOUNTS WITH DEVICE IMPORT (JTM)")
                .Annotation("MySql:CharSet", "utf8");

            // InsertData takes database column names, and each row of the object[,] lists its
            // values in that columns order. In { 154, true, null, null, null, ... }, 154 is Id,
            // true is Active, and the three nulls are Create_Time_JTM, Delete_Marker_JTM and
            // Delete_Time_JTM. Ids 0 to 4 are seeded inactive and the rest active. Several rows
            // share a Type, for example 6, 8 and 14. Because Id is AUTO_INCREMENT, MySQL moves the
            // counter past the largest explicit Id inserted (64017), so a later insert without an
            // Id gets a larger one.
            migrationBuilder.InsertData(
                table: "awp_account",
                columns: new[] { "Id", "Active", "Create_Time_JTM", "Delete_Marker_JTM", "Delete_Time_JTM", "Description", "Name", "Type", "Version", "Version_Id" },
                values: new object[,]
                {
                    { 0, false, null, null, null, "", "Invalid Account", 0, 0, 1 },
                    { 1, false, null, null, null, "The object (device) is orphan", "Orphan", 0, 1, 2 },
                    { 2, false, null, null, null, "Account kind of (factory) configuration", "Galnoto-Cfg", 1, 0, 4 },
                    { 3, false, null, null, null, "Maintenance account kind - ALL devices no inheritance at the moment", "Maintenance", 2, 3, 6 },
                    { 4, false, null, null, null, "Root account - parent is 1", "Root", 3, 1, 8 },
                    { 154, true, null, null, null, "Installer account kind (for example a heating company)", "exter1@vendor.example", 4, 0, 310 },
                    { 155, true, null, null, null, "End user account kind", "exter2@vendor.example", 5, 0, 312 },
                    { 158, true, null, null, null, "Webforms (also named 'GALNOTO LIGHT') account kind", "webfrm@vendor.example", 6, 0, 316 },
                    { 159, true, null, null, null, "GALNOTO API access account kind", "youvapi@vendor.example", 7, 2, 318 },
                    { 4882, true, 1737737501, null, null, "Mobile Internet Gateway (MIGA) account kind - U(se) N(odes D(irectly)", "minidg@vendor.example", 8, 1, 9772 },
                    { 26124, true, 1746356323, null, null, "PN-APP account kind", "PNAPP@vendor.example", 9, 1, 52276 },
                    { 26305, true, 1746437666, null, null, "Mobile Internet Gateway (MIGA) account kind - U(se) D(evices D(irectly)", "minidd@vendor.example", 8, 0, 52638 },
                    { 40977, true, null, null, null, "GALNOTO - MC4UL & GALNOTO Box - user account kind", "youvipl@vendor.example", 6, 3, 82002 },
                    { 40980, true, null, null, null, "GALNOTO Platform objects only (channels, devices, ...) at the moment", "youvint@vendor.example", 10, 1, 82008 },
                    { 40981, true, null, null, null, "GALNOTO Platform objects with their (taldalor) devices", "youvint2@vendor.example", 11, 1, 82010 },
                    { 40982, true, 1748956555, null, null, "EVUA AutoMonitor (using CAN2IP module, Ethernet 2 CAN devices to process sensor read out)", "AM-EVUA@vendor.example", 12, 1, 82012 },
                    { 43538, true, 1749034384, null, null, "EVUA", "evua@vendor.example", 13, 4, 87124 },
                    { 64014, true, 1756121201, null, null, "TaldaLor MyControl platform user", "MyControl", 14, 1, 128076 },
                    { 64017, true, 1756124768, null, null, "TaldaLor MyVisu platform user", "MyVisu", 14, 1, 128082 }
                });

            // The columns array lists Name right after Id, unlike the table definition, which is
            // fine because InsertData pairs values by this array. Every row stores 0 in
            // BELRINIA_Cell_Identity and null in both delete columns. Row 0 is the only one
            // without a Create_Time_JTM.
            migrationBuilder.InsertData(
                table: "awp_channel",
                columns: new[] { "Id", "Name", "Create_Time_JTM", "Delete_Marker_JTM", "Delete_Time_JTM", "Description", "BELRINIA_Cell_Identity", "BELRINIA_Index", "BELRINIA_Node_Id", "Type", "Version", "Version_Id" },
                values: new object[,]
                {
                    { 0, "Invalid Channel", null, null, null, "", 0, 0, 0, 0, 0, 1 },
                    { 40977, "Office", 1746934916, null, null, "USB port test at the moment", 0, 1, 36, 2, 4, 81977 },
                    { 40978, "FF-Sim-1", 1748247462, null, null, "Fake Installation Server - TCPClient", 0, 5, 7, 2, 1, 81979 },
                    { 40979, "FF-Sim-2", 1748247462, null, null, "Fake Installation Server - TCPClient with fragmenter monitoring", 0, 7, 7, 2, 1, 81981 },
                    { 40980, "FF-Sim-3", 1748247462, null, null, "Fake Installation Server - RTU Master", 0, 4, 7, 13, 1, 81983 },
                    { 40981, "FF-Sim-4", 1748247462, null, null, "Fake Installation Server - RTU Slave", 0, 6, 7, 16, 1, 81985 },
                    { 40982, "EVUA TCP Client - TEST ONLY", 1748591296, null, null, "TCP Client, to initiate a TCP connection to the monitored device which mostly is acting as TCP server", 0, 100, 24, 2, 1, 81987 },
                    { 40983, "TestUser3", 1758713824, null, null, "TCP Client, connected to the first achieved connect (Selection here has no sense)", 0, 700, 24, 2, 1, 81989 },
                    { 40984, "TestUser2", 1758713824, null, null, "TCP Client, connected to the first achieved connect (Selection here has no sense)", 0, 600, 24, 2, 1, 81991 },
                    { 40985, "TestUser1", 1758713824, null, null, "TCP Client, connected to the first achieved connect (Selection here has no sense)", 0, 500, 24, 2, 1, 81993 },
                    { 40986, "TestUser4", 1758713824, null, null, "TCP Client, connected to the first achieved connect (Selection here has no sense)", 0, 800, 24, 2, 1, 81995 },
                    { 40987, "TestUser5", 1758713824, null, null, "TCP Client, connected to the first achieved connect (Selection here has no sense)", 0, 1000, 24, 2, 1, 81997 },
                    { 40988, "TestUser6", 1758713824, null, null, "TCP Client, connected to the first achieved connect (Selection here has no sense)", 0, 900, 24, 2, 1, 81999 }
                });

            // The third value in each row is Channel_Id, and every one matches a channel seeded
            // above. Devices 40979 and 40980 both use channel 40977, and devices 40981 through
            // 40991 use channels 40978 through 40988 one-to-one. Brand is null on every row, and
            // Model is null on rows 0, 40979 and 40980. Rows 40979 and 40980 carry a
            // Delete_Time_JTM value while their Delete_Marker_JTM stays null.
            migrationBuilder.InsertData(
                table: "awp_device",
                columns: new[] { "Id", "Brand", "Channel_Id", "Create_Time_JTM", "Delete_Marker_JTM", "Delete_Time_JTM", "Description", "Model", "Name", "BELRINIA_Identity", "BELRINIA_Master", "BELRINIA_PROTOCOL", "BELRINIA_Router", "BELRINIA_Slave", "BELRINIA_Socket", "Type", "Version", "Version_Id" },
                values: new object[,]
                {
                    { 0, null, 0, null, null, null, "", null, "Invalid Device", 0, 0, 0, 0, 0, 0, 0, 0, 1 },
                    { 40979, null, 40977, 1746935330, null, 1747211173, "Successfully tested with e!cockpit at version 6.1", null, "Weber-WiFi-Switch", 15, 2, 0, 1, 254, 0, 5, 168, 8 },
                    { 40980, null, 40977, 1746943506, null, 1747211174, "Successfully tested with e!cockpit at version 6.1", null, "Theben-WiFi-Switch", 25, 1, 0, 1, 254, 0, 5, 165, 5 },
                    { 40981, null, 40978, 1748247430, null, null, "Fake Device for JGW - TCP Client", "Fake Device", "Sim-Device-1", 7, 7, 0, 7, 7, 0, 5, 78113, 2 },
                    { 40982, null, 40979, 1748330624, null, null, "Fake Device for JGW - TCP Client", "Fake Device", "Sim-Device-2", 17, 17, 0, 17, 17, 0, 5, 78115, 3 },
                    { 40983, null, 40980, 1748330624, null, null, "Fake RTU Slave device, talk with fake device 3", "Fake RTU Slave", "Sim-Device-3", 16, 1, 0, 11, 0, 0, 5, 78117, 3 },
                    { 40984, null, 40981, 1748330624, null, null, "Fake RTU Master device, talk with fake device 4", "Fake RTU Master", "Sim-Device-4", 5, 5, 0, 13, 13, 0, 5, 78119, 4 },
                    { 40985, null, 40982, 1748591365, null, null, "Successfully tested with Google Chrome by e!cockpit 6.0", "WiFi Switch EK-S2 4-fach", "WiFi-Switch 4-fach", 9, 1, 0, 1, 254, 0, 5, 78121, 3 },
                    { 40986, null, 40983, 1758713824, null, null, "Successfully tested with e!cockpit 6.1", "WMF Steckdose", "WMF Steckdose", 6, 1, 0, 1, 254, 0, 5, 78123, 4 },
                    { 40987, null, 40984, 1758713824, null, null, "Successfully tested with e!cockpit 6.1", "Smart White LED", "Smart White LED 1500 lm", 4, 1, 0, 1, 254, 0, 5, 78125, 4 },
                    { 40988, null, 40985, 1758713824, null, null, "Successfully tested with e!cockpit 6.1", "WLAN-Leuchtmittel ", "LED 22,5W/E27/CRI90/ CCT-1200-6500K", 5, 1, 0, 1, 254, 0, 5, 78127, 4 },
                    { 40989, null, 40986, 1758713824, null, null, "Successfully tested with e!cockpit 6.1", "IP65 Steckdose WiFi", "DK IP65 Steckdose ", 6, 1, 0, 1, 254, 0, 5, 78129, 4 },
                    { 40990, null, 40987, 1758713824, null, null, "Successfully tested with e!cockpit 6.1", "Stes4DMX", "Irgendwas", 15, 1, 0, 1, 254, 0, 5, 78131, 4 },
                    { 40991, null, 40988, 1758713824, null, null, "Successfully tested with e!cockpit 6.1", "WMF Steckdose", "WMF Steckdose", 7, 1, 0, 1, 254, 0, 5, 78133, 4 }
                });

            // Every Device_Id here is a seeded device: 0 for the placeholder, then 40981 to 40988,
            // 40990 and 40991. Devices 40979, 40980 and 40989 get no value rows. Rows from 593365
            // on store 0 in Delete_Time_JTM, while row 0 and rows 397765 to 397780 store null, so
            // code that tests only for null sees the two groups differently. Names repeat freely,
            // for example "r.c." on device 40991, because no unique index exists.
            migrationBuilder.InsertData(
                table: "awp_device_value",
                columns: new[] { "Id", "Name", "Belrinia_Address", "Belrinia_Block_Index", "Belrinia_Index", "Create_Time_JTM", "Delete_Marker_JTM", "Delete_Time_JTM", "Description", "Device_Id", "Precision", "Type", "Unit", "Value_Type", "Version_Id" },
                values: new object[,]
                {
                    { 0, "Invalid Value", 0, 0, 0, null, null, null, "", 0, 0, 0, null, 0, 1 },
                    { 397765, "B-INT(1-14)", 397766, 0, 7, 1758713824, null, null, "Brightness 12 bit value", 40990, 0, 0, "%", 1, 10 },
                    { 397767, "1*OnOff", 397768, 0, 0, 1758713824, null, null, "On/Off switch (bit)", 40990, 0, 0, "On/Off", 5, 10 },
                    { 397769, "Free to use (12 bit)", 397770, 0, 4, 1758713824, null, null, "Free to use value (12 bit)", 40990, 0, 0, "Raw", 1, 10 },
                    { 397772, "Status Error", 397773, 0, 5, 1758713824, null, null, "Status (bit)", 40990, 0, 0, "0/1 Error", 5, 10 },
                    { 397780, "Status U(n)identified", 397781, 0, 6, 1758713824, null, null, "Status device un(m)identified (bit)", 40990, 0, 0, "0/1 unknown", 5, 10 },
                    { 593365, "ERROR", 393215, 0, 1, 1748247512, null, 0, "Telegram contains an error indication", 40981, 0, 0, "on/off", 5, 6 },
                    { 593367, "MESSAGE-BUILD-MS", 393217, 1, 0, 1748247512, null, 0, "Message-Build-Time in milliseconds", 40981, 0, 0, "ms", 1, 6 },
                    { 593383, "SOMEINT", 393230, 4, 0, 1748247512, null, 0, "Something", 40981, 0, 0, "per", 1, 6 },
                    { 593386, "SOMEBIT", 393232, 6, 0, 1748247512, null, 0, "Something bit", 40981, 0, 0, "on/of", 5, 6 },
                    { 593397, "ERROR", 393241, 2, 1, 1748330624, null, 0, "Telegram contains an error indication", 40982, 0, 0, "on/off", 5, 6 },
                    { 593399, "MESSAGE-BUILD-MS", 393243, 3, 0, 1748330624, null, 0, "Message-Build-Time in milliseconds", 40982, 0, 0, "ms", 1, 6 },
                    { 593415, "SOMEINT", 393256, 4, 0, 1748330624, null, 0, "Something", 40982, 0, 0, "per", 1, 6 },
                    { 593418, "SOMEBIT", 393258, 6, 0, 1748330624, null, 0, "Something bit", 40982, 0, 0, "on/of", 5, 6 },
                    { 593421, "SOMEINT", 393261, 5, 3, 1748330624, null, 0, "Something", 40983, 2, 0, "vol", 1, 6 },
                    { 593422, "SOMEFLOAT", 393262, 5, 2, 1748330624, null, 0, "Something", 40983, 2, 0, "heat", 3, 6 },
                    { 593423, "SOMEBIT", 393263, 5, 1, 1748330624, null, 0, "Something bit", 40983, 0, 0, "on/off", 5, 6 },
                    { 593424, "SOMEWORDVAL", 393264, 5, 0, 1748330624, null, 0, "Something word-value", 40983, 0, 0, "per", 1, 6 },
                    { 593429, "SOMEINT", 393267, 7, 3, 1748330624, null, 0, "Something", 40984, 2, 0, "vol", 1, 6 },
                    { 593430, "SOMEFLOAT", 393268, 7, 2, 1748330624, null, 0, "Something", 40984, 2, 0, "heat", 3, 6 },
                    { 593431, "SOMEBIT", 393269, 7, 1, 1748330624, null, 0, "Something bit", 40984, 0, 0, "on/off", 5, 6 },
                    { 593432, "SOMEWORDVAL", 393270, 7, 0, 1748330624, null, 0, "Something word-value", 40984, 0, 0, "per", 1, 6 },
                    { 934633, "ERROR", 524292, 4, 1, 1758713824, null, 0, "Telegram contains an error indication", 40985, 0, 0, "on/off", 5, 7 },
                    { 934635, "MESSAGE-BUILD-MS", 524293, 5, 0, 1758713824, null, 0, "Message-Build-Time in milliseconds", 40985, 0, 0, "ms", 1, 7 },
                    { 934665, "WSS1 einzeln S1", 524301, 1, 7, 1758713824, null, 0, "Test-View Input 1", 40986, 0, 0, "on/off", 5, 8 },
                    { 934666, "WSS2 einzeln S2", 524303, 2, 6, 1758713824, null, 0, "Test-View Input 2", 40986, 0, 0, "on/off", 5, 8 },
                    { 934667, "WSS3 einzeln S3", 524305, 3, 5, 1758713824, null, 0, "Test-View Input 3", 40986, 0, 0, "on/off", 5, 8 },
                    { 934668, "WSS4 einzeln S4", 524307, 4, 4, 1758713824, null, 0, "Test-View Input 4", 40986, 0, 0, "on/off", 5, 8 },
                    { 934669, "Zustand 1-4 binär", 524309, 5, 3, 1758713824, null, 0, "Test-View Input 1-4, on-or off", 40986, 0, 0, "off/on", 5, 8 },
                    { 934670, "Zustand 1-4 Integer", 524310, 4, 2, 1758713824, null, 0, "Test-View Input 1-4, integer", 40986, 0, 0, "int", 7, 8 },
                    { 934671, "Status", 524312, 6, 1, 1758713824, null, 0, "Normal Actuator operation status", 40986, 0, 0, "ON", 5, 8 },
                    { 934672, "Status Communication Error", 524313, 6, 0, 1758713824, null, 0, "Actuator can not communicate with us to display on LED", 40986, 0, 0, "on/off", 5, 8 },
                    { 934719, "Versatz", 524350, 7, 27, 1758713824, null, 0, "Hue", 40987, 2, 1, "%", 1, 8 },
                    { 934720, "Farbtemperatur", 524352, 5, 26, 1758713824, null, 0, "White Color temperature", 40987, 2, 1, "K", 7, 8 },
                    { 934721, "Unschärfe", 524355, 7, 24, 1758713824, null, 0, "Saturation", 40987, 2, 1, "%", 1, 8 },
                    { 934722, "Beleuchtung Farbtemperatur Abblendung", 524356, 2, 25, 1758713824, null, 0, "Fade State Color Temperature  (0=Fading not running; 1=Fading running)", 40987, 0, 1, "", 7, 8 },
                    { 934723, "Beleuchtung Versatz Abblendung", 524358, 4, 23, 1758713824, null, 0, "Fade State Hue  (0=Fading not running; 1=Fading running)", 40987, 0, 1, "", 7, 8 },
                    { 934725, "Beleuchtung Unschärfe Abblendung", 524360, 6, 21, 1758713824, null, 0, "Fade State Saturation  (0=Fading not running; 1=Fading running)", 40987, 0, 1, "", 7, 8 },
                    { 934727, "Anzahl CCT Steps", 524362, 6, 15, 1758713824, null, 0, "Anzahl der Color Temperature Stufen", 40987, 0, 1, "", 5, 8 },
                    { 934728, "Anzahl Hue Steps", 524364, 4, 14, 1758713824, null, 0, "Anzahl der Hue Schritte", 40987, 0, 1, "", 7, 8 },
                    { 934730, "Anzahl Sat Steps", 524366, 2, 13, 1758713824, null, 0, "Anzahl der Saturation Schritte", 40987, 0, 1, "", 7, 8 },
                    { 934731, "Farbtemperatur Abblenden", 524367, 3, 16, 1758713824, null, 0, "Fade Color Temperature", 40987, 0, 1, "", 5, 8 },
                    { 934732, "Versatz Abblenden", 524368, 4, 22, 1758713824, null, 0, "Fade Hue", 40987, 0, 1, "", 1, 8 },
                    { 934733, "Unschärfe Abblenden", 524369, 5, 20, 1758713824, null, 0, "Fade Saturation", 40987, 0, 1, "", 1, 8 },
                    { 934734, "Farbtemperatur Abblendzeit-Faktor", 524370, 6, 18, 1758713824, null, 0, "Faktor als Vielfaches der Grundrate (200 ms)", 40987, 0, 1, "", 0, 8 },
                    { 934735, "Versatz Abblendzeit-Faktor", 524371, 4, 17, 1758713824, null, 0, "Faktor als Vielfaches der Grundrate (200 ms)", 40987, 0, 1, "", 0, 8 },
                    { 934736, "Unschärfe Abblendzeit-Faktor", 524372, 2, 19, 1758713824, null, 0, "Faktor als Vielfaches der Grundrate (200 ms)", 40987, 0, 1, "", 0, 8 },
                    { 934738, "Ergebnis Farbtemperatur", 524374, 4, 9, 1758713824, null, 0, "Ergebnis einer Farbtemperaturoperation (Erster Wert SPOT-LOW-CCT, zweiter Wert SPOT-HIGH-CCT)", 40987, 0, 1, "", 7, 8 },
                    { 934739, "Ergebnis Versatz", 524375, 0, 8, 1758713824, null, 0, "Ergebnis eines Hue-Versatz Operation (Erster Wert SPOT-LOW-HUE, zweiter Wert SPOT-HIGH-HUE)", 40987, 0, 1, "", 7, 8 },
                    { 934740, "Ergebnis Unschärfe", 524377, 6, 7, 1758713824, null, 0, "Ergebnis einer Saturation-Operation (Erster Wert SPOT-LOW-SAT, zweiter Wert SPOT-HIGH-SAT)", 40987, 0, 1, "", 7, 8 },
                    { 934741, "Szeneneingang", 524378, 7, 6, 1758713824, null, 0, "Scene-Nummer (zum SPEICHERN)", 40987, 0, 1, "", 0, 8 },
                    { 934742, "Farbtemperatur Speichern", 524379, 5, 11, 1758713824, null, 0, "Speichern Color-Temperatur (0 = Nicht Speichern, 1 = Speichern)", 40987, 0, 1, "", 5, 8 },
                    { 934743, "Versatz Speichern", 524380, 4, 10, 1758713824, null, 0, "Speichern Hue (0 = Nicht Speichern, 1 = Speichern)", 40987, 0, 1, "", 5, 8 },
                    { 934744, "C(onstant)C(olor)T(emperature)", 524381, 7, 30, 1758713824, null, 0, "CCT: 2200K-6500, HUE:0-100%, Bri/Sat 0-100%", 40987, 2, 5, "", 8, 8 },
                    { 934745, "Unschärfe Speichern", 524383, 7, 12, 1758713824, null, 0, "Speichern Saturation (0 = Nicht Speichern, 1 = Speichern)", 40987, 0, 1, "", 5, 8 },
                    { 934749, "Save", 524385, 1, 0, 1758713824, null, 0, "Scene-Save oder Scene-Recall bit", 40987, 0, 0, "", 5, 8 },
                    { 934843, "all networked devices", 524437, 5, 22, 1758713824, null, 0, "G(o)i(nto)Wink sends directly to devices, G(o)V(ia)Controller sends a command first to the device controller (at the moment this is the architecture software), direct means to the devices", 40988, 0, 0, "off/on", 5, 8 },
                    { 934844, "new state, if requested", 524438, 1, 20, 1758713824, null, 0, "When switching manually, this value has no function. The new value should be inverted.", 40988, 0, 0, "bin", 5, 8 },
                    { 934845, "Aktuell", 524440, 6, 21, 1758713824, null, 0, "Read back value from the State-Machine (bit 6, byte 21)", 40988, 0, 0, "off/on", 5, 8 },
                    { 934846, "requested GiWInk mode", 524442, 2, 18, 1758713824, null, 0, "wink-mode at the moment can be only used to wink", 40988, 0, 0, "none", 7, 8 },
                    { 935129, "Raw (16bits)", 524491, 1, 29, 1758713807, null, 0, "Raw value", 40990, 0, 0, "16bits", 0, 8 },
                    { 935130, "Data1 (ff)", 524492, 0, 30, 1758713807, null, 0, "Data 1", 40990, 0, 0, "Byte", 1, 8 },
                    { 935131, "Data2 (ff)", 524493, 1, 28, 1758713807, null, 0, "Data 2", 40990, 0, 0, "Byte", 1, 8 },
                    { 935132, "Counter(16b)", 524494, 6, 26, 1758713807, null, 0, "Counter", 40990, 0, 0, "16b", 0, 8 },
                    { 935133, "bit0", 524495, 7, 25, 1758713807, null, 0, "Request register who is on the config device bus", 40990, 0, 0, "on/off", 5, 8 },
                    { 935134, "Data_14_Bits>0", 524496, 2, 24, 1758713807, null, 0, "bit (Test), updated with device status changed", 40990, 0, 0, "on/off", 5, 8 },
                    { 935135, "Status Channel_Data: bit6(FrameError); bit7(Parity-Error);", 524498, 4, 23, 1758713807, null, 0, "Bzyte with bit flags to check on receiver side that the data were received correctly by the bus system", 40990, 0, 0, "off/on", 5, 8 },
                    { 935136, "Block_2", 524499, 6, 21, 1758713807, null, 0, "Block number", 40990, 0, 0, "off", 5, 8 },
                    { 935137, "Block_1", 524500, 4, 20, 1758713807, null, 0, "Block number", 40990, 0, 0, "off", 5, 8 },
                    { 935138, "Block_0", 524501, 2, 19, 1758713807, null, 0, "Block number", 40990, 0, 0, "off", 5, 8 },
                    { 935139, "reserved2", 524503, 2, 17, 1758713807, null, 0, "bit - not in use at the moment", 40990, 0, 0, "off", 5, 8 },
                    { 935140, "Internal ERROR", 524504, 0, 16, 1758713807, null, 0, "Internal production error, bit,1=error,0=no error", 40990, 0, 0, "off/on", 5, 8 },
                    { 935141, "Reset", 524506, 6, 14, 1758713807, null, 0, "Reset bit, 1 reset, 0 no reset", 40990, 0, 0, "off/on", 5, 8 },
                    { 935142, "Raw Temperature", 524507, 5, 13, 1758713814, null, 0, "Temperature", 40991, 1, 1, "°C", 4, 8 },
                    { 935143, "Raw State", 524509, 5, 11, 1758713814, null, 0, "State of the dimmer", 40991, 0, 1, "off/on", 5, 8 },
                    { 935144, "r.c.", 524510, 4, 10, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935145, "r.c", 524512, 6, 8, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935146, "r.c.", 524513, 5, 7, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935147, "r.c.", 524514, 4, 6, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935148, "r.c.", 524515, 3, 5, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935149, "r.c.", 524516, 2, 4, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935150, "r.c.", 524517, 1, 3, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935151, "r.c.", 524518, 0, 2, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935152, "r.c.", 524520, 6, 0, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935153, "r.c.", 524521, 5, 15, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935154, "r.c.", 524522, 4, 14, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935155, "r.c.", 524523, 3, 13, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935156, "r.c.", 524524, 2, 12, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935157, "r.c.", 524525, 1, 11, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935158, "r.c.", 524526, 0, 10, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935159, "r.c.", 524528, 6, 8, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935160, "r.c.", 524529, 5, 7, 1758713814, null, 0, "r.c.", 40991, 0, 1, "", 5, 8 },
                    { 935161, "Faulty writes", 524531, 4, 5, 1758713814, null, 0, "Byte counter, incrementing with every write attempt for a faulty telegram reception", 40991, 0, 1, "", 0, 8 },
                    { 935162, "BELRINIAError", 524532, 5, 4, 1758713814, null, 0, "Telegram contains an error indication", 40991, 0, 0, "off/on", 5, 8 },
                    { 935163, "Framing error", 524533, 5, 3, 1758713814, null, 0, "Framing error (UART)", 40991, 0, 1, "off/on", 5, 8 },
                    { 935164, "Checksum error", 524535, 4, 1, 1758713814, null, 0, "Protocol error on PN-bus, reliability", 40991, 0, 1, "off/on", 5, 8 },
                    { 935165, "Free to use", 524536, 6, 0, 1758713814, null, 0, "not in use", 40991, 0, 1, "off", 5, 8 }
                });

            // Passing a one-dimensional object[] inserts exactly one row. Email_To is an empty
            // string so the NOT NULL column is satisfied. The body is HTML containing the literal
            // tokens [To] and [Code], stored unchanged.
            migrationBuilder.InsertData(
                table: "awp_email2fa",
                columns: new[] { "Id", "Email_From", "Email_To", "Body", "Create_Time_JTM", "Delete_Marker_JTM", "Delete_Time_JTM", "Subject", "Version_Id" },
                values: new object[] { 0, "2fa@vendor.example", "", "<p>Hello [To],</p><p>Hier Ihr Security-Code: [Code]</p><p>Viel Spass im GALNOTO-Kiosk, Ihr TaldaLor Team!</p>", null, null, null, "Security-Code", 1 });

            // A single row with Id 0. The colon-named and misspelled columns are addressed by
            // their exact database names, and the 2FA:ApiKey and 2FA:Secret values are null.
            migrationBuilder.InsertData(
                table: "awp_sms",
                columns: new[] { "Id", "2FA:ApiKey", "2FA:Provider", "2FA:Secret", "SMS:ShowAllowed", "Descriptiom", "Create_Time_JTM", "Delete_Marker_JTM", "Delete_Time_JTM", "Version", "Version_Id" },
                values: new object[] { 0, null, "no provider", null, false, "nonsense", null, null, null, 0, 1 });

            // 1747221169uL carries the uL suffix so the boxed value is a ulong, the CLR type of
            // Life_Cycle_Change; without it, the literal would box as int. User_Guid fills the
            // 36-character column exactly in standard GUID form. Email and Security_Stamp are
            // empty strings, and Password_Hash, Phone and Phone_Confirmed are null.
            migrationBuilder.InsertData(
                table: "GALNOTO_User",
                columns: new[] { "Id", "User_Guid", "Active", "Create_Time_JTM", "Delete_Marker_JTM", "Delete_Time_JTM", "Email", "Email_Confirmed", "Language", "Life_Cycle", "Life_Cycle_Change", "Password_Hash", "Phone", "Phone_Confirmed", "Security_Stamp", "Type", "Username", "Version", "Version_Id" },
                values: new object[] { 0, "15400101-6400-6400-6400-640010101540", false, null, null, null, "", false, 1, 1, 1747221169uL, null, null, null, "", 1, "Invalid User", 0, 1 });

            // Added last in Up, after the table, its foreign key and all seed rows exist. The
            // column is given by its database name Device_Id, not the C# name DeviceId used in the
            // ForeignKey lambda. No unique argument is passed, so the index is non-unique and many
            // import rows may share a device.
            migrationBuilder.CreateIndex(
                name: "IX_awp_account_deviceImport_Device_Id",
                table: "awp_account_deviceImport",
                column: "Device_Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops every table Up created, and the seeded rows go with them, so no
            // DeleteData calls are needed. awp_account can go first because no foreign key
            // references it.
            migrationBuilder.DropTable(
                name: "awp_account");

            // This drop must come before awp_device: its foreign key references awp_device.Id, and
            // MySQL refuses to drop a table that another table's foreign key still references.
            // Dropping it also removes its foreign key and the Device_Id index.
            migrationBuilder.DropTable(
                name: "awp_account_deviceImport");

            // awp_channel has no dependents, because awp_device.Channel_Id is not a foreign key,
            // so its position among the drops does not matter.
            migrationBuilder.DropTable(
                name: "awp_channel");

            // Without a foreign key on its Device_Id, awp_device_value can be dropped before or
            // after awp_device.
            migrationBuilder.DropTable(
                name: "awp_device_value");

            // awp_email2fa has no relations to other tables, so its drop can go anywhere in the
            // sequence.
            migrationBuilder.DropTable(
                name: "awp_email2fa");

            // The colon-named columns need no special handling here, because dropping the table
            // removes them by table name.
            migrationBuilder.DropTable(
                name: "awp_sms");

            // GALNOTO_User has no foreign keys in either direction, so it is dropped
            // independently.
            migrationBuilder.DropTable(
                name: "GALNOTO_User");

            // awp_device is dropped last. Any position works as long as it follows
            // awp_account_deviceImport; moving it above that drop makes Down fail on the foreign
            // key.
            migrationBuilder.DropTable(
                name: "awp_device");
        }
    }
}
