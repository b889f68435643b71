/*
 * Creates four MySQL tables through Entity Framework Core and the Pomelo provider, ProgAction,
 * KnxBuildingPart, KnxProjectImage and KnxProjectLine, plus three secondary indexes, and removes
 * them again when the migration is reverted. The migrations runner calls Up and Down. Up builds
 * each table with an auto-increment integer Id as its primary key and then adds the indexes. Down
 * drops the four tables. Tables are linked only by plain integer id columns with no foreign key
 * constraints, so the database enforces no link between rows in different tables or within one
 * table.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// Runs when this migration is applied. The three CreateIndex calls come after every
        /// CreateTable because an index can only be built on a table that already exists, and an
        /// index on a missing table would fail the migration. The order among the CreateTable calls
        /// does not matter, since no table refers to another through a constraint. Every column
        /// marked nullable: false has no default, so each insert must supply a value for it. The
        /// MySqlValueGenerationStrategy.IdentityColumn annotation makes each Id AUTO_INCREMENT, so
        /// inserts leave Id out and MySQL assigns the next number.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each ProgAction row ties a button input and event on a project page to an action.
            // GalnoToPageId is a plain int with no foreign key, so the database does not
            // check that the page exists.
            migrationBuilder.CreateTable(
                name: "ProgAction",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ButtonInput = table.Column<int>(nullable: false),
                    ButtonEvent = table.Column<int>(nullable: false),
                    Action = table.Column<int>(nullable: false),
                    SendCommand = table.Column<int>(nullable: false),
                    CustomParameter = table.Column<string>(type: "varchar(1024)", maxLength: 1024, nullable: true),
                    KnxCom = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    GalnoToPageId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Id is the only key. Nothing makes the combination of GalnoToPageId,
                    // ButtonInput and ButtonEvent unique, so one page can hold several rows for
                    // the same button input and event, and the table stores each of them.
                    // CustomParameter and KnxCom may be null, while Action and SendCommand must
                    // always be set.
                    table.PrimaryKey("PK_ProgAction", x => x.Id);
                });

            // One wide table holds every kind of building part. Only Id, PartNumber,
            // KnxProjectImageId, Hidden, TextVisible and GalnoToId are NOT NULL. Every
            // prefixed setting group (PtSlider_, Radar, Video, Script, UsrPicCat and so on)
            // accepts null, so a part can leave the groups it does not use empty. Inserts must
            // still set Hidden and TextVisible, because neither has a default.
            migrationBuilder.CreateTable(
                name: "KnxBuildingPart",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PartNumber = table.Column<int>(nullable: false),
                    KnxProjectImageId = table.Column<int>(nullable: false),
                    PartType = table.Column<int>(nullable: true),
                    KnxParEntId = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    KnxParEntType = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    Hidden = table.Column<bool>(nullable: false),
                    Left = table.Column<int>(nullable: true),
                    Top = table.Column<int>(nullable: true),
                    Width = table.Column<int>(nullable: true),
                    Height = table.Column<int>(nullable: true),
                    TextVisible = table.Column<bool>(nullable: false),
                    VisText = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    FontSize = table.Column<int>(nullable: true),
                    FontBold = table.Column<bool>(nullable: true),
                    FontItalic = table.Column<bool>(nullable: true),
                    FontColor = table.Column<string>(type: "varchar(11)", maxLength: 11, nullable: true),
                    BackColor = table.Column<string>(type: "varchar(11)", maxLength: 11, nullable: true),
                    BorderColor = table.Column<string>(type: "varchar(11)", maxLength: 11, nullable: true),
                    BorderSize = table.Column<int>(nullable: true),
                    ActualUpDownMode = table.Column<int>(nullable: true),
                    ValueDataRtConfig = table.Column<string>(type: "varchar(4096)", maxLength: 4096, nullable: true),
                    ValueDataRtConfigIsArray = table.Column<bool>(nullable: true),
                    ValueDataRtConfigIsNumber = table.Column<bool>(nullable: true),
                    ValueDataRtConfigMinimal = table.Column<double>(nullable: true),
                    ValueDataRtConfigMaximal = table.Column<double>(nullable: true),
                    ValueDataCfg = table.Column<string>(type: "varchar(4096)", maxLength: 4096, nullable: true),
                    ValueDataCfgIsArray = table.Column<bool>(nullable: true),
                    ValueDataCfgIsNumber = table.Column<bool>(nullable: true),
                    ValueDataCfgMinimal = table.Column<double>(nullable: true),
                    ValueDataCfgMaximal = table.Column<double>(nullable: true),
                    ObjectWidth = table.Column<int>(nullable: true),
                    PtSlider_Style = table.Column<int>(nullable: true),
                    PtSlider_OnColor = table.Column<string>(type: "varchar(11)", maxLength: 11, nullable: true),
                    PtSlider_OffColor = table.Column<string>(type: "varchar(11)", maxLength: 11, nullable: true),
                    PtSlider_ShowNumericValue = table.Column<int>(nullable: true),
                    PtSlider_Minimal = table.Column<int>(nullable: true),
                    PtSlider_Maximal = table.Column<int>(nullable: true),
                    PtSlider_StepWidth = table.Column<int>(nullable: true),
                    PtSlider_AllowTemperatureEdit = table.Column<int>(nullable: true),
                    PtSlider_InvertColors = table.Column<bool>(nullable: true),
                    PtTemperature_OrientationVertical = table.Column<bool>(nullable: true),
                    PtTemperature_ShowNumericValue = table.Column<bool>(nullable: true),
                    PtTemperature_ShowPageLinks = table.Column<bool>(nullable: true),
                    PtTemperature_HeatRangeColor = table.Column<string>(type: "varchar(11)", maxLength: 11, nullable: true),
                    PtTemperature_CoolRangeColor = table.Column<string>(type: "varchar(11)", maxLength: 11, nullable: true),
                    PtTemperature_DayNightButtons = table.Column<bool>(nullable: true),
                    PtRollingShutter_VariableSlatLength = table.Column<bool>(nullable: true),
                    PtRollingShutter_HasOffsetSlats = table.Column<bool>(nullable: true),
                    PtRollingShutter_HasPhysicalPositions = table.Column<bool>(nullable: true),
                    PtRollingShutter_Unit = table.Column<int>(nullable: true),
                    PtRollingShutter_CmValue = table.Column<double>(nullable: true),
                    PtRollingShutter_HeightMeters = table.Column<double>(nullable: true),
                    PtRollingShutter_StepDurationMs = table.Column<int>(nullable: true),
                    PtRollingShutter_BendinAngleMs = table.Column<int>(nullable: true),
                    PtDateTime_DisplayedFormat = table.Column<int>(nullable: true),
                    RadarMonitorLink = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true),
                    RadarSketchLink = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true),
                    RadarEnableTemperatureConversion = table.Column<bool>(nullable: true),
                    RadarTemperatureInCelcius = table.Column<bool>(nullable: true),
                    RadarMinValue = table.Column<int>(nullable: true),
                    RadarMiddleValue = table.Column<int>(nullable: true),
                    RadarMaxValue = table.Column<int>(nullable: true),
                    RadarNumberOfLevels = table.Column<int>(nullable: true),
                    RadarSoundActive = table.Column<bool>(nullable: true),
                    RadarReadonly = table.Column<bool>(nullable: true),
                    RadarUspMovementActive = table.Column<bool>(nullable: true),
                    RadarUspMovement = table.Column<int>(nullable: true),
                    RadarAlarmValue = table.Column<int>(nullable: true),
                    RadarAlarmValueEnabled = table.Column<bool>(nullable: true),
                    RadarDeviceType = table.Column<int>(nullable: true),
                    RadarGraphValues = table.Column<bool>(nullable: true),
                    Link = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true),
                    VideoCommand = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true),
                    VideoIp = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: true),
                    VideoPort = table.Column<int>(nullable: true),
                    VideoUser = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    VideoPassword = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    VideoDelay = table.Column<int>(nullable: true),
                    VideoAutoReload = table.Column<bool>(nullable: true),
                    ScriptButtonText = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    ScriptTitle = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    ScriptTitleForHidden = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    ScriptMa = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true),
                    ScriptMaForHidden = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true),
                    ScriptLadSta = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true),
                    ScriptLadStaForHidden = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true),
                    ScriptUseAnimation = table.Column<bool>(nullable: true),
                    ScriptHideLadSta = table.Column<bool>(nullable: true),
                    UsrPicCatDisplayMode = table.Column<int>(nullable: true),
                    UsrPicCatSendAddress = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    UsrPicCatReceiveAddress = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    UsrPicCatReceiveAddressForValue0 = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    UsrPicCatReceiveAddressForValue1 = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    UsrPicCatReceiveAddressForValue0ForHidden = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    UsrPicCatReceiveAddressForValue1ForHidden = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    UsrPicCatMode = table.Column<int>(nullable: true),
                    UsrPicCatValue0ForPageLink = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    UsrPicCatValue1ForPageLink = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    UsrPicCatUseAnimation = table.Column<bool>(nullable: true),
                    UsrPicCatHideOnValue = table.Column<bool>(nullable: true),
                    UsrPicCatScriptString = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: true),
                    CtxMenuCatIconOnly = table.Column<bool>(nullable: true),
                    CtxMenuCatIconsPosition = table.Column<int>(nullable: true),
                    CtxMenuCatSlideInMenus = table.Column<bool>(nullable: true),
                    RtConfigInfoName = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    RtConfigInfoUnit = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true),
                    RtConfigInfoSetValue = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true),
                    ProgAllStateChangeActive = table.Column<bool>(nullable: true),
                    ProgTouchProgRequestActive = table.Column<bool>(nullable: true),
                    ProgTouchProgTouchUnits = table.Column<int>(nullable: true),
                    ProgTouchProgTouchSteps = table.Column<int>(nullable: true),
                    ProgTouchProgHideText = table.Column<bool>(nullable: true),
                    ProgShowContactsMigrateToApp = table.Column<bool>(nullable: true),
                    ProgShowContactsIconOnly = table.Column<bool>(nullable: true),
                    ProgShowContactsIconsPosition = table.Column<int>(nullable: true),
                    KnxCom_Group_Address = table.Column<string>(type: "varchar(80)", maxLength: 80, nullable: true),
                    KnxCom_Flags_Value = table.Column<int>(nullable: true),
                    KnxCom_DPT_Value = table.Column<int>(nullable: true),
                    KnxMember_ProjectNumberReference = table.Column<int>(nullable: true),
                    KnxMember_AbsoluteAddress = table.Column<int>(nullable: true),
                    KnxMember_State = table.Column<int>(nullable: true),
                    KnxDevice_IsMultiOnOff = table.Column<bool>(nullable: true),
                    KnxLinkSpecial_Device_Id = table.Column<int>(nullable: true),
                    KnxBuildingPartId = table.Column<int>(nullable: true),
                    GalnoToId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // KnxProjectImageId and GalnoToId are plain ints with no foreign key.
                    // Deleting an image or a project leaves its parts behind unless the
                    // application removes them.
                    table.PrimaryKey("PK_KnxBuildingPart", x => x.Id);
                });

            // Stores each image as Base64 text in a longtext column, which in MySQL holds up to
            // about 4 GB, so a single row can be very large and selecting whole rows pulls the
            // full image text. Base64 uses four characters for every three bytes, so a
            // 300,000-byte image becomes 400,000 characters. ImageNumber and Name may be null.
            // Only Id and GalnoToId must be set.
            migrationBuilder.CreateTable(
                name: "KnxProjectImage",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ImageNumber = table.Column<int>(nullable: true),
                    Name = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    Base64Image = table.Column<string>(type: "longtext", nullable: true),
                    GalnoToId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Only Id is keyed. Nothing ties ImageNumber to GalnoToId or makes it unique,
                    // so two rows may carry the same number within one project or across projects.
                    table.PrimaryKey("PK_KnxProjectImage", x => x.Id);
                });

            // Each row stores a physical address area and line as two separate required ints. The
            // database puts no range on them, so any value an int can hold is accepted.
            // KnxProjectLineId is a nullable int in this same table. It is indexed below but has
            // no foreign key, so null or any other value is stored unchecked.
            migrationBuilder.CreateTable(
                name: "KnxProjectLine",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PhysicalAddressArea = table.Column<int>(nullable: false),
                    PhysicalAddressLine = table.Column<int>(nullable: false),
                    KnxProjectLineId = table.Column<int>(nullable: true),
                    GalnoToId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // GalnoToId has no index in this migration, so queries that filter
                    // lines by project scan the whole table.
                    table.PrimaryKey("PK_KnxProjectLine", x => x.Id);
                });

            // KnxBuildingPartId is a nullable int inside KnxBuildingPart itself. This index speeds
            // lookups by that column. Because no foreign key is declared, a value that matches no
            // part Id is accepted, and deleting a part changes no row that holds its Id.
            migrationBuilder.CreateIndex(
                name: "IX_KnxBuildingPart_KnxBuildingPartId",
                table: "KnxBuildingPart",
                column: "KnxBuildingPartId");

            // Only GalnoToId gets an index here. The other id columns that point at related
            // rows (KnxProjectImageId, GalnoToPageId and GalnoToId on the other
            // tables) are not indexed, so lookups by them scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_KnxBuildingPart_GalnoToId",
                table: "KnxBuildingPart",
                column: "GalnoToId");

            // This follows the same pattern for KnxProjectLineId. It is an ordinary, non-unique
            // index, so many lines may share one value, and rows with null in this column are
            // allowed and indexed as well.
            migrationBuilder.CreateIndex(
                name: "IX_KnxProjectLine_KnxProjectLineId",
                table: "KnxProjectLine",
                column: "KnxProjectLineId");
        }

        /// <summary>
        /// Runs when this migration is reverted and undoes Up by dropping all four tables. Every
        /// row in them is deleted along with the tables, so reverting loses all stored data. Each
        /// table's indexes are removed with the table, so no DropIndex call is needed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // KnxBuildingPart goes first. Because Up created no foreign keys between these tables,
            // any drop order would succeed, and rows in other tables that hold a part's Id block
            // nothing.
            migrationBuilder.DropTable(
                name: "KnxBuildingPart");

            // Dropping this table also deletes every stored Base64Image text with it.
            migrationBuilder.DropTable(
                name: "KnxProjectImage");

            // IX_KnxProjectLine_KnxProjectLineId is removed together with this table.
            migrationBuilder.DropTable(
                name: "KnxProjectLine");

            // ProgAction has no secondary index, so only the table itself and its primary key are
            // removed.
            migrationBuilder.DropTable(
                name: "ProgAction");
        }
    }
}
