/*
 * Adds seven tables to a SQL Server database and removes them again, using Entity Framework Core's
 * MigrationBuilder. Up creates the tables in an order where each foreign key points at a table
 * that already exists: existing device, group and category tables, or a table created earlier in
 * Up. It then adds single-column, non-unique indexes on the foreign key columns. Down drops the
 * same seven tables, and it drops the message views table before the messages table it references.
 * The class is partial, and its other part holds the Migration attribute and the target model.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedUserPermissionsForDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The "1, 1" identity annotation makes SQL Server number Id from seed 1 in steps of 1,
            // so three inserts get 1, 2 and 3; a failed insert still uses up its number. DeviceId
            // and UserId have no foreign key constraint here, so the database accepts any int or
            // null in them. DeviceType is NOT NULL, and EF sends the int default 0 when the
            // property is left unset.
            migrationBuilder.CreateTable(
                name: "tblUserPermissionsForDevice",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DeviceId = table.Column<int>(type: "int", nullable: true),
                    UserId = table.Column<int>(type: "int", nullable: true),
                    GroupName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DeviceType = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the primary key and SQL Server makes it the clustered index by
                    // default, so rows are stored in Id order.
                    table.PrimaryKey("PK_tblUserPermissionsForDevice", x => x.Id);
                });

            // Holds only a generated ID and an optional DeviceID. A NULL DeviceID passes the
            // foreign key check, so a row can exist without any device.
            migrationBuilder.CreateTable(
                name: "tblSettingForMusicRequestsPerDevice",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DeviceID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // ID is an int identity starting at 1, and it is the primary key.
                    table.PrimaryKey("PK_tblSettingForMusicRequestsPerDevice", x => x.ID);
                    // No onDelete is passed, so EF uses ReferentialAction.NoAction. Deleting a
                    // tblDevice row that any row here still references fails until those rows are
                    // removed or their DeviceID is set to NULL. tblDevice must already exist when
                    // Up runs.
                    table.ForeignKey(
                        name: "FK_tblSettingForMusicRequestsPerDevice_tblDevice_DeviceID",
                        column: x => x.DeviceID,
                        principalTable: "tblDevice",
                        principalColumn: "DeviceId");
                });

            // Wide settings table whose ID is a bigint identity, mapped to long. Apart from ID,
            // only Logo is NOT NULL, so every insert must supply a byte array, though an empty one
            // is enough. tinyint columns map to byte and hold 0 to 255, bit columns map to bool,
            // and bigint columns map to long. The sized nvarchar columns reject longer strings
            // with a truncation error: a 180-character Name fails against nvarchar(178).
            // nvarchar(max) columns have no such limit.
            migrationBuilder.CreateTable(
                name: "tblSettingMusicRequests",
                columns: table => new
                {
                    ID = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MaximumNumberOfSongsAllowed = table.Column<long>(type: "bigint", nullable: true),
                    DisplayExtraPlayListLiveOnDisplay = table.Column<byte>(type: "tinyint", nullable: true),
                    HaveMusicRequestsBeenSetup = table.Column<bool>(type: "bit", nullable: true),
                    MonthAmonth = table.Column<int>(type: "int", nullable: true),
                    CounterNotLiveNo = table.Column<int>(type: "int", nullable: true),
                    RestartStartTimeoutTriedTimes = table.Column<int>(type: "int", nullable: true),
                    TitleForCounterNotLive = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DisplayCurrentListLiveOnDisplay = table.Column<bool>(type: "bit", nullable: true),
                    AutoRequestsStartsAtSongNo = table.Column<int>(type: "int", nullable: true),
                    Private = table.Column<byte>(type: "tinyint", nullable: true),
                    GalnotoPsTimeoutTitle = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DoNotRequestAfterAlbumOver = table.Column<bool>(type: "bit", nullable: true),
                    GalnotoPsTimeout = table.Column<int>(type: "int", nullable: true),
                    WednesdayAday = table.Column<int>(type: "int", nullable: true),
                    TextPriceIncreasesAtNo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SetupOnPersonalRequest = table.Column<bool>(type: "bit", nullable: true),
                    BasePrice = table.Column<int>(type: "int", nullable: true),
                    Language10Arabic = table.Column<bool>(type: "bit", nullable: true),
                    WeekAweek = table.Column<int>(type: "int", nullable: true),
                    YearAyear = table.Column<int>(type: "int", nullable: true),
                    NoDevicesCanConnectAtTheMoment = table.Column<int>(type: "int", nullable: true),
                    IfAdminChangesMusicRequestsSettingsTemporarilyShouldBeOperatedViaAdminHall = table.Column<bool>(type: "bit", nullable: true),
                    Language1English = table.Column<bool>(type: "bit", nullable: true),
                    Language2Dutch = table.Column<bool>(type: "bit", nullable: true),
                    Language3French = table.Column<bool>(type: "bit", nullable: true),
                    Language4German = table.Column<bool>(type: "bit", nullable: true),
                    Language5Italian = table.Column<bool>(type: "bit", nullable: true),
                    Language6Hindi = table.Column<bool>(type: "bit", nullable: true),
                    Language7Afrikaans = table.Column<bool>(type: "bit", nullable: true),
                    Language8Swedish = table.Column<bool>(type: "bit", nullable: true),
                    Language9SwissGerman = table.Column<bool>(type: "bit", nullable: true),
                    MessageIsDisplayedInsteadOfUseTimeCounter = table.Column<string>(type: "nvarchar(179)", maxLength: 179, nullable: true),
                    UserPwd = table.Column<string>(type: "nvarchar(179)", maxLength: 179, nullable: true),
                    LightLimitMotorleistung = table.Column<int>(type: "int", nullable: true),
                    HaveAlwaysManyRequestsAtEnd = table.Column<bool>(type: "bit", nullable: true),
                    SaturdayAday = table.Column<int>(type: "int", nullable: true),
                    UserId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    GalnotoHaloIsShown = table.Column<int>(type: "int", nullable: true),
                    FridayAday = table.Column<int>(type: "int", nullable: true),
                    ScreensaverAudioMotorleistungDbm = table.Column<int>(type: "int", nullable: true),
                    RandomCodeMinusReserved = table.Column<int>(type: "int", nullable: true),
                    PurchaseDeviceCanGetMusicRequest = table.Column<byte>(type: "tinyint", nullable: true),
                    AreMusicRequestsFree = table.Column<bool>(type: "bit", nullable: true),
                    DisplayMusicRequestCodeAfterPayment = table.Column<byte>(type: "tinyint", nullable: true),
                    LongDescription = table.Column<string>(type: "nvarchar(179)", maxLength: 179, nullable: true),
                    TablesetHaloIsShown = table.Column<int>(type: "int", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(178)", maxLength: 178, nullable: true),
                    CounterNotLiveText = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CloseMusicRequest = table.Column<byte>(type: "tinyint", nullable: true),
                    StandardMotorleistungLowerLimit = table.Column<int>(type: "int", nullable: true),
                    NumberOfRequestsToAdd = table.Column<long>(type: "bigint", nullable: true),
                    Logo = table.Column<byte[]>(type: "varbinary(max)", nullable: false),
                    RanfomCodeNo = table.Column<int>(type: "int", nullable: true),
                    NumberSongOnList = table.Column<int>(type: "int", nullable: true),
                    PaymentMethodCacheHalo = table.Column<int>(type: "int", nullable: true),
                    RandomCodePlusReserved = table.Column<int>(type: "int", nullable: true),
                    PriceIncreasesAtPriorityNumber = table.Column<long>(type: "bigint", nullable: true),
                    PaymentMethodCcHalo = table.Column<int>(type: "int", nullable: true),
                    ExampleDeviceCanPlayMusicVideos = table.Column<bool>(type: "bit", nullable: true),
                    Instantstart = table.Column<bool>(type: "bit", nullable: true),
                    SundayAday = table.Column<int>(type: "int", nullable: true),
                    GetMusicRequestEndStrategy = table.Column<long>(type: "bigint", nullable: true),
                    IsTheMusicRequestCodeTheSameForAllDevices = table.Column<bool>(type: "bit", nullable: true),
                    MondayAday = table.Column<int>(type: "int", nullable: true),
                    AdminHallDeviceID = table.Column<int>(type: "int", nullable: true),
                    PlayRandomRequestAfterAlbumIsOver = table.Column<byte>(type: "tinyint", nullable: true),
                    MoreSongsText = table.Column<string>(type: "nvarchar(177)", maxLength: 177, nullable: true),
                    TuesdayAday = table.Column<int>(type: "int", nullable: true),
                    UseTimeCounterIfAlbumIsOver = table.Column<bool>(type: "bit", nullable: true),
                    DisplayLiveMusicOnPersonalGUI = table.Column<bool>(type: "bit", nullable: true),
                    ThisAlbumContainsNoMoreSongs = table.Column<string>(type: "nvarchar(177)", maxLength: 177, nullable: true),
                    ThursdayAday = table.Column<int>(type: "int", nullable: true),
                    HaveManyRequestsAtEnd = table.Column<bool>(type: "bit", nullable: true),
                    CurrentTime = table.Column<DateTime>(type: "datetime2", nullable: true),
                    TextCloseMusicRequest = table.Column<string>(type: "nvarchar(179)", maxLength: 179, nullable: true),
                    NumberOfPeopleWhoHaveStarted = table.Column<byte>(type: "tinyint", nullable: true),
                    ExampleDeviceID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // ID is the clustered primary key, and a bigint identity gives a range beyond
                    // int for row numbers.
                    table.PrimaryKey("PK_tblSettingMusicRequests", x => x.ID);
                    // AdminHallDeviceID references tblDevice.DeviceId with the default NoAction,
                    // so a referenced device cannot be deleted while this row points at it.
                    table.ForeignKey(
                        name: "FK_tblSettingMusicRequests_tblDevice_AdminHallDeviceID",
                        column: x => x.AdminHallDeviceID,
                        principalTable: "tblDevice",
                        principalColumn: "DeviceId");
                    // ExampleDeviceID is a second, separate reference to tblDevice. The two
                    // columns may hold the same device or different ones, and a reference from
                    // either column blocks deleting that device.
                    table.ForeignKey(
                        name: "FK_tblSettingMusicRequests_tblDevice_ExampleDeviceID",
                        column: x => x.ExampleDeviceID,
                        principalTable: "tblDevice",
                        principalColumn: "DeviceId");
                });

            // Pwd (nvarchar(121)) and ShlId are NOT NULL, so inserts must give both. ShlId has no
            // foreign key, so any int is accepted. The five foreign key columns below are
            // nullable, and a NULL in any of them skips that constraint's check.
            migrationBuilder.CreateTable(
                name: "tblShlDevices",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DeviceShlId = table.Column<int>(type: "int", nullable: true),
                    Pwd = table.Column<string>(type: "nvarchar(121)", maxLength: 121, nullable: false),
                    ShlId = table.Column<int>(type: "int", nullable: false),
                    DeviceId = table.Column<int>(type: "int", nullable: true),
                    HasErrorSound = table.Column<bool>(type: "bit", nullable: true),
                    GroupId = table.Column<int>(type: "int", nullable: true),
                    DisableSearchMusic = table.Column<bool>(type: "bit", nullable: true),
                    NumberOfItemsAddedPerPlayingTime = table.Column<int>(type: "int", nullable: true),
                    DisableWarningIfNoPaymentAfterSelectASong = table.Column<bool>(type: "bit", nullable: true),
                    ContinuousBackgroundMusic = table.Column<bool>(type: "bit", nullable: true),
                    ShlCategoriesId = table.Column<int>(type: "int", nullable: true),
                    HasErrorText = table.Column<bool>(type: "bit", nullable: true),
                    HasError = table.Column<bool>(type: "bit", nullable: true),
                    PriceCentAmount = table.Column<int>(type: "int", nullable: true),
                    DisplaySongtitle = table.Column<bool>(type: "bit", nullable: true),
                    RandomMusicFromLibaryIsPlayedWhenUserDoesntMakeAnySelection = table.Column<bool>(type: "bit", nullable: true),
                    CategorieSongOrInterpretaMusic = table.Column<bool>(type: "bit", nullable: true),
                    DisplayArtist = table.Column<bool>(type: "bit", nullable: true),
                    DisplayAlbumart = table.Column<bool>(type: "bit", nullable: true),
                    VideoCategoriesCategoryId = table.Column<int>(type: "int", nullable: true),
                    VideosAreIncludedInThePopularSection = table.Column<bool>(type: "bit", nullable: true),
                    NumberSongOnList = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Id is an int identity from 1, and it is the primary key.
                    table.PrimaryKey("PK_tblShlDevices", x => x.Id);
                    // DeviceId references tblDevice.DeviceId with NoAction, so deleting a
                    // referenced device fails while the link exists.
                    table.ForeignKey(
                        name: "FK_tblShlDevices_tblDevice_DeviceId",
                        column: x => x.DeviceId,
                        principalTable: "tblDevice",
                        principalColumn: "DeviceId");
                    // DeviceShlId also references tblDevice.DeviceId, so one row can point at two
                    // devices, or twice at the same one. A reference from either column blocks
                    // deleting that device.
                    table.ForeignKey(
                        name: "FK_tblShlDevices_tblDevice_DeviceShlId",
                        column: x => x.DeviceShlId,
                        principalTable: "tblDevice",
                        principalColumn: "DeviceId");
                    // tblShlDeviceGroups must already exist with an Id key, or this CreateTable
                    // call fails and the migration stops.
                    table.ForeignKey(
                        name: "FK_tblShlDevices_tblShlDeviceGroups_GroupId",
                        column: x => x.GroupId,
                        principalTable: "tblShlDeviceGroups",
                        principalColumn: "Id");
                    // ShlCategoriesId references tblShlSongsCategory.Id, and with NoAction a
                    // category still in use by a device row cannot be deleted.
                    table.ForeignKey(
                        name: "FK_tblShlDevices_tblShlSongsCategory_ShlCategoriesId",
                        column: x => x.ShlCategoriesId,
                        principalTable: "tblShlSongsCategory",
                        principalColumn: "Id");
                    // The principal column here is CategoryId rather than Id, and it must be a key
                    // or unique column on tblVideoCategories for SQL Server to accept the
                    // constraint.
                    table.ForeignKey(
                        name: "FK_tblShlDevices_tblVideoCategories_VideoCategoriesCategoryId",
                        column: x => x.VideoCategoriesCategoryId,
                        principalTable: "tblVideoCategories",
                        principalColumn: "CategoryId");
                });

            // Must be created before tblShlInformationMessageViews, because that table's foreign
            // key references this one. InformationMessage is NOT NULL and limited to 179
            // characters. IsShownFrom and IsShownTo are SQL time columns mapped to TimeSpan and
            // hold a time of day, while ValidFrom and ValidTo are full datetime2 values. The
            // database checks no ordering between them, so ValidTo earlier than ValidFrom is
            // accepted.
            migrationBuilder.CreateTable(
                name: "tblShlInformationMessages",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    InformationMessage = table.Column<string>(type: "nvarchar(179)", maxLength: 179, nullable: false),
                    IsShownFrom = table.Column<TimeSpan>(type: "time", nullable: true),
                    IsShownTo = table.Column<TimeSpan>(type: "time", nullable: true),
                    IsPriority = table.Column<bool>(type: "bit", nullable: true),
                    ValidFrom = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ValidTo = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ShlsongsCategoriesID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Id is the identity primary key that view rows point at through
                    // ShlinformationMessageId.
                    table.PrimaryKey("PK_tblShlInformationMessages", x => x.Id);
                    // The category link is optional and uses NoAction, so a category still used by
                    // a message cannot be deleted. Deleting a message has no effect on its
                    // category.
                    table.ForeignKey(
                        name: "FK_tblShlInformationMessages_tblShlSongsCategory_ShlsongsCategoriesID",
                        column: x => x.ShlsongsCategoriesID,
                        principalTable: "tblShlSongsCategory",
                        principalColumn: "Id");
                });

            // Stands alone with no foreign keys. Its bigint identity ID starts at 1, and its
            // single setting column is nullable.
            migrationBuilder.CreateTable(
                name: "tblSettingsMovieRequests",
                columns: table => new
                {
                    ID = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NumberOfMusicVideoItemsOnTheList = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // ID is the primary key, so each generated value identifies one settings row.
                    table.PrimaryKey("PK_tblSettingsMovieRequests", x => x.ID);
                });

            // ShlinformationMessageViewsId is the generated key, and ShlinformationMessageId is the
            // foreign key to tblShlInformationMessages, so a message can have several rows here.
            // Deleting a message deletes its rows through the cascade.
            migrationBuilder.CreateTable(
                name: "tblShlInformationMessageViews",
                columns: table => new
                {
                    ShlinformationMessageId = table.Column<int>(type: "int", nullable: false),
                    IsShownWhenSpecificVideoIsShown = table.Column<bool>(type: "bit", nullable: true),
                    IsShownEveryVideoEnd = table.Column<bool>(type: "bit", nullable: true),
                    IsShownEveryStart = table.Column<bool>(type: "bit", nullable: true),
                    IsShownEveryCountrdDown = table.Column<bool>(type: "bit", nullable: true),
                    IsShownFrom = table.Column<TimeSpan>(type: "time", nullable: true),
                    IsShownTo = table.Column<TimeSpan>(type: "time", nullable: true),
                    IsShownPeriod = table.Column<TimeSpan>(type: "time", nullable: true),
                    ShlinformationMessageViewsId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Message = table.Column<string>(type: "nvarchar(179)", maxLength: 179, nullable: true),
                    Language = table.Column<string>(type: "nvarchar(177)", maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    // The primary key names ShlinformationMessageViewsId explicitly, so its place
                    // near the end of the column list has no effect on the key.
                    table.PrimaryKey("PK_tblShlInformationMessageViews", x => x.ShlinformationMessageViewsId);
                    // ShlinformationMessageId is NOT NULL, so each view row needs an existing
                    // message when it is inserted. An insert with an unknown message Id fails the
                    // constraint.
                    table.ForeignKey(
                        name: "FK_tblShlInformationMessageViews_tblShlInformationMessages_ShlinformationMessageId",
                        column: x => x.ShlinformationMessageId,
                        principalTable: "tblShlInformationMessages",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // CreateIndex without unique builds a non-unique nonclustered index, so two rows with
            // DeviceID 5 are allowed. The index speeds up lookups by device and the foreign key
            // check when a tblDevice row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_tblSettingForMusicRequestsPerDevice_DeviceID",
                table: "tblSettingForMusicRequestsPerDevice",
                column: "DeviceID");

            // Indexes AdminHallDeviceID separately from ExampleDeviceID, so a search on either
            // column can use its own index.
            migrationBuilder.CreateIndex(
                name: "IX_tblSettingMusicRequests_AdminHallDeviceID",
                table: "tblSettingMusicRequests",
                column: "AdminHallDeviceID");

            // This index lets SQL Server find rows by ExampleDeviceID, including the check made
            // when a referenced device is deleted, without scanning the whole wide table.
            migrationBuilder.CreateIndex(
                name: "IX_tblSettingMusicRequests_ExampleDeviceID",
                table: "tblSettingMusicRequests",
                column: "ExampleDeviceID");

            // One of five indexes on tblShlDevices, one per foreign key column. This one serves
            // joins and delete checks against tblDevice through DeviceId.
            migrationBuilder.CreateIndex(
                name: "IX_tblShlDevices_DeviceId",
                table: "tblShlDevices",
                column: "DeviceId");

            // Serves the second tblDevice reference, so looking up rows by DeviceShlId does not
            // depend on the DeviceId index.
            migrationBuilder.CreateIndex(
                name: "IX_tblShlDevices_DeviceShlId",
                table: "tblShlDevices",
                column: "DeviceShlId");

            // Supports finding all device rows in a group and the check made when a
            // tblShlDeviceGroups row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_tblShlDevices_GroupId",
                table: "tblShlDevices",
                column: "GroupId");

            // Supports finding device rows by songs category and the check made when a category is
            // deleted.
            migrationBuilder.CreateIndex(
                name: "IX_tblShlDevices_ShlCategoriesId",
                table: "tblShlDevices",
                column: "ShlCategoriesId");

            // Supports finding device rows by video category and the check made when a
            // tblVideoCategories row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_tblShlDevices_VideoCategoriesCategoryId",
                table: "tblShlDevices",
                column: "VideoCategoriesCategoryId");

            // Supports finding messages by category. NULL category values are stored in the index
            // too, and because it is non-unique, many messages can share one value.
            migrationBuilder.CreateIndex(
                name: "IX_tblShlInformationMessages_ShlsongsCategoriesID",
                table: "tblShlInformationMessages",
                column: "ShlsongsCategoriesID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also drops its indexes and the foreign keys it owns. The tables
            // that existed before Up, such as tblDevice, are left in place. Only the order between
            // a parent table and a child that references it matters here.
            migrationBuilder.DropTable(
                name: "tblShlDevices");

            migrationBuilder.DropTable(
                name: "tblSettingForMusicRequestsPerDevice");

            migrationBuilder.DropTable(
                name: "tblSettingMusicRequests");

            migrationBuilder.DropTable(
                name: "tblSettingsMovieRequests");

            // Must come before dropping tblShlInformationMessages, since this table's foreign key
            // still references that table and would block dropping it.
            migrationBuilder.DropTable(
                name: "tblShlInformationMessageViews");

            // Has no constraints linking it to the other tables, so its place in the drop order
            // has no effect.
            migrationBuilder.DropTable(
                name: "tblUserPermissionsForDevice");

            // Dropped last, after the view rows that referenced it are gone. Dropping it removes
            // its foreign key to tblShlSongsCategory but leaves that table in place.
            migrationBuilder.DropTable(
                name: "tblShlInformationMessages");
        }
    }
}
