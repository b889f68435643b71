/*
 * Replaces the customlabel, ibeacon and jaloxywatch tables with a new schema on MySQL, then seeds
 * rows that later data refers to by fixed ids. Up drops the old tables while foreign key checks
 * are off, then creates custombuttondesign, ibeacondevice, customlabel and jaloxywatchdevice in an
 * order where each table's foreign key target already exists. Seed rows with id 0 are written
 * while the session sql_mode includes NO_AUTO_VALUE_ON_ZERO, which is restored afterwards. The
 * two-way link between custombuttondesign and customlabel is closed last, once both tables exist.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220713125017_AddedCustomButtonDevice")]
    public partial class AddedCustomButtonDevice : Migration
    {
        /// <summary>
        /// Steps run in the order written against one session, so the session settings changed here
        /// stay in force for every statement until they are set back.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Turning off foreign key checks lets the three drops below go through even if other
            // tables still hold constraints pointing at them, and makes the order of the drops not
            // matter.
            migrationBuilder.Sql("SET FOREIGN_KEY_CHECKS = 0;");

            migrationBuilder.DropTable(
                name: "customlabel");

            migrationBuilder.DropTable(
                name: "ibeacon");

            migrationBuilder.DropTable(
                name: "jaloxywatch");

            // Checks are turned back on before any table is created or seeded, so every constraint
            // and insert below is validated normally.
            migrationBuilder.Sql("SET FOREIGN_KEY_CHECKS = 1;");

            // The customLabelId column gets no constraint here because customlabel does not exist
            // yet; the foreign key is added at the end of Up.
            migrationBuilder.CreateTable(
                name: "custombuttondesign",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    displaytext = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    backgroundcolor = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    textcolor = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    customLabelId = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_custombuttondesign", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Created before jaloxywatchdevice because that table's foreign key points at
            // ibeacondevice.id.
            migrationBuilder.CreateTable(
                name: "ibeacondevice",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    nameDA = table.Column<string>(name: "name_DA", type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    major = table.Column<int>(type: "int(11)", nullable: false),
                    minor = table.Column<int>(type: "int(11)", nullable: false),
                    placeId = table.Column<int>(type: "int(11)", nullable: false),
                    uuid = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ibeacondevice", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "customlabel",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ioName = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    defaultName = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    ioNameDA = table.Column<string>(name: "ioName_DA", type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    defaultNameDA = table.Column<string>(name: "defaultName_DA", type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    deviceId = table.Column<int>(type: "int(11)", nullable: false),
                    placeId = table.Column<int>(type: "int(11)", nullable: false),
                    buttonDesign_id = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_customlabel", x => x.id);
                    // Restrict means a custombuttondesign row cannot be deleted while a
                    // customlabel row still points at it through the nullable buttonDesign_id
                    // column. A null value simply means no design is linked.
                    table.ForeignKey(
                        name: "FK_customlabel_custombuttondesign_buttonDesign_id",
                        column: x => x.buttonDesign_id,
                        principalTable: "custombuttondesign",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The table has two integer columns for the beacon: iBeaconDeviceId is required and
            // has no constraint, while the nullable iBeaconDevice_id carries the foreign key and
            // index.
            migrationBuilder.CreateTable(
                name: "jaloxywatchdevice",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    nameDA = table.Column<string>(name: "name_DA", type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    placeId = table.Column<int>(type: "int(11)", nullable: false),
                    jaloxyWatchConfigurationId = table.Column<int>(type: "int(11)", nullable: false),
                    uuid = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("Relational:ColumnType", "longtext CHARACTER SET utf8"),
                    iBeaconDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    iBeaconDevice_id = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_jaloxywatchdevice", x => x.id);
                    table.ForeignKey(
                        name: "FK_jaloxywatchdevice_ibeacondevice_iBeaconDevice_id",
                        column: x => x.iBeaconDevice_id,
                        principalTable: "ibeacondevice",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Indexes the foreign key column so lookups and referential checks on buttonDesign_id
            // do not scan the table.
            migrationBuilder.CreateIndex(
                name: "IX_customlabel_buttonDesign_id",
                table: "customlabel",
                column: "buttonDesign_id");

            migrationBuilder.CreateIndex(
                name: "IX_jaloxywatchdevice_iBeaconDevice_id",
                table: "jaloxywatchdevice",
                column: "iBeaconDevice_id");

            // MySQL normally treats an explicit 0 in an auto-increment column as a request for the
            // next value. NO_AUTO_VALUE_ON_ZERO keeps the 0 as given. TRIM removes the stray comma
            // when the old mode is empty: an empty mode becomes ",NO_AUTO_VALUE_ON_ZERO", and
            // after trimming it is "NO_AUTO_VALUE_ON_ZERO". The old mode is saved in
            // @previous_sql_mode so it can be restored.
            migrationBuilder.Sql("SET @previous_sql_mode = @@SESSION.sql_mode; SET SESSION sql_mode = TRIM(BOTH ',' FROM CONCAT(@@SESSION.sql_mode, ',NO_AUTO_VALUE_ON_ZERO'));");
            // This row gets id 0 only because of the mode set just above. Without that mode it
            // would be given the next auto-increment value.
            migrationBuilder.InsertData(
                table: "jaloxywatchdevice",
                columns: new[] { "id", "name", "name_DA" },
                values: new object[] { 0, "-", "-" });

            // The ids 1, 4 and 13 are given explicitly. They are the same values written into the
            // jaloxyWatchButtonId columns further down.
            migrationBuilder.InsertData(
                table: "jaloxywatchdevice",
                columns: new[] { "id", "name", "name_DA" },
                values: new object[,]
                {
                    { 1, "Button 1", "Knap (1) " },
                    { 4, "Button 2", "Knap (2) " },
                    { 13, "Right button", "Højre-knap " }
                });

            // Sets all three button function columns of configuration row 2 to 1. It uses
            // UpdateData, so that row must already exist from earlier data.
            migrationBuilder.UpdateData(
                table: "jaloxywatchconfiguration",
                keyColumn: "id",
                keyValue: 2,
                columns: new[] { "button1FunctionId", "button2FunctionId", "button3FunctionId" },
                values: new object[] { 1, 1, 1 });

            // The existing link row 1 is pointed at button id 1, which matches an id seeded just
            // above.
            migrationBuilder.UpdateData(
                table: "JaloxyWatchConfigurationPoiPoseType",
                keyColumn: "id",
                keyValue: 1,
                column: "jaloxyWatchButtonId",
                value: 1);

            // The link row with id 3 ties configuration 1 and pose type 3 to button id 4.
            migrationBuilder.InsertData(
                table: "JaloxyWatchConfigurationPoiPoseType",
                columns: new[] { "id", "jaloxyWatchButtonId", "jaloxyWatchConfigurationId", "poiPoseTypeId" },
                values: new object[] { 3, 4, 1, 3 });

            // The device row is seeded with iBeaconDeviceId 0. The constrained iBeaconDevice_id
            // column is left null, so the foreign key to ibeacondevice is not involved.
            migrationBuilder.InsertData(
                table: "jaloxywatchdevice",
                columns: new[] { "id", "iBeaconDeviceId", "jaloxyWatchConfigurationId", "name", "name_DA", "placeId", "uuid" },
                values: new object[] { 2, 0, 1, "JaloxyWatch 1", "JaloxyWatch 1", 1, "7216411e-e163-4f87-a3c3-b70a24f4aca1" });

            // The link row with id 19 ties configuration 2 and pose type 1 to button id 13.
            migrationBuilder.InsertData(
                table: "JaloxyWatchConfigurationPoiPoseType",
                columns: new[] { "id", "jaloxyWatchButtonId", "jaloxyWatchConfigurationId", "poiPoseTypeId" },
                values: new object[] { 19, 13, 2, 1 });

            // The second id-0 row. It must stay before the sql_mode restore below, or the 0 would
            // be replaced by a generated id.
            migrationBuilder.InsertData(
                table: "page",
                columns: new[] { "id", "title", "title_DA" },
                values: new object[] { 0, "Default", "Standard" });

            // Puts back the session mode saved at the start of the id-0 inserts. Nonzero explicit
            // ids below are stored as given in either mode.
            migrationBuilder.Sql("SET SESSION sql_mode = @previous_sql_mode;");

            // Pages 2 and 3 are the page ids used by the PageJaloxyWatchConfiguration rows right
            // after this.
            migrationBuilder.InsertData(
                table: "page",
                columns: new[] { "id", "platformId", "themeId", "title", "title_DA" },
                values: new object[,]
                {
                    { 2, 1, 6, "JaloxyWatch", "JaloxyWatch" },
                    { 3, 1, 7, "JaloxyWatch 2", "JaloxyWatch 2" }
                });

            // Links page 2 to configuration 1 and page 3 to configuration 2, so it runs after
            // those pages are inserted.
            migrationBuilder.InsertData(
                table: "PageJaloxyWatchConfiguration",
                columns: new[] { "id", "jaloxyWatchConfigurationId", "pageId" },
                values: new object[,]
                {
                    { 2, 1, 2 },
                    { 3, 2, 3 }
                });

            // Adds a single membership row with id 2, linking user 2 to security group 6.
            migrationBuilder.InsertData(
                table: "securitygroupuser",
                columns: new[] { "id", "SecurityGroupId", "UserId" },
                values: new object[] { 2, 6, 2 });

            // Indexes customLabelId before the foreign key that uses it is added.
            migrationBuilder.CreateIndex(
                name: "IX_custombuttondesign_customLabelId",
                table: "custombuttondesign",
                column: "customLabelId");

            // Added last, once customlabel exists, to close the reference cycle between the two
            // tables. Cascade means deleting a customlabel row also deletes the custombuttondesign
            // rows that point at it. In the other direction, Restrict blocks deleting a design
            // that a label still points at.
            migrationBuilder.AddForeignKey(
                name: "FK_custombuttondesign_customlabel_customLabelId",
                table: "custombuttondesign",
                column: "customLabelId",
                principalTable: "customlabel",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
