/*
 * Up adds the tables for devices, device types and user rights, and Down removes them again. Up
 * first creates the three tables that have no foreign keys. It then creates isedevice, whose
 * foreign keys point at isedevicetype and at the iscluster and isetype tables, which must already
 * exist in the database. Last, it seeds the device types and user rights and indexes the three
 * foreign-key columns of isedevice. Down drops isedevice before the tables it points at.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ISEDeviceRulesAndType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity column auto-increments, but the two seeded rows below set their ids
            // explicitly. MySQL then continues numbering after the highest one, so the next
            // inserted row would get id 3.
            migrationBuilder.CreateTable(
                name: "isedevicetype",
                columns: table => new
                {
                    isedevicetypeid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    isedevicetypename = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_isedevicetype", x => x.isedevicetypeid);
                });

            // Holds one right text per row, up to 100 characters. The longest seeded text,
            // MENU_ACQUISITION_TELEGRAM_GATEWAY, is 33 characters.
            migrationBuilder.CreateTable(
                name: "iseuserright",
                columns: table => new
                {
                    iseuserrightid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    iseuserrighttext = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_iseuserright", x => x.iseuserrightid);
                });

            // No foreign key is declared on this table in this migration. cashflowsystemid is a
            // signed tinyint, so it holds -128 to 127, and it is not nullable, so every insert
            // must supply it.
            migrationBuilder.CreateTable(
                name: "iseuserrightgroup",
                columns: table => new
                {
                    iseuserrightgroupid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    isuserrightgrouptext = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: false),
                    isuserrightgroupdescription = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    cashflowsystemid = table.Column<sbyte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_iseuserrightgroup", x => x.iseuserrightgroupid);
                });

            // Created after isedevicetype because its foreign key needs that table to exist.
            // ise_ipv4address allows 15 characters, exactly the length of 255.255.255.255.
            // ise_macaddress allows 17, the length of a colon-separated form such as
            // 00:1A:2B:3C:4D:5E. isesubtypeid is required, but no foreign key constrains its
            // value. serialnumber is unsigned, covering 0 to 18446744073709551615.
            migrationBuilder.CreateTable(
                name: "isedevice",
                columns: table => new
                {
                    iseid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    isetypeid = table.Column<int>(type: "int", nullable: false),
                    isesubtypeid = table.Column<int>(type: "int", nullable: false),
                    iseclusterid = table.Column<int>(type: "int", nullable: false),
                    ise_ipv4address = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: false),
                    ise_macaddress = table.Column<string>(type: "varchar(17)", maxLength: 17, nullable: false),
                    iename = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: true),
                    isedescription = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true),
                    isedevicetypeid = table.Column<int>(type: "int", nullable: false),
                    currenttimeinmilliseconds = table.Column<long>(type: "bigint", nullable: false),
                    srtimeinmilliseconds = table.Column<long>(type: "bigint", nullable: false),
                    iseeventlogtimeinmilliseconds = table.Column<long>(type: "bigint", nullable: false),
                    isestatusbitstring = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true),
                    isepriority = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true),
                    manufacturenumber = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false),
                    firmware = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false),
                    hardware = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false),
                    ise_cpuinfo = table.Column<string>(type: "varchar(60)", maxLength: 60, nullable: true),
                    ise_imagenumber = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    ise_partnumber = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true),
                    ise_softwarerevision = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true),
                    ise_iseversion = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true),
                    ise_osversion = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true),
                    ise_conformitytable = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true),
                    ise_releasedate = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true),
                    serialnumber = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    prodean = table.Column<byte[]>(type: "varbinary(13)", maxLength: 13, nullable: true),
                    opcode = table.Column<byte[]>(type: "varbinary(3)", maxLength: 3, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_isedevice", x => x.iseid);
                    // Cascade: deleting a cluster row also deletes every isedevice row whose
                    // iseclusterid equals that row's isclusterid.
                    table.ForeignKey(
                        name: "FK_isedevice_iscluster_iseclusterid",
                        column: x => x.iseclusterid,
                        principalTable: "iscluster",
                        principalColumn: "isclusterid",
                        onDelete: ReferentialAction.Cascade);
                    // With this cascade, deleting seeded type 2 (SLAVE) deletes each device with
                    // isedevicetypeid 2. A device insert succeeds only if its type id exists in
                    // isedevicetype, which after this migration means 1 or 2.
                    table.ForeignKey(
                        name: "FK_isedevice_isedevicetype_isedevicetypeid",
                        column: x => x.isedevicetypeid,
                        principalTable: "isedevicetype",
                        principalColumn: "isedevicetypeid",
                        onDelete: ReferentialAction.Cascade);
                    // Same cascade rule against isetype, which this migration does not create.
                    // Each inserted device needs a matching isetypeid there.
                    table.ForeignKey(
                        name: "FK_isedevice_isetype_isetypeid",
                        column: x => x.isetypeid,
                        principalTable: "isetype",
                        principalColumn: "isetypeid",
                        onDelete: ReferentialAction.Cascade);
                });

            // Fixed ids let rows refer to MASTER as 1 and SLAVE as 2. These rows must stay in step
            // with the HasData entries recorded in BuildTargetModel, or the next generated
            // migration will emit data changes to reconcile them.
            migrationBuilder.InsertData(
                table: "isedevicetype",
                columns: new[] { "isedevicetypeid", "isedevicetypename" },
                values: new object[,]
                {
                    { 1, "MASTER" },
                    { 2, "SLAVE" }
                });

            // Sixteen rights with explicit ids 1 to 16. As with the device types, these rows
            // mirror the HasData list in BuildTargetModel, so ids and texts must be changed in
            // both places.
            migrationBuilder.InsertData(
                table: "iseuserright",
                columns: new[] { "iseuserrightid", "iseuserrighttext" },
                values: new object[,]
                {
                    { 1, "SHOW_MENU_ADMINISTRATION" },
                    { 2, "SHOW_MENU_CONFIGURATION" },
                    { 3, "SHOW_MENU_WARNING" },
                    { 4, "SHOW_MENU_ERROR" },
                    { 5, "SHOW_MENU_INFO" },
                    { 6, "SHOW_MENU_DEBUG" },
                    { 7, "MENU_USER_OPERATION_ADMIN" },
                    { 8, "MENU_USER_ISE_ADMIN" },
                    { 9, "MENU_MODULE_OPTIONS" },
                    { 10, "MENU_ACQUISITION_SYSTEM" },
                    { 11, "MENU_ACQUISITION_TELEGRAM_GATEWAY" },
                    { 12, "MENU_CASHFLOW" },
                    { 13, "MENU_ERRORVIEW" },
                    { 14, "MENU_LOGVIEW" },
                    { 15, "MENU_CLOUD_BACKUP" },
                    { 16, "MENU_DEBUG_OPTIONS" }
                });

            // Each of the three indexes backs a foreign-key column of isedevice. Lookups by that
            // column, and the cascades from the parent table, can then use the index instead of
            // scanning every device row.
            migrationBuilder.CreateIndex(
                name: "iseclusterid",
                table: "isedevice",
                column: "iseclusterid");

            // Backs the isedevicetype foreign key, for example when finding all devices with role
            // 1.
            migrationBuilder.CreateIndex(
                name: "IX_isedevice_isedevicetypeid",
                table: "isedevice",
                column: "isedevicetypeid");

            // Backs the isetype foreign key and the deletes that cascade from isetype.
            migrationBuilder.CreateIndex(
                name: "IX_isedevice_isetypeid",
                table: "isedevice",
                column: "isetypeid");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first because it holds the foreign key to isedevicetype; dropping that table
            // while this key still exists would fail. Its own indexes and foreign keys are dropped
            // with it.
            migrationBuilder.DropTable(
                name: "isedevice");

            migrationBuilder.DropTable(
                name: "iseuserright");

            migrationBuilder.DropTable(
                name: "iseuserrightgroup");

            // Dropped last, once no remaining table references it. The seeded rows of this table
            // and of iseuserright are removed along with their tables.
            migrationBuilder.DropTable(
                name: "isedevicetype");
        }
    }
}
