/*
 * Moves a MySQL schema forward by adding five tables for SIP server and entry point setup plus 32
 * status rows, and moves it back again. Up creates each principal table before the tables whose
 * foreign keys point at it. It then seeds tbl_Status and adds one index per foreign-key column.
 * Down reverses this: it drops dependent tables before their principals, then removes each seeded
 * status row by its StatusId. The two methods must stay in step, because any table or row that Up
 * adds and Down does not remove is left behind after a rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20221124124625_AddSipAccountSetup")]
    public partial class AddSipAccountSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This table is created first because tbl_SIPEntryPoint declares a foreign key to it,
            // and a constraint can only reference a table that already exists. IdentityColumn
            // makes the key AUTO_INCREMENT, so inserts leave Static80DecimalAddressId out and the
            // database assigns 1, 2, 3 and so on. The trailing CharSet annotation sets the table's
            // default character set to utf8mb4.
            migrationBuilder.CreateTable(
                name: "tbl_Static80DecimalAddress",
                columns: table => new
                {
                    Static80DecimalAddressId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CounterPartner = table.Column<int>(type: "int", nullable: false),
                    BusAddress = table.Column<int>(type: "int", nullable: false),
                    LocalUnitAddress = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The surrogate id is the only key, so two rows may hold the same
                    // CounterPartner, BusAddress and LocalUnitAddress combination.
                    table.PrimaryKey("PK_tbl_Static80DecimalAddress", x => x.Static80DecimalAddressId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table has no foreign keys of its own, so its position matters only relative to
            // tbl_SIPSetupParameters, which references it and is created later. DeviceUUID and
            // SIPEntryPointUUID are plain int columns with no constraint, so the database does not
            // check them against any other table. The three Available columns are short, mapped to
            // smallint, so they accept any smallint value and not only 0 or 1.
            migrationBuilder.CreateTable(
                name: "tbl_SIPServerSetup",
                columns: table => new
                {
                    SIPServerSetupId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceUUID = table.Column<int>(type: "int", nullable: false),
                    SIPEntryPointUUID = table.Column<int>(type: "int", nullable: false),
                    GatepointIp = table.Column<string>(type: "varchar(40) CHARACTER SET utf8mb4", maxLength: 40, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GatepointIpType = table.Column<int>(type: "int", nullable: false),
                    FtpAccess = table.Column<int>(type: "int", nullable: false),
                    GatePointPort = table.Column<int>(type: "int", nullable: false),
                    GatePointUser = table.Column<int>(type: "int", nullable: false),
                    GatepointPassword = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb4", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: true),
                    ArmAvailable = table.Column<short>(type: "smallint", nullable: false),
                    KoReflectionsAvailable = table.Column<short>(type: "smallint", nullable: false),
                    koPosAvailable = table.Column<short>(type: "smallint", nullable: false),
                    SIPAccountTransactionFinalizeTimeMs = table.Column<int>(type: "int", nullable: false),
                    CurrentIP = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CurrentPort = table.Column<int>(type: "int", nullable: false),
                    CurrentUser = table.Column<string>(type: "longtext CHARACTER SET utf8mb4", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CurrentPassworHased = table.Column<string>(type: "longtext CHARACTER SET utf8mb4", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Description, CurrentUser and CurrentPassworHased are the only nullable
                    // columns here, so an insert must supply every other column. Each maxLength
                    // matches its varchar size, which keeps the model and the column in agreement.
                    table.PrimaryKey("PK_tbl_SIPServerSetup", x => x.SIPServerSetupId);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Static80DecimalAddressId is NOT NULL, so every entry point must point at an existing
            // address row. LicenseId has no constraint. Name and Location are required
            // varchar(177) columns.
            migrationBuilder.CreateTable(
                name: "tbl_SIPEntryPoint",
                columns: table => new
                {
                    SIPEntryPointId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Static80DecimalAddressId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Location = table.Column<string>(type: "varchar(177) CHARACTER SET utf8mb4", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsAddressProtocolUse = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    LicenseId = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "longtext CHARACTER SET utf8mb4", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_SIPEntryPoint", x => x.SIPEntryPointId);
                    // Cascade means that deleting an address row deletes every entry point
                    // pointing at it. Because tbl_SIPEntryPointErrors cascades from here too,
                    // their error rows go as well: removing address 5 removes entry points 10 and
                    // 11 that reference it, along with all errors of 10 and 11. The name is cut to
                    // MySQL's 64-character identifier limit and ends in ~, and it must be used
                    // exactly as written when the constraint is referred to later.
                    table.ForeignKey(
                        name: "FK_tbl_SIPEntryPoint_tbl_Static80DecimalAddress_Static80Decimal~",
                        column: x => x.Static80DecimalAddressId,
                        principalTable: "tbl_Static80DecimalAddress",
                        principalColumn: "Static80DecimalAddressId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table is created after tbl_SIPEntryPoint, which its foreign key references.
            // Error is required and limited to 60 characters.
            migrationBuilder.CreateTable(
                name: "tbl_SIPEntryPointErrors",
                columns: table => new
                {
                    SIPEntryPointErrorId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SIPEntryPointId = table.Column<int>(type: "int", nullable: false),
                    Error = table.Column<string>(type: "varchar(60) CHARACTER SET utf8mb4", maxLength: 60, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_SIPEntryPointErrors", x => x.SIPEntryPointErrorId);
                    // Cascade here completes the chain from address to entry point to error, so
                    // error rows never outlive their entry point.
                    table.ForeignKey(
                        name: "FK_tbl_SIPEntryPointErrors_tbl_SIPEntryPoint_SIPEntryPointId",
                        column: x => x.SIPEntryPointId,
                        principalTable: "tbl_SIPEntryPoint",
                        principalColumn: "SIPEntryPointId",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table is created last because its optional foreign key references
            // tbl_SIPServerSetup.
            migrationBuilder.CreateTable(
                name: "tbl_SIPSetupParameters",
                columns: table => new
                {
                    SIPSetupParameterId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DefaultSipServerID = table.Column<int>(type: "int", nullable: true),
                    UseSSL = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ForceUse = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_SIPSetupParameters", x => x.SIPSetupParameterId);
                    // No onDelete is given, so the builder's default of NoAction applies. The
                    // database therefore refuses to delete a server setup row that is still
                    // referenced here. A null DefaultSipServerID references nothing and is always
                    // accepted.
                    table.ForeignKey(
                        name: "FK_tbl_SIPSetupParameters_tbl_SIPServerSetup_DefaultSipServerID",
                        column: x => x.DefaultSipServerID,
                        principalTable: "tbl_SIPServerSetup",
                        principalColumn: "SIPServerSetupId");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // These rows go into tbl_Status, which this migration does not create, so that table
            // must exist before Up runs. StatusId is given explicitly for each row, so an id that
            // is already present makes the insert fail. The rows fall into three StatusTypeId
            // groups: four under 15, twenty-one under 16 and seven under 10. Their order inside
            // the array does not matter, because each row carries its own key.
            migrationBuilder.InsertData(
                table: "tbl_Status",
                columns: new[] { "StatusId", "Description", "StatusTypeId" },
                values: new object[,]
                {
                    { 330, "Post processing canceled by reset, CounterPartnerID got deleted", 15 },
                    { 331, "Post processing canceled by comm terminate or comm syntax error", 15 },
                    { 332, "Post processing canceled by timeout", 15 },
                    { 333, "Post processing canceled by device busy for posting to FCS", 15 },
                    { 462, "Connection error", 16 },
                    { 461, "DNS error", 16 },
                    { 460, "no route to host", 16 },
                    { 459, "connection refused", 16 },
                    { 463, "Authentication error", 16 },
                    { 464, "Accounting error", 16 },
                    { 466, "SSL error", 16 },
                    { 455, "no free tcp ports", 16 },
                    { 457, "network unreachable", 16 },
                    { 473, "closed by timeout", 16 },
                    { 456, "IOException", 16 },
                    { 467, "Registration lost", 16 },
                    { 470, "Port unreachable", 16 },
                    { 471, "Restart Setup", 16 },
                    { 472, "keep alive error", 16 },
                    { 458, "ready to reinit", 16 },
                    { 474, "SIPS Server not enabled in license", 16 },
                    { 475, "SocketException", 16 },
                    { 469, "no appropriate ip address found", 16 },
                    { 465, "Network closed error", 16 },
                    { 468, "Network closed", 16 },
                    { 309, "MainAccount delivered as POS address but there is no SIPAccount", 10 },
                    { 308, "POS address distributed", 10 },
                    { 312, "CounterPartner does not distribute differred ", 10 },
                    { 314, "CounterPartner does not distribute any pos address, also no mainaccount available", 10 },
                    { 327, "CounterPartner got deleted", 10 },
                    { 329, "Device Busy", 10 },
                    { 311, "Delevered POS address does not fit to the transaction request", 10 }
                });

            // The indexes run after all CreateTable calls, since each needs its table to exist.
            // Each of the three covers one foreign-key column, so finding the children of one
            // principal row, as cascade deletes and joins do, is an index lookup rather than a
            // full scan.
            migrationBuilder.CreateIndex(
                name: "IX_tbl_SIPEntryPoint_Static80DecimalAddressId",
                table: "tbl_SIPEntryPoint",
                column: "Static80DecimalAddressId");

            migrationBuilder.CreateIndex(
                name: "IX_tbl_SIPEntryPointErrors_SIPEntryPointId",
                table: "tbl_SIPEntryPointErrors",
                column: "SIPEntryPointId");

            // DefaultSipServerID is nullable, so rows without a default server are indexed under
            // null.
            migrationBuilder.CreateIndex(
                name: "IX_tbl_SIPSetupParameters_DefaultSipServerID",
                table: "tbl_SIPSetupParameters",
                column: "DefaultSipServerID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables are dropped children first: tbl_SIPEntryPointErrors before tbl_SIPEntryPoint,
            // and tbl_SIPSetupParameters before tbl_SIPServerSetup. MySQL refuses to drop a table
            // that another table's foreign key still references. Dropping a table also drops its
            // indexes and constraints, so Down needs no DropIndex or DropForeignKey calls.
            migrationBuilder.DropTable(
                name: "tbl_SIPEntryPointErrors");

            // This table goes before tbl_SIPServerSetup because its DefaultSipServerID constraint
            // points there.
            migrationBuilder.DropTable(
                name: "tbl_SIPSetupParameters");

            // This table can go now that tbl_SIPEntryPointErrors, its only dependent, has been
            // dropped.
            migrationBuilder.DropTable(
                name: "tbl_SIPEntryPoint");

            // Its only dependent, tbl_SIPSetupParameters, was dropped above.
            migrationBuilder.DropTable(
                name: "tbl_SIPServerSetup");

            // This table is dropped last of the five, because tbl_SIPEntryPoint referenced it
            // until two steps earlier.
            migrationBuilder.DropTable(
                name: "tbl_Static80DecimalAddress");

            // The seeded status rows are removed one id at a time in ascending order, from 308
            // through 475. The list must cover exactly the 32 ids that Up inserted, so a row added
            // to or removed from the seed array needs a matching DeleteData here. None of the
            // dropped tables referenced tbl_Status, so these deletes do not depend on the drops
            // above.
            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 308);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 309);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 311);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 312);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 314);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 327);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 329);

            // Ids 330 to 333 are the four StatusTypeId 15 rows.
            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 330);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 331);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 332);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 333);

            // From here through 475 every id is consecutive, which matches the twenty-one
            // StatusTypeId 16 rows.
            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 455);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 456);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 457);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 458);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 459);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 460);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 461);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 462);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 463);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 464);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 465);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 466);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 467);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 468);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 469);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 470);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 471);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 472);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 473);

            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 474);

            // 475 is the highest seeded id, so this delete is the last step of the rollback.
            migrationBuilder.DeleteData(
                table: "tbl_Status",
                keyColumn: "StatusId",
                keyValue: 475);
        }
    }
}
