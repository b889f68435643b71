#pragma warning disable CS8632

namespace GALNOTO.Logic.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20230522082543_DropVisuThemeSwitcherTable")]
    partial class DropVisuThemeSwitcherTable
    {
        /// <inheritdoc />
#pragma warning disable 612, 618
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.UseCollation("utf8mb4_0900_ai_ci")
                .HasCharSet("utf8mb4")
                .HasAnnotation("ProductVersion", "5.0.5");
            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumint");

                    b.Property<int>("ApplicationId")
                        .HasColumnType("mediumint");

                    b.Property<byte[]>("BgColor")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("binary(4)");

                    b.Property<string>("ButtonText")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("Color")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<byte[]>("FlashingBgColor")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("binary(4)");

                    b.Property<int>("LocationId")
                        .HasColumnType("mediumint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("Style")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.HasKey("Id");

                    b.HasIndex("LocationId");

                    b.HasIndex("ApplicationId");

                    b.ToTable("Activity");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.StateCommand", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumint");

                    b.Property<int>("ActivityId")
                        .HasColumnType("mediumint");

                    b.Property<bool>("Checked")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("CommandId")
                        .HasColumnType("mediumint");

                    b.Property<TimeSpan>("Delay")
                        .HasColumnType("time(6)");

                    b.Property<int>("GroupAddressId")
                        .HasColumnType("mediumint");

                    b.Property<TimeSpan>("UserDelay")
                        .HasColumnType("time(6)");

                    b.HasKey("Id");

                    b.ToTable("StateCommand");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Application", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumint");

                    b.Property<bool>("NavigationBarVisible")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("NavigationBackActionEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("NavigationBackActionId")
                        .HasColumnType("mediumint");

                    b.Property<bool>("NavigationBackButtonVisible")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("NavigationLockButtonVisible")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("NavigationRoutineButtonVisible")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("PanelId")
                        .HasColumnType("mediumint");

                    b.Property<int>("PanelType")
                        .HasColumnType("int");

                    b.Property<int>("PanelZPos")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("NavigationBackActionId")
                        .IsUnique();

                    b.ToTable("Application");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Location", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumint");

                    b.Property<byte[]>("BackgroundColor")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("binary(4)");

                    b.Property<string>("Image")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(60)
                        .HasColumnType("varchar(60)");

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasMaxLength(86)
                        .HasColumnType("varchar(85)");

                    b.Property<bool>("ShowRooms")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasAlternateKey("Path");

                    b.ToTable("Location");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.LocationStateSwitcher", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumint");

                    b.Property<int>("GroupAddressId")
                        .HasColumnType("mediumint");

                    b.Property<int>("LocationBackActionId")
                        .HasColumnType("mediumint");

                    b.Property<int>("LocationId")
                        .HasColumnType("mediumint");

                    b.HasKey("Id");

                    b.ToTable("LocationStateSwitcher");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            GroupAddressId = 13057,
                            LocationId = 3
                        },
                        new
                        {
                            Id = 2,
                            GroupAddressId = 12035,
                            LocationId = 7
                        },
                        new
                        {
                            Id = 3,
                            GroupAddressId = 13060,
                            LocationId = 8
                        });
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", b =>
                {
                    b.Property<int>("GroupAddressId")
                        .HasColumnType("mediumint");

                    b.Property<int>("ApplicationId")
                        .HasColumnType("mediumint");

                    b.Property<bool>("NoLockButtonVisible")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("NoMinimizedView")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ZOneActionId")
                        .HasColumnType("mediumint");

                    b.Property<TimeSpan>("ZOneDelay")
                        .HasColumnType("time(6)");

                    b.Property<int>("ZThreeActionId")
                        .HasColumnType("mediumint");

                    b.Property<TimeSpan>("ZThreeDelay")
                        .HasColumnType("time(6)");

                    b.Property<int>("ZTwoActionId")
                        .HasColumnType("mediumint");

                    b.Property<TimeSpan>("ZTwoDelay")
                        .HasColumnType("time(6)");

                    b.HasKey("GroupAddressId");

                    b.HasIndex("ApplicationId")
                        .IsUnique();

                    b.HasIndex("ZTwoActionId");

                    b.HasIndex("ZThreeActionId");

                    b.ToTable("Routine");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.RoutineHistoryItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumint");

                    b.Property<int>("ApplicationId")
                        .HasColumnType("mediumint");

                    b.Property<TimeSpan>("Delay")
                        .HasColumnType("time(6)");

                    b.Property<int>("GroupAddressId")
                        .HasColumnType("mediumint");

                    b.Property<int>("IconTypeId")
                        .HasColumnType("int");

                    b.Property<int>("ZIndex")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("RoutineHistoryItem");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Visu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("mediumint");

                    b.Property<int>("ActivityGridSize")
                        .HasColumnType("int");

                    b.Property<byte[]>("BackgroundColor")
                        .IsRequired()
                        .HasMaxLength(4)
                        .HasColumnType("binary(4)");

                    b.Property<string>("BackgroundImage")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("CameraType")
                        .HasColumnType("int");

                    b.Property<int>("CameraVisible")
                        .HasColumnType("int");

                    b.Property<string>("ColorCode")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<int>("HeatingActionId")
                        .HasColumnType("mediumint");

                    b.Property<int>("LockButtonVisible")
                        .HasColumnType("int");

                    b.Property<int>("LockPinCode")
                        .HasColumnType("int");

                    b.Property<string>("LockedBackgroundImage")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("LockedViewVisible")
                        .HasColumnType("int");

                    b.Property<int>("LogoPosition")
                        .HasColumnType("int");

                    b.Property<int>("NavigationBarVisible")
                        .HasColumnType("int");

                    b.Property<int>("NavigationDisplayMode")
                        .HasColumnType("int");

                    b.Property<int>("NavigationLogicalPartsVisible")
                        .HasColumnType("int");

                    b.Property<int>("NavigationMenuVisible")
                        .HasColumnType("int");

                    b.Property<int>("NavigationRoomMode")
                        .HasColumnType("int");

                    b.Property<int>("NavigationRoomsVisible")
                        .HasColumnType("int");

                    b.Property<int>("NavigationShortcutsVisible")
                        .HasColumnType("int");

                    b.Property<int>("NavigationTime")
                        .HasColumnType("int");

                    b.Property<int>("ScreenSaverImageCount")
                        .HasColumnType("int");

                    b.Property<int>("ScreenSaverTimeout")
                        .HasColumnType("int");

                    b.Property<int>("ScreenSaverType")
                        .HasColumnType("int");

                    b.Property<int>("ScreenSaverVisible")
                        .HasColumnType("int");

                    b.Property<int>("WeatherInformationShow")
                        .HasColumnType("int");

                    b.Property<int>("WeatherInformationType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Visu");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            ActivityGridSize = 0,
                            BackgroundColor = new byte[] { 241, 242, 242, 255 },
                            BackgroundImage = "images\\background.png",
                            CameraType = 1,
                            CameraVisible = 1,
                            ColorCode = "standard",
                            HeatingActionId = 0,
                            LockButtonVisible = 1,
                            LockPinCode = 0,
                            LockedBackgroundImage = "locked_screen.png",
                            LockedViewVisible = 1,
                            LogoPosition = 0,
                            NavigationBarVisible = 1,
                            NavigationDisplayMode = 1,
                            NavigationLogicalPartsVisible = 1,
                            NavigationMenuVisible = 1,
                            NavigationRoomMode = 0,
                            NavigationRoomsVisible = 1,
                            NavigationShortcutsVisible = 1,
                            NavigationTime = 1,
                            ScreenSaverImageCount = 3,
                            ScreenSaverTimeout = 600,
                            ScreenSaverType = 4,
                            ScreenSaverVisible = 0,
                            WeatherInformationShow = 1,
                            WeatherInformationType = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Activities.Activity", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Application", null)
                        .WithMany("Activities")
                        .HasForeignKey("ApplicationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.Location", "Location")
                        .WithMany()
                        .HasForeignKey("LocationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Location");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Application", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.StateCommand", "NavigationBackAction")
                        .WithOne()
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Application", "NavigationBackActionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("NavigationBackAction");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Routine", b =>
                {
                    b.HasOne("YOUVI.Logic.DAL.Model.Application", null)
                        .WithOne("Routine")
                        .HasForeignKey("YOUVI.Logic.DAL.Model.Routine", "ApplicationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.StateCommand", "ZThreeAction")
                        .WithMany()
                        .HasForeignKey("ZThreeActionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Logic.DAL.Model.Activities.StateCommand", "ZTwoAction")
                        .WithMany()
                        .HasForeignKey("ZTwoActionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ZThreeAction");

                    b.Navigation("ZTwoAction");
                });

            modelBuilder.Entity("YOUVI.Logic.DAL.Model.Application", b =>
                {
                    b.Navigation("Activities");

                    b.Navigation("Routine");
                });
#pragma warning restore 612, 618
        }
    }
}
