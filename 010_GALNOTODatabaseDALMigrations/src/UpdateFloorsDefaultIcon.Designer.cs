using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201211140946_UpdateFloorsDefaultIcon")]
    public partial class UpdateFloorsDefaultIcon : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.3");


            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_CALENDAR", b =>
                {
                    b.Property<int>("Fk_DeviceID");

                    b.Property<int>("TypeProp");

                    b.Property<string>("Calendar");

                    b.HasKey("Fk_DeviceID", "TypeProp");

                    b.ToTable("YOUVIUI_CALENDAR");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_ERROR_LIST", b =>
                {
                    b.Property<int>("ErrorId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AdditionalMessage")
                        .HasMaxLength(500);

                    b.Property<DateTime>("ErrorDate");

                    b.Property<string>("ErrorText")
                        .HasMaxLength(500);

                    b.Property<int>("ErrorType");

                    b.Property<int?>("UserId");

                    b.HasKey("ErrorId");

                    b.ToTable("YOUVIUI_ERROR_LIST");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_EVENTLOG", b =>
                {
                    b.Property<long>("EventId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AdditionalInfo")
                        .HasMaxLength(700);

                    b.Property<long?>("EventDeviceId");

                    b.Property<DateTime?>("EventEndDate");

                    b.Property<int?>("EventErrorLevelId");

                    b.Property<int?>("EventErrorType");

                    b.Property<string>("EventInfo")
                        .HasMaxLength(700);

                    b.Property<DateTime?>("EventSendDate");

                    b.Property<string>("EventText")
                        .HasMaxLength(700);

                    b.Property<int?>("UserId");

                    b.HasKey("EventId");

                    b.ToTable("YOUVIUI_EVENTLOG");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_EVENTLOG_FILE", b =>
                {
                    b.Property<int>("EventFileId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("EventFileBase64")
                        .HasMaxLength(6000);

                    b.Property<string>("EventFileExtension")
                        .HasMaxLength(50);

                    b.Property<string>("EventFileName")
                        .HasMaxLength(200);

                    b.Property<string>("EventFileText")
                        .HasMaxLength(200);

                    b.Property<long?>("Fk_EventId");

                    b.HasKey("EventFileId");

                    b.HasIndex("Fk_EventId");

                    b.ToTable("YOUVIUI_EVENTLOG_FILE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_FLOORPLAN", b =>
                {
                    b.Property<int>("FloorplanId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BigPrintImg");

                    b.Property<int>("FloorplanPageHeight");

                    b.Property<int>("FloorplanPageWidth");

                    b.Property<string>("FloorplanPageX");

                    b.Property<string>("FloorplanPageXInverse");

                    b.Property<string>("FloorplanPageY");

                    b.Property<string>("FloorplanPageYInverse");

                    b.Property<int?>("Fk_FloorID");

                    b.HasKey("FloorplanId");

                    b.HasIndex("Fk_FloorID");

                    b.ToTable("YOUVIUI_FLOORPLAN");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_FLOORPLANOBJ", b =>
                {
                    b.Property<int>("FloorPlanObject_ID");

                    b.Property<string>("Class")
                        .HasMaxLength(500);

                    b.Property<string>("ClassSelected")
                        .HasMaxLength(1000);

                    b.Property<int?>("Fk_DeviceID");

                    b.Property<string>("Height");

                    b.Property<double>("ObjectHeight");

                    b.Property<double>("ObjectWidth");

                    b.Property<int>("ObjectX");

                    b.Property<int>("ObjectY");

                    b.Property<int>("ParentID");

                    b.Property<string>("Style")
                        .HasMaxLength(1000);

                    b.Property<int>("Type");

                    b.Property<string>("Width");

                    b.HasKey("FloorPlanObject_ID");

                    b.ToTable("YOUVIUI_FLOORPLANOBJ");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_FLOORS", b =>
                {
                    b.Property<int>("FloorID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("FloorDescription")
                        .HasMaxLength(177);

                    b.Property<string>("FloorGroups")
                        .HasMaxLength(179);

                    b.Property<string>("FloorIcon")
                        .HasMaxLength(178);

                    b.Property<string>("FloorName")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<int>("FloorNr");

                    b.Property<int?>("Fk_BuildingID");

                    b.HasKey("FloorID");

                    b.HasIndex("FloorNr");

                    b.ToTable("YOUVIUI_FLOORS");
                });

            modelBuilder.Entity("YOUVIUI_GROUP", b =>
                {
                    b.Property<int>("FM_DeviceId");

                    b.Property<string>("Name");

                    b.Property<string>("ChildDeviceIds")
                        .IsRequired()
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("ChildGroupsIds")
                        .IsRequired()
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int?>("Fk_DeviceId");

                    b.Property<bool>("IsPartOfMonitor");

                    b.Property<int>("Layout_Position");

                    b.Property<int?>("RSID")
                        .HasColumnName("RSID");

                    b.Property<int?>("SortingOrder")
                        .HasColumnName("SortingOrder");

                    b.HasKey("FM_DeviceId", "Name");

                    b.ToTable("YOUVIUI_GROUP");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_SHL_DEVICE", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("Device_DeviceID");

                    b.Property<int?>("Device_GWId");

                    b.Property<int>("Fk_Device__Id");

                    b.Property<int>("Fk_YOUVIUI_ACTUATORS_Id");

                    b.Property<int>("Fk_YOUVIUI_SENSORS_Id");

                    b.Property<int?>("LoadtypeId");

                    b.Property<int?>("YOUVIUI_ACTUATORSDeviceId");

                    b.Property<int?>("YOUVIUI_SENSORSDeviceId");

                    b.HasKey("DeviceId");

                    b.HasIndex("Device_DeviceID", "Device_GWId");

                    b.HasIndex("YOUVIUI_ACTUATORSDeviceId");

                    b.HasIndex("YOUVIUI_SENSORSDeviceId");

                    b.ToTable("YOUVIUI_SHL_DEVICE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DEVICE", b =>
                {
                    b.Property<int>("Device_ID");

                    b.Property<int>("GWId");

                    b.Property<ulong>("Auto_off_delay");

                    b.Property<string>("Device_name")
                        .HasMaxLength(200);

                    b.Property<int?>("Device_type");

                    b.Property<int?>("Fk_CreateUser");

                    b.Property<int?>("Fk_ModifyUser");

                    b.Property<string>("Knx_address")
                        .HasMaxLength(45);

                    b.Property<string>("Knx_ia")
                        .HasMaxLength(45);

                    b.Property<DateTime?>("modify_date");

                    b.HasKey("Device_ID", "GWId");

                    b.ToTable("DEVICE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_ACTUATORS", b =>
                {
                    b.Property<int>("DeviceId");

                    b.Property<int>("LoadtypeId");

                    b.Property<int>("Fk_Device_Id");

                    b.Property<int>("Fk_Device_Device_ID");

                    b.Property<int>("Fk_Device_GWId");

                    b.Property<string>("HueOSVersion")
                        .HasColumnName("HueOSVersion");

                    b.Property<int>("HueOSVersionerr")
                        .HasColumnName("HueOSVersionerr");

                    b.Property<string>("SwitchProgramm")
                        .HasColumnName("SwitchProgramm");

                    b.Property<int>("SwitchProgrammerr")
                        .HasColumnName("SwitchProgrammerr");

                    b.Property<string>("SystemType")
                        .HasColumnName("SystemType");

                    b.Property<int>("SystemTypeerr")
                        .HasColumnName("SystemTypeerr");

                    b.HasKey("DeviceId");

                    b.ToTable("YOUVIUI_ACTUATORS");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DEVICE", b =>
                {
                    b.Property<int>("Device_ID");

                    b.Property<int>("GWId");

                    b.Property<int>("id");

                    b.HasKey("Device_ID", "GWId");

                    b.HasIndex("id")
                        .IsUnique()
                        .HasDatabaseName("id");

                    b.ToTable("DEVICE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DEVICE_VALUE_CHANGE", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("changed_on");

                    b.Property<int>("device_id");

                    b.Property<int>("parameter_id");

                    b.Property<string>("value");

                    b.HasKey("id");

                    b.HasIndex("device_id");

                    b.HasIndex("parameter_id");

                    b.ToTable("DEVICE_VALUE_CHANGE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SHL_DEVICE", b =>
                {
                    b.Property<int>("Fk_DeviceId");

                    b.Property<int>("Fk_DEVICEGWId");

                    b.Property<int>("Source_DeviceId");

                    b.Property<int>("Source_GWId");

                    b.HasKey("Fk_DeviceId", "Fk_DEVICEGWId", "Source_DeviceId", "Source_GWId");

                    b.HasIndex("Source_DeviceId", "Source_GWId");

                    b.HasIndex("Fk_DeviceId", "Fk_DEVICEGWId");

                    b.ToTable("SHL_DEVICE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_AUDIOZONE", b =>
                {
                    b.Property<int>("AudioZoneId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AudioZoneName");

                    b.Property<int?>("Fk_DEVICEDevice_ID");

                    b.Property<int?>("Fk_DEVICEGWId");

                    b.HasKey("AudioZoneId");

                    b.HasIndex("AudioZoneName")
                        .IsUnique();

                    b.HasIndex("Fk_DEVICEDevice_ID", "Fk_DEVICEGWId")
                        .IsUnique();

                    b.ToTable("YOUVIUI_AUDIOZONE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_BACNETEVENTOBJECTS", b =>
                {
                    b.Property<int>("BacnetEventObjectId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BacnetEventDescription")
                        .HasMaxLength(50);

                    b.Property<string>("BacnetEventFstatus")
                        .HasMaxLength(50);

                    b.Property<int?>("BacnetEventGWId");

                    b.Property<int>("BacnetEventNotifyTyp");

                    b.Property<string>("BacnetEventObjectText")
                        .HasMaxLength(50);

                    b.Property<int?>("BacnetEventOffNormal");

                    b.Property<int>("BacnetEventState");

                    b.Property<int?>("BacnetEventStatus");

                    b.Property<int>("BacnetEventType");

                    b.Property<string>("BacnetEventUtime")
                        .HasMaxLength(50);

                    b.Property<string>("BacnetObjectId")
                        .IsRequired()
                        .HasMaxLength(10);

                    b.Property<int?>("Fk_DeviceId");

                    b.HasKey("BacnetEventObjectId");

                    b.ToTable("YOUVIUI_BACNETEVENTOBJECTS");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_BANNERS", b =>
                {
                    b.Property<int>("BannerId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(100);

                    b.Property<string>("ImageBinary")
                        .HasMaxLength(3000);

                    b.Property<int>("SlideNo");

                    b.HasKey("BannerId");

                    b.ToTable("YOUVIUI_BANNERS");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_BUILDINGS", b =>
                {
                    b.Property<int>("BuildingID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BuildingDescription")
                        .HasMaxLength(161);

                    b.Property<string>("BuildingIcon")
                        .HasMaxLength(160);

                    b.Property<string>("BuildingName")
                        .IsRequired()
                        .HasMaxLength(161);

                    b.Property<int>("BuildingNr");

                    b.Property<int>("PageWidth");

                    b.HasKey("BuildingID");

                    b.HasIndex("BuildingNr");

                    b.ToTable("YOUVIUI_BUILDINGS");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_CALENDAR_PARAM", b =>
                {
                    b.Property<int>("Fk_DeviceID");

                    b.Property<int>("TypeProp");

                    b.Property<int>("Calendar_ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("HA");

                    b.Property<string>("HC");

                    b.Property<string>("HD");

                    b.Property<string>("HF");

                    b.Property<int>("Time_Index");

                    b.HasKey("Fk_DeviceID", "TypeProp", "Calendar_ID", "Time_Index");

                    b.ToTable("YOUVIUI_CALENDAR_PARAM");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_CALENDAR_SCHEDULE", b =>
                {
                    b.Property<int>("Fk_DeviceID");

                    b.Property<int>("TypeProp");

                    b.Property<int>("Calendar_ID");

                    b.Property<int>("Schedule_ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("Fk_FromPeak");

                    b.Property<int?>("Fk_ToPeak");

                    b.Property<string>("Schedules");

                    b.HasKey("Fk_DeviceID", "TypeProp", "Calendar_ID", "Schedule_ID");

                    b.ToTable("YOUVIUI_CALENDAR_SCHEDULE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_CHARTS", b =>
                {
                    b.Property<int>("DeviceChartId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Fk_DeviceId");

                    b.Property<int>("Source_DeviceId");

                    b.Property<int>("Source_GWId");

                    b.HasKey("DeviceChartId");

                    b.HasIndex("Fk_DeviceId");

                    b.ToTable("YOUVIUI_CHARTS");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_CLIENTS", b =>
                {
                    b.Property<string>("ClientInfo")
                        .HasMaxLength(3000);

                    b.Property<int>("IsDefault");

                    b.Property<int>("PageWidth");

                    b.HasKey("ClientInfo");

                    b.ToTable("YOUVIUI_CLIENTS");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_DEVICE_ZONE", b =>
                {
                    b.Property<int>("DeviceId");

                    b.Property<int>("AudioZoneId");

                    b.HasKey("DeviceId", "AudioZoneId");

                    b.HasIndex("AudioZoneId");

                    b.ToTable("YOUVIUI_DEVICE_ZONE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_FAV_OFFER", b =>
                {
                    b.Property<int>("Fav_Offer_ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Band");

                    b.Property<int?>("Fk_DeviceID");

                    b.Property<int>("GroupId");

                    b.Property<string>("Hue");

                    b.Property<string>("Saturation");

                    b.Property<int>("ZoneId");

                    b.HasKey("Fav_Offer_ID");

                    b.ToTable("YOUVIUI_FAV_OFFER");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_FAV_WAVINGSHADE", b =>
                {
                    b.Property<int>("Fav_WavingShade_ID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Band");

                    b.Property<int?>("Fk_DeviceID");

                    b.Property<int>("GroupId");

                    b.Property<string>("Hue");

                    b.Property<string>("Saturation");

                    b.Property<int>("ZoneId");

                    b.HasKey("Fav_WavingShade_ID");

                    b.ToTable("YOUVIUI_FAV_WAVINGSHADE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_LOADTYPES", b =>
                {
                    b.Property<int>("LoadtypeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(50);

                    b.Property<int?>("ImageId");

                    b.Property<string>("NameDE")
                        .HasMaxLength(50);

                    b.Property<string>("NameEN")
                        .HasMaxLength(50);

                    b.HasKey("LoadtypeId");

                    b.ToTable("YOUVIUI_LOADTYPES");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_LOCATIONS_PARAM", b =>
                {
                    b.Property<string>("Guid")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("BuildingID");

                    b.Property<string>("BuildingName")
                        .HasMaxLength(160);

                    b.Property<int?>("CurrentFloorId");

                    b.Property<int?>("CurrentZoneId");

                    b.Property<int?>("FloorID");

                    b.Property<string>("FloorName")
                        .IsRequired()
                        .HasMaxLength(160);

                    b.HasKey("Guid");

                    b.ToTable("YOUVIUI_LOCATIONS_PARAM");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_LOG", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DeviceId");

                    b.Property<string>("LanguageCode");

                    b.Property<string>("LogContent");

                    b.Property<DateTime?>("LogDate");

                    b.Property<int?>("LogState");

                    b.Property<string>("LogUserIp");

                    b.Property<int?>("UserId");

                    b.HasKey("LogId")
                        .HasName("PK__Log__56A8D406D738CCE7")
                        .HasAnnotation("SqlServer:Clustered", true);

                    b.HasIndex("UserId", "LogDate");

                    b.ToTable("YOUVIUI_LOG");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_LOGIN", b =>
                {
                    b.Property<int>("UserId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("UserEmail")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("UserLanguage");

                    b.Property<string>("UserLogin")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("UserModifydate")
                        .HasMaxLength(100);

                    b.Property<string>("UserName")
                        .HasMaxLength(100);

                    b.Property<string>("UserPassword")
                        .HasMaxLength(100);

                    b.Property<string>("UserPicFileName")
                        .HasMaxLength(500);

                    b.Property<string>("UserRole")
                        .HasMaxLength(100);

                    b.Property<int?>("UserStatus");

                    b.HasKey("UserId");

                    b.ToTable("YOUVIUI_LOGIN");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_MULTISENSORSTATE", b =>
                {
                    b.Property<int>("MultiSensorStateId")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DeviceId");

                    b.Property<int?>("Fk_IconId");

                    b.Property<string>("MultiSensorStateColor")
                        .IsRequired()
                        .HasMaxLength(9);

                    b.Property<string>("MultiSensorStateDescription")
                        .HasMaxLength(50);

                    b.Property<int?>("MultiSensorStateEnd");

                    b.Property<string>("MultiSensorStateName")
                        .HasMaxLength(50);

                    b.Property<int?>("MultiSensorStatePriority");

                    b.Property<int?>("MultiSensorStateStart");

                    b.HasKey("MultiSensorStateId");

                    b.ToTable("YOUVIUI_MULTISENSORSTATE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_PASS", b =>
                {
                    b.Property<int>("SysSettingPasswordId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("SysSettingDescription")
                        .HasMaxLength(200);

                    b.Property<string>("SysSettingPassword")
                        .IsRequired()
                        .HasMaxLength(500);

                    b.Property<int?>("SysSettingRole");

                    b.HasKey("SysSettingPasswordId");

                    b.ToTable("YOUVIUI_PASS");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_PROJECT", b =>
                {
                    b.Property<string>("AudioZoneGroupOrder")
                        .HasMaxLength(3000);

                    b.Property<string>("ShlOrder")
                        .HasMaxLength(3000);

                    b.Property<string>("TwoAudioBackGroundImageDesktop")
                        .HasMaxLength(3000);

                    b.Property<string>("TwoAudioBackGroundImageDesktopTitle")
                        .HasMaxLength(100);

                    b.Property<string>("TwoAudioBackGroundImageMobile")
                        .HasMaxLength(3000);

                    b.Property<string>("TwoAudioBackGroundImageMobileTitle")
                        .HasMaxLength(100);

                    b.Property<string>("UserOrder")
                        .HasMaxLength(3000);

                    b.HasKey("AudioZoneGroupOrder", "ShlOrder", "TwoAudioBackGroundImageDesktop", "TwoAudioBackGroundImageDesktopTitle", "TwoAudioBackGroundImageMobile", "TwoAudioBackGroundImageMobileTitle", "UserOrder");

                    b.ToTable("YOUVIUI_PROJECT");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_PROJECTORDER", b =>
                {
                    b.Property<int>("FloorID");

                    b.Property<int>("Fk_BuildingID");

                    b.Property<string>("FloorOrder");

                    b.HasKey("FloorID", "Fk_BuildingID");

                    b.ToTable("YOUVIUI_PROJECTORDER");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_SENSORS", b =>
                {
                    b.Property<int>("DeviceId");

                    b.Property<int>("Fk_Device_Device_ID");

                    b.Property<int>("Fk_Device_GWId");

                    b.Property<int>("LoadtypeId");

                    b.HasKey("DeviceId");

                    b.HasIndex("Fk_Device_Device_ID", "Fk_Device_GWId");

                    b.ToTable("YOUVIUI_SENSORS");
                });

            modelBuilder.Entity("YOUVIUI_USERGROUP", b =>
                {
                    b.Property<int>("UG_UserId");

                    b.Property<int>("UG_ZoneId");

                    b.Property<string>("GroupName");

                    b.Property<int>("Layout_Position");

                    b.Property<int?>("RSID")
                        .HasColumnName("RSID");

                    b.Property<int?>("SortingOrder")
                        .HasColumnName("SortingOrder");

                    b.HasKey("UG_UserId", "UG_ZoneId");

                    b.ToTable("YOUVIUI_USERGROUP");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_USERGROUPITEM", b =>
                {
                    b.Property<int?>("UserId");

                    b.Property<int?>("ZoneId");

                    b.Property<string>("Guid")
                        .IsRequired();

                    b.Property<string>("UgiId")
                        .IsRequired();

                    b.Property<int?>("DeviceId");

                    b.Property<int?>("GwId");

                    b.Property<int?>("PartOfMainPage");

                    b.Property<int?>("RSID")
                        .HasColumnName("RSID");

                    b.Property<int?>("SortingOrder")
                        .HasColumnName("SortingOrder");

                    b.HasKey("UserId", "ZoneId");

                    b.HasIndex("DeviceId", "GwId");

                    b.ToTable("YOUVIUI_USERGROUPITEM");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_SHL_DEVICE", b =>
                {
                    b.Property<int?>("DeviceId");

                    b.Property<int?>("GWId");

                    b.Property<int?>("SortingOrder")
                        .HasColumnName("SortingOrder");

                    b.HasIndex("DeviceId", "GWId");

                    b.ToTable("YOUVIUI_SHL_DEVICE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_AUDIOZONE", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Fk_DEVICE")
                        .WithOne("YOUVIUI_AUDIOZONE")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.YOUVIUI_AUDIOZONE", "Fk_DEVICEDevice_ID", "Fk_DEVICEGWId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_CALENDAR_PARAM", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_ACTUATORS", "Fk_Device")
                        .WithMany("YOUVIUI_CALENDAR_PARAM")
                        .HasForeignKey("Fk_DeviceID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_CALENDAR", "CALENDAR")
                        .WithMany("CALENDAR_PARAM")
                        .HasForeignKey("Fk_DeviceID", "TypeProp")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_CALENDAR_SCHEDULE", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_ACTUATORS", "Fk_Device")
                        .WithMany("YOUVIUI_CALENDAR_SCHEDULE")
                        .HasForeignKey("Fk_DeviceID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_CALENDAR", "CALENDAR")
                        .WithMany("CALENDAR_SCHEDULE")
                        .HasForeignKey("Fk_DeviceID", "TypeProp")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_CHARTS", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_SENSORS", "Fk_Device")
                        .WithMany("YOUVIUI_CHARTS")
                        .HasForeignKey("Fk_DeviceId")
                        .HasConstraintName("FK_YOUVIUI_CHARTS__YOUVIUI_SENSORS")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_DEVICE_ZONE", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_ACTUATORS", "Fk_Device")
                        .WithMany("YOUVIUI_DEVICE_ZONE")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_AUDIOZONE", "Fk_AudioZone")
                        .WithMany("YOUVIUI_DEVICE_ZONE")
                        .HasForeignKey("AudioZoneId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_EVENTLOG_FILE", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_EVENTLOG", "Fk_Event")
                        .WithMany("YOUVIUI_EVENTLOG_FILE")
                        .HasForeignKey("Fk_EventId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_FLOORPLAN", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_FLOORS", "Fk_Floor")
                        .WithMany("YOUVIUI_FLOORPLAN")
                        .HasForeignKey("Fk_FloorID");
                });

            modelBuilder.Entity("YOUVIUI_GROUP", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_FLOORS", "Fk_Device")
                        .WithMany("YOUVIUI_GROUP")
                        .HasForeignKey("FM_DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_BUILDINGS", "FloorMonitor")
                        .WithMany("YOUVIUI_GROUP")
                        .HasForeignKey("FM_DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_SHL_DEVICE", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Device")
                        .WithMany("YOUVIUI_SHL_DEVICE")
                        .HasForeignKey("Device_DeviceID", "Device_GWId");

                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_ACTUATORS", "YOUVIUI_ACTUATORS")
                        .WithMany("YOUVIUI_SHL_DEVICE")
                        .HasForeignKey("YOUVIUI_ACTUATORSDeviceId");

                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_SENSORS", "YOUVIUI_SENSORS")
                        .WithMany("YOUVIUI_SHL_DEVICE")
                        .HasForeignKey("YOUVIUI_SENSORSDeviceId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_ACTUATORS", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Device")
                        .WithOne("YOUVIUI_ACTUATORS")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.YOUVIUI_ACTUATORS", "DeviceId")
                        .HasPrincipalKey("GALNOTO.Database.DAL.Models.DEVICE", "id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DEVICE", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "DEVICEZUVIEL")
                        .WithOne("DEVICE1")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DEVICE", "Device_ID", "GWId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DEVICE_VALUE_CHANGE", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Device")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("device_id")
                        .HasPrincipalKey("id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.PARAMETER", "Parameter")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("parameter_id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SHL_DEVICE", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Fk_Device")
                        .WithMany("SHL_DEVICE")
                        .HasForeignKey("Fk_DeviceId", "Fk_DEVICEGWId")
                        .HasConstraintName("FK_DEVICEZUZU_DEVICE")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Source")
                        .WithMany("SHL_DEVICE1")
                        .HasForeignKey("Source_DeviceId", "Source_GWId")
                        .HasConstraintName("FK_DEVICEZUZU_DEVICEZUZU")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVIUI_GROUP", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Fk_Device")
                        .WithMany("YOUVIUI_GROUP")
                        .HasForeignKey("Fk_DeviceId")
                        .HasPrincipalKey("id");
                });

            modelBuilder.Entity("YOUVIUI_USERGROUP", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_AUDIOZONE", "Fk_AudioZone")
                        .WithMany("YOUVIUI_USERGROUP")
                        .HasForeignKey("UG_ZoneId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.YOUVIUI_LOGIN", "Fk_User")
                        .WithMany("YOUVIUI_USERGROUP")
                        .HasForeignKey("UG_UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_USERGROUPITEM", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Device")
                        .WithMany("YOUVIUI_USERGROUPITEM")
                        .HasForeignKey("DeviceId", "GwId")
                        .HasConstraintName("FK_YOUVIUI_USERGROUPITEM_DEVICE");

                    b.HasOne("YOUVIUI_USERGROUP", "UserGroup")
                        .WithMany("YOUVIUI_USERGROUPITEM")
                        .HasForeignKey("UserId", "ZoneId")
                        .HasConstraintName("FK_YOUVIUI_USERGROUPITEM_YOUVIUI_USERGROUP")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.YOUVIUI_SHL_DEVICE", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DEVICE", "Device")
                        .WithMany("GalnotoUI_ShlSensors")
                        .HasForeignKey("DeviceId", "GWId")
                        .HasConstraintName("FK_YOUVIUI_SHL_SENSOR_DEVICE")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
