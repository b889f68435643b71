using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230925105942_AddedUserPermissionsForDevice")]
    partial class AddedUserPermissionsForDevice
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserPermissionsForDevice", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int?>("DeviceId")
                    .HasColumnType("int");

                b.Property<int>("DeviceType")
                    .HasColumnType("int");

                b.Property<string>("GroupName")
                    .HasColumnType("nvarchar(max)");

                b.Property<int?>("UserId")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("DeviceId");

                b.HasIndex("DeviceType");

                b.HasIndex("UserId");

                b.ToTable("tblUserPermissionsForDevice", (string)null);
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingForMusicRequestsPerDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.HasKey("ID");

                b.HasIndex("DeviceID");

                b.ToTable("tblSettingForMusicRequestsPerDevice", (string)null);
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingMusicRequests", b =>
            {
                b.Property<long>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bigint");

                b.Property<int?>("AdminHallDeviceID")
                    .HasColumnType("int");

                b.Property<bool?>("AreMusicRequestsFree")
                    .HasColumnType("bit");

                b.Property<int?>("AutoRequestsStartsAtSongNo")
                    .HasColumnType("int");

                b.Property<int?>("BasePrice")
                    .HasColumnType("int");

                b.Property<byte?>("CloseMusicRequest")
                    .HasColumnType("tinyint");

                b.Property<int?>("CounterNotLiveNo")
                    .HasColumnType("int");

                b.Property<string>("CounterNotLiveText")
                    .HasColumnType("nvarchar(max)");

                b.Property<DateTime?>("CurrentTime")
                    .HasColumnType("datetime2");

                b.Property<bool?>("DisplayCurrentListLiveOnDisplay")
                    .HasColumnType("bit");

                b.Property<byte?>("DisplayExtraPlayListLiveOnDisplay")
                    .HasColumnType("tinyint");

                b.Property<byte?>("DisplayMusicRequestCodeAfterPayment")
                    .HasColumnType("tinyint");

                b.Property<bool?>("DoNotRequestAfterAlbumOver")
                    .HasColumnType("bit");

                b.Property<int?>("ExampleDeviceID")
                    .HasColumnType("int");

                b.Property<int?>("FridayAday")
                    .HasColumnType("int");

                b.Property<long?>("GetMusicRequestEndStrategy")
                    .HasColumnType("bigint");

                b.Property<bool?>("HaveAlwaysManyRequestsAtEnd")
                    .HasColumnType("bit");

                b.Property<bool?>("HaveManyRequestsAtEnd")
                    .HasColumnType("bit");

                b.Property<bool?>("HaveMusicRequestsBeenSetup")
                    .HasColumnType("bit");

                b.Property<bool?>("IfAdminChangesMusicRequestsSettingsTemporarilyShouldBeOperatedViaAdminHall")
                    .HasColumnType("bit");

                b.Property<bool?>("Instantstart")
                    .HasColumnType("bit");

                b.Property<bool?>("Language1English")
                    .HasColumnType("bit");

                b.Property<bool?>("Language2Dutch")
                    .HasColumnType("bit");

                b.Property<bool?>("Language3French")
                    .HasColumnType("bit");

                b.Property<bool?>("Language4German")
                    .HasColumnType("bit");

                b.Property<bool?>("Language5Italian")
                    .HasColumnType("bit");

                b.Property<bool?>("Language6Hindi")
                    .HasColumnType("bit");

                b.Property<bool?>("Language7Afrikaans")
                    .HasColumnType("bit");

                b.Property<bool?>("Language8Swedish")
                    .HasColumnType("bit");

                b.Property<bool?>("Language9SwissGerman")
                    .HasColumnType("bit");

                b.Property<bool?>("Language10Arabic")
                    .HasColumnType("bit");

                b.Property<int?>("LightLimitMotorleistung")
                    .HasColumnType("int");

                b.Property<byte[]>("Logo")
                    .IsRequired()
                    .HasColumnType("varbinary(max)");

                b.Property<string>("LongDescription")
                    .HasMaxLength(179)
                    .HasColumnType("nvarchar(179)");

                b.Property<long?>("MaximumNumberOfSongsAllowed")
                    .HasColumnType("bigint");

                b.Property<string>("MessageIsDisplayedInsteadOfUseTimeCounter")
                    .HasMaxLength(179)
                    .HasColumnType("nvarchar(179)");

                b.Property<int?>("MondayAday")
                    .HasColumnType("int");

                b.Property<int?>("MonthAmonth")
                    .HasColumnType("int");

                b.Property<string>("MoreSongsText")
                    .HasMaxLength(177)
                    .HasColumnType("nvarchar(177)");

                b.Property<string>("Name")
                    .HasMaxLength(178)
                    .HasColumnType("nvarchar(178)");

                b.Property<int?>("NoDevicesCanConnectAtTheMoment")
                    .HasColumnType("int");

                b.Property<long?>("NumberOfRequestsToAdd")
                    .HasColumnType("bigint");

                b.Property<int?>("NumberSongOnList")
                    .HasColumnType("int");

                b.Property<int?>("PaymentMethodCacheHalo")
                    .HasColumnType("int");

                b.Property<int?>("PaymentMethodCcHalo")
                    .HasColumnType("int");

                b.Property<byte?>("PlayRandomRequestAfterAlbumIsOver")
                    .HasColumnType("tinyint");

                b.Property<long?>("PriceIncreasesAtPriorityNumber")
                    .HasColumnType("bigint");

                b.Property<byte?>("Private")
                    .HasColumnType("tinyint");

                b.Property<byte?>("PurchaseDeviceCanGetMusicRequest")
                    .HasColumnType("tinyint");

                b.Property<int?>("RandomCodeMinusReserved")
                    .HasColumnType("int");

                b.Property<int?>("RandomCodePlusReserved")
                    .HasColumnType("int");

                b.Property<int?>("RanfomCodeNo")
                    .HasColumnType("int");

                b.Property<int?>("RestartStartTimeoutTriedTimes")
                    .HasColumnType("int");

                b.Property<int?>("SaturdayAday")
                    .HasColumnType("int");

                b.Property<int?>("ScreensaverAudioMotorleistungDbm")
                    .HasColumnType("int");

                b.Property<bool?>("SetupOnPersonalRequest")
                    .HasColumnType("bit");

                b.Property<int?>("StandardMotorleistungLowerLimit")
                    .HasColumnType("int");

                b.Property<int?>("SundayAday")
                    .HasColumnType("int");

                b.Property<int?>("TablesetHaloIsShown")
                    .HasColumnType("int");

                b.Property<string>("TextCloseMusicRequest")
                    .HasMaxLength(179)
                    .HasColumnType("nvarchar(179)");

                b.Property<string>("TextPriceIncreasesAtNo")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("ThisAlbumContainsNoMoreSongs")
                    .HasMaxLength(177)
                    .HasColumnType("nvarchar(177)");

                b.Property<int?>("ThursdayAday")
                    .HasColumnType("int");

                b.Property<string>("TitleForCounterNotLive")
                    .HasColumnType("nvarchar(max)");

                b.Property<int?>("TuesdayAday")
                    .HasColumnType("int");

                b.Property<string>("UserId")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("UserPwd")
                    .HasMaxLength(179)
                    .HasColumnType("nvarchar(179)");

                b.Property<int?>("WednesdayAday")
                    .HasColumnType("int");

                b.Property<int?>("WeekAweek")
                    .HasColumnType("int");

                b.Property<int?>("YearAyear")
                    .HasColumnType("int");

                b.Property<int?>("GalnotoHaloIsShown")
                    .HasColumnType("int");

                b.Property<int?>("GalnotoPsTimeout")
                    .HasColumnType("int");

                b.Property<string>("GalnotoPsTimeoutTitle")
                    .HasColumnType("nvarchar(max)");

                b.HasKey("ID");

                b.HasIndex("AdminHallDeviceID");

                b.HasIndex("ExampleDeviceID");

                b.ToTable("tblSettingMusicRequests", (string)null);
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSongsCategory", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<bool?>("IsDisplayable")
                    .HasColumnType("bit");

                b.Property<string>("Language")
                    .HasMaxLength(179)
                    .HasColumnType("nvarchar(179)");

                b.Property<string>("Name")
                    .HasMaxLength(179)
                    .HasColumnType("nvarchar(179)");

                b.HasKey("Id");

                b.ToTable("tblShlSongsCategories", (string)null);
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlInformationMessageView", b =>
            {
                b.Property<int>("ShlinformationMessageId")
                    .HasColumnType("int");

                b.Property<bool?>("IsShownEveryCountrdDown")
                    .HasColumnType("bit");

                b.Property<bool?>("IsShownEveryStart")
                    .HasColumnType("bit");

                b.Property<bool?>("IsShownEveryVideoEnd")
                    .HasColumnType("bit");

                b.Property<TimeSpan?>("IsShownFrom")
                    .HasColumnType("time");

                b.Property<TimeSpan?>("IsShownPeriod")
                    .HasColumnType("time");

                b.Property<TimeSpan?>("IsShownTo")
                    .HasColumnType("time");

                b.Property<bool?>("IsShownWhenSpecificVideoIsShown")
                    .HasColumnType("bit");

                b.Property<string>("Language")
                    .HasMaxLength(177)
                    .HasColumnType("nvarchar(177)");

                b.Property<string>("Message")
                    .HasMaxLength(179)
                    .HasColumnType("nvarchar(179)");

                b.Property<int>("ShlinformationMessageViewsId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.HasKey("ShlinformationMessageViewsId");

                b.HasIndex("ShlinformationMessageId");

                b.ToTable("tblShlInformationMessageViews", (string)null);
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlInformationMessage", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("InformationMessage")
                    .IsRequired()
                    .HasMaxLength(179)
                    .HasColumnType("nvarchar(179)");

                b.Property<bool>("IsActive")
                    .HasColumnType("bit");

                b.Property<bool?>("IsPriority")
                    .HasColumnType("bit");

                b.Property<TimeSpan?>("IsShownFrom")
                    .HasColumnType("time");

                b.Property<TimeSpan?>("IsShownTo")
                    .HasColumnType("time");

                b.Property<int?>("ShlsongsCategoriesID")
                    .HasColumnType("int");

                b.Property<DateTime?>("ValidFrom")
                    .HasColumnType("datetime2");

                b.Property<DateTime?>("ValidTo")
                    .HasColumnType("datetime2");

                b.HasKey("Id");

                b.HasIndex("ShlsongsCategoriesID");

                b.ToTable("tblShlInformationMessages", (string)null);
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<bool?>("CategorieSongOrInterpretaMusic")
                    .HasColumnType("bit");

                b.Property<bool?>("ContinuousBackgroundMusic")
                    .HasColumnType("bit");

                b.Property<int?>("DeviceId")
                    .HasColumnType("int");

                b.Property<int?>("DeviceShlId")
                    .HasColumnType("int");

                b.Property<bool?>("DisableSearchMusic")
                    .HasColumnType("bit");

                b.Property<bool?>("DisableWarningIfNoPaymentAfterSelectASong")
                    .HasColumnType("bit");

                b.Property<bool?>("DisplayAlbumart")
                    .HasColumnType("bit");

                b.Property<bool?>("DisplayArtist")
                    .HasColumnType("bit");

                b.Property<bool?>("DisplaySongtitle")
                    .HasColumnType("bit");

                b.Property<int?>("GroupId")
                    .HasColumnType("int");

                b.Property<bool?>("HasError")
                    .HasColumnType("bit");

                b.Property<bool?>("HasErrorSound")
                    .HasColumnType("bit");

                b.Property<bool?>("HasErrorText")
                    .HasColumnType("bit");

                b.Property<int?>("NumberOfItemsAddedPerPlayingTime")
                    .HasColumnType("int");

                b.Property<int?>("NumberSongOnList")
                    .HasColumnType("int");

                b.Property<int?>("PriceCentAmount")
                    .HasColumnType("int");

                b.Property<string>("Pwd")
                    .IsRequired()
                    .HasMaxLength(121)
                    .HasColumnType("nvarchar(121)");

                b.Property<bool?>("RandomMusicFromLibaryIsPlayedWhenUserDoesntMakeAnySelection")
                    .HasColumnType("bit");

                b.Property<int?>("ShlCategoriesId")
                    .HasColumnType("int");

                b.Property<int>("ShlId")
                    .HasColumnType("int");

                b.Property<int?>("VideoCategoriesCategoryId")
                    .HasColumnType("int");

                b.Property<bool?>("VideosAreIncludedInThePopularSection")
                    .HasColumnType("bit");

                b.HasKey("Id");

                b.HasIndex("DeviceId");

                b.HasIndex("DeviceShlId");

                b.HasIndex("GroupId");

                b.HasIndex("ShlCategoriesId");

                b.HasIndex("VideoCategoriesCategoryId");

                b.ToTable("tblShlDevices", (string)null);
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingForMusicRequestsPerDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                    .WithMany("SettingMusicRequest")
                    .HasForeignKey("DeviceID");

                b.Navigation("Device");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlInformationMessageView", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.ShlInformationMessage", "ShlinformationMessage")
                    .WithMany("ShlinformationMessageViews")
                    .HasForeignKey("ShlinformationMessageId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ShlinformationMessage");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlInformationMessage", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.ShlSongsCategory", "ShlsongsCategories")
                    .WithMany()
                    .HasForeignKey("ShlsongsCategoriesID");

                b.Navigation("ShlsongsCategories");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                    .WithMany()
                    .HasForeignKey("DeviceId");

                b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "DeviceShl")
                    .WithMany("InverseDeviceShl")
                    .HasForeignKey("DeviceShlId");

                b.HasOne("GALNOTO.Database.DAL.Models.ShlDeviceGroup", "Group")
                    .WithMany("ShlDevices")
                    .HasForeignKey("GroupId");

                b.HasOne("GALNOTO.Database.DAL.Models.ShlSongsCategory", "ShlCategories")
                    .WithMany("ShlDevices")
                    .HasForeignKey("ShlCategoriesId");

                b.HasOne("GALNOTO.Database.DAL.Models.VideoCategory", "VideoCategoriesCategory")
                    .WithMany("ShlDevices")
                    .HasForeignKey("VideoCategoriesCategoryId");

                b.Navigation("Device");

                b.Navigation("DeviceShl");

                b.Navigation("Group");

                b.Navigation("ShlCategories");

                b.Navigation("VideoCategoriesCategory");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
            {
                b.Navigation("SettingMusicRequest");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlInformationMessage", b =>
            {
                b.Navigation("ShlinformationMessageViews");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSongsCategory", b =>
            {
                b.Navigation("ShlDevices");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
            {
                b.Navigation("InverseDeviceShl");
            });
        }
    }
}
