/*
 * Builds six latin1 tables for MySQL in Up and removes them in Down. Up creates each principal
 * table before the tables whose foreign keys point at it. It then seeds the screen and language
 * lookup rows with explicit keys and adds indexes on the foreign key columns and on iNXDevice.
 * Down drops the dependent tables before YAValue and YAInformationAppModuleScreen. The designer
 * half of this partial class carries the migration id and the target model built in
 * BuildTargetModel.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddEmailPasswordSalt : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every table here uses the latin1 character set, so text columns can only hold
            // characters in that set. YAValue is created first, with only its identity key
            // column, because the foreign key of tblDeviceValueChange references it.
            migrationBuilder.CreateTable(
                name: "YAValue",
                columns: table => new
                {
                    idYAValue = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                },
                constraints: table =>
                {
                    // The key is an identity column, so MySQL assigns the ids. The table holds no
                    // other column and serves only as the target of
                    // tblDeviceValueChange.iDeviceValue.
                    table.PrimaryKey("PK_YAValue", x => x.idYAValue);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Every column except the key and sDisplayName is nullable. sDisplayName must always
            // be supplied and holds up to 64 characters.
            migrationBuilder.CreateTable(
                name: "tblDeviceValueChange",
                columns: table => new
                {
                    iDeviceValueChange = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    iNXDevice = table.Column<int>(type: "int(11)", nullable: true),
                    iDeviceValue = table.Column<int>(type: "int(11)", nullable: true),
                    iNXValue = table.Column<int>(type: "int(11)", nullable: true),
                    sAlternateName = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    sDisplayName = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    dTimestamp = table.Column<double>(type: "Double", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tblDeviceValueChange", x => x.iDeviceValueChange);
                    // Deleting a YAValue row also deletes every tblDeviceValueChange row whose
                    // iDeviceValue matches its id. Rows with a null iDeviceValue reference nothing
                    // and are left alone.
                    table.ForeignKey(
                        name: "FK_tblDeviceValueChange_YAValue_iDeviceValue",
                        column: x => x.iDeviceValue,
                        principalTable: "YAValue",
                        principalColumn: "idYAValue",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "latin1");

            // The key has no identity annotation, so callers supply the ids. The seed below relies
            // on this to store 0, 1, 4 and 13 exactly as given.
            migrationBuilder.CreateTable(
                name: "YAInformationAppModuleScreen",
                columns: table => new
                {
                    idYAInformationAppModuleScreen = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    screenName = table.Column<string>(type: "varchar(142)", maxLength: 142, nullable: false),
                    resourceId = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YAInformationAppModuleScreen", x => x.idYAInformationAppModuleScreen);
                })
                .Annotation("MySql:CharSet", "latin1");

            // The key follows the same explicit-id rule. active and default are bools held in
            // int(11) columns. default is written as @default because default is a C# keyword, and
            // name: keeps the plain column name.
            migrationBuilder.CreateTable(
                name: "YALanguage",
                columns: table => new
                {
                    idYALanguage = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    locale = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    active = table.Column<bool>(type: "int(11)", nullable: false),
                    @default = table.Column<bool>(name: "default", type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YALanguage", x => x.idYALanguage);
                })
                .Annotation("MySql:CharSet", "latin1");

            migrationBuilder.CreateTable(
                name: "YAInformationDevice",
                columns: table => new
                {
                    idYAInformationDevice = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    screen = table.Column<int>(name: "screen", type: "int(11)", nullable: true),
                    idYAValue = table.Column<int>(name: "idYAValue", type: "int(11)", nullable: false),
                    activity = table.Column<uint>(name: "activity", type: "int(11)", nullable: false),
                    lastUpdate = table.Column<int>(name: "lastUpdate", type: "int(11)", nullable: false),
                    YAInformationAppModuleScreenidYAInformationAppModuleScreen = table.Column<int>(type: "int(11)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YAInformationDevice", x => x.idYAInformationDevice);
                    // Two foreign keys point at the same screen table. This one, on
                    // YAInformationAppModuleScreenidYAInformationAppModuleScreen, gives no delete
                    // action; the one on screen below cascades. Constraint names ending in ~ are
                    // cut short to fit the 64-character identifier length set in the model.
                    table.ForeignKey(
                        name: "FK_YAInformationDevice_YAInformationAppModuleScreen_YAInform~",
                        column: x => x.YAInformationAppModuleScreenidYAInformationAppModuleScreen,
                        principalTable: "YAInformationAppModuleScreen",
                        principalColumn: "idYAInformationAppModuleScreen");
                    // Deleting a screen deletes every device whose screen column holds that
                    // screen's id. Devices with a null screen are not affected.
                    table.ForeignKey(
                        name: "FK_YAInformationDevice_YAInformationAppModuleScreen_idYAInfor~",
                        column: x => x.screen,
                        principalTable: "YAInformationAppModuleScreen",
                        principalColumn: "idYAInformationAppModuleScreen",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Both endpoint columns are required, and each refers to a row of
            // YAInformationAppModuleScreen. A route therefore cannot be inserted until both of its
            // screens exist.
            migrationBuilder.CreateTable(
                name: "YARoute",
                columns: table => new
                {
                    idYARoute = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    YAActivityFromidYAActivity = table.Column<int>(type: "int(11)", nullable: false),
                    YAActivityToidYAActivity = table.Column<int>(type: "int(11)", nullable: false),
                    sequence = table.Column<int>(name: "sequence", type: "int(11)", nullable: false),
                    transition = table.Column<int>(name: "transition", type: "int(11)", nullable: false),
                    activity = table.Column<ulong>(name: "activity", type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YARoute", x => x.idYARoute);
                    // Both foreign keys cascade. Deleting one screen removes every route that
                    // starts or ends at it, through either of the two keys.
                    table.ForeignKey(
                        name: "FK_YARoute_YAInformationAppModuleScreen_YAActivityFromidYAAc~",
                        column: x => x.YAActivityFromidYAActivity,
                        principalTable: "YAInformationAppModuleScreen",
                        principalColumn: "idYAInformationAppModuleScreen",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_YARoute_YAInformationAppModuleScreen_YAActivityToidYAAct~",
                        column: x => x.YAActivityToidYAActivity,
                        principalTable: "YAInformationAppModuleScreen",
                        principalColumn: "idYAInformationAppModuleScreen",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Seeding runs only after all six tables exist. Every screen gets resourceId -1 and
            // the same text in name and screenName.
            migrationBuilder.InsertData(
                table: "YAInformationAppModuleScreen",
                columns: new[] { "idYAInformationAppModuleScreen", "name", "resourceId", "screenName" },
                values: new object[,]
                {
                    { 0, "YA_SCENE_LOGIN_PAGE", -1, "YA_SCENE_LOGIN_PAGE" },
                    { 1, "YA_SCENE_WELCOME_PAGE", -1, "YA_SCENE_WELCOME_PAGE" },
                    { 4, "YA_SCREEN_TASK_EDIT_LANGUAGE_PICKER", -1, "YA_SCREEN_TASK_EDIT_LANGUAGE_PICKER" },
                    { 13, "YA_SCREEN_VISITOR_DETAIL", -1, "YA_SCREEN_VISITOR_DETAIL" }
                });

            // Every language row is active, and id 0 (de-DE) is the only one with default set to
            // true. The ids are not contiguous: 25 for pt is followed by 136 for no. This works
            // because the key is not generated and each id is stored as given.
            migrationBuilder.InsertData(
                table: "YALanguage",
                columns: new[] { "idYALanguage", "active", "default", "locale", "name" },
                values: new object[,]
                {
                    { 0, true, true, "de-DE", "YA_LANG_DE-DE" },
                    { 1, true, false, "ar", "YA_LANG_AR" },
                    { 4, true, false, "de", "YA_LANG_DE" },
                    { 13, true, false, "el", "YA_LANG_EL" },
                    { 14, true, false, "sv", "YA_LANG_SV" },
                    { 15, true, false, "en-GB", "YA_LANG_EN-GB" },
                    { 16, true, false, "en", "YA_LANG_EN" },
                    { 17, true, false, "es", "YA_LANG_ES" },
                    { 18, true, false, "fr", "YA_LANG_FR" },
                    { 19, true, false, "hu", "YA_LANG_HU" },
                    { 20, true, false, "is", "YA_LANG_IS" },
                    { 21, true, false, "it", "YA_LANG_IT" },
                    { 22, true, false, "ja", "YA_LANG_JA" },
                    { 23, true, false, "nl", "YA_LANG_NL" },
                    { 24, true, false, "pl", "YA_LANG_PL" },
                    { 25, true, false, "pt", "YA_LANG_PT" },
                    { 136, true, false, "no", "YA_LANG_NO" },
                    { 139, true, false, "cs", "YA_LANG_CS" },
                    { 142, true, false, "bg", "YA_LANG_BG" },
                    { 143, true, false, "da", "YA_LANG_DA" },
                    { 151, true, false, "ru", "YA_LANG_RU" },
                    { 152, true, false, "fi", "YA_LANG_FI" },
                    { 153, true, false, "th", "YA_LANG_TH" },
                    { 154, true, false, "zh-HK", "YA_LANG_ZH-HK" },
                    { 155, true, false, "zh-MO", "YA_LANG_ZH-MO" },
                    { 158, true, false, "sk", "YA_LANG_SK" },
                    { 176, true, false, "zh-CN", "YA_LANG_ZH-CN" },
                    { 188, true, false, "tr", "YA_LANG_TR" },
                    { 189, true, false, "id", "YA_LANG_ID" }
                });

            // The indexes cover each foreign key column, plus iNXDevice, which has no foreign key
            // in this schema. They are created after the seed inserts, so the inserted rows are
            // indexed when each index is built.
            migrationBuilder.CreateIndex(
                name: "IX_tblDeviceValueChange_iDeviceValue",
                table: "tblDeviceValueChange",
                column: "iDeviceValue");

            migrationBuilder.CreateIndex(
                name: "IX_tblDeviceValueChange_iNXDevice",
                table: "tblDeviceValueChange",
                column: "iNXDevice");

            migrationBuilder.CreateIndex(
                name: "IX_YAInformationDevice_YAInformationAppModuleScreenidYAInfo~",
                table: "YAInformationDevice",
                column: "YAInformationAppModuleScreenidYAInformationAppModuleScreen");

            migrationBuilder.CreateIndex(
                name: "IX_YAInformationDevice_screen",
                table: "YAInformationDevice",
                column: "screen");

            // This index is on YARoute.YAActivityFromidYAActivity even though its name starts with
            // IX_YAInformationDevice. A later DropIndex or rename must use the name exactly as
            // written here.
            migrationBuilder.CreateIndex(
                name: "IX_YAInformationDevice_YAInformationAppModuleScreen1",
                table: "YARoute",
                column: "YAActivityFromidYAActivity");

            migrationBuilder.CreateIndex(
                name: "IX_YARoute_YAInformationAppModuleScreen2",
                table: "YARoute",
                column: "YAActivityToidYAActivity");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dependent tables are dropped first: tblDeviceValueChange before YAValue, and
            // YAInformationDevice and YARoute before YAInformationAppModuleScreen. Dropping a
            // table that a remaining foreign key still references would fail. Seeded rows
            // disappear with their tables, so Down needs no DeleteData calls.
            migrationBuilder.DropTable(
                name: "tblDeviceValueChange");

            migrationBuilder.DropTable(
                name: "YAInformationDevice");

            migrationBuilder.DropTable(
                name: "YALanguage");

            migrationBuilder.DropTable(
                name: "YARoute");

            migrationBuilder.DropTable(
                name: "YAValue");

            // This table goes last because YAInformationDevice and YARoute both held foreign keys
            // to it.
            migrationBuilder.DropTable(
                name: "YAInformationAppModuleScreen");
        }
    }
}
