#pragma warning disable CS0809

using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230302133641_AddDoorintercomSetupIsMutedCall")]
    public partial class AddDoorintercomSetupIsMutedCall : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseMySqlIdentityColumns()

            ;

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AVDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Ipaddress")
                        .HasMaxLength(177);

                    b.Property<string>("LoginPassword")
                        .HasMaxLength(178);

                    b.Property<string>("LoginUsername")
                        .HasMaxLength(179);

                    b.Property<int>("PluginId");

                    b.HasKey("Id");

                    b.HasIndex("PluginId");

                    b.ToTable("av_device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Action", b =>
                {
                    b.Property<int>("actionid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("deviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("value")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("actionid");

                    b.HasIndex("deviceId");

                    b.ToTable("action", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActionGroup", b =>
                {
                    b.Property<int>("actiongroupid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("actionid")
                        .HasColumnType("int(11)");

                    b.Property<int?>("deviceid")
                        .HasColumnType("int(11)");

                    b.Property<int>("groupid")
                        .HasColumnType("int(11)");

                    b.HasKey("actiongroupid");

                    b.HasIndex("actionid");

                    b.HasIndex("deviceid");

                    b.HasIndex("groupid");

                    b.ToTable("actiongroup", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Camera", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("IPAddress")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("password")
                        .HasMaxLength(176)
                        .HasColumnType("varchar(176)");

                    b.HasKey("id");

                    b.ToTable("Camera", (string)null);

                    b.HasData(
                        new
                        {
                            id = 1,
                            IPAddress = "support.example",
                            name = "EZVIZ Kamera",
                            password = "<camera-password>"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CoreUpdateEntry", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("gitref")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<System.DateTime>("timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("id");

                    b.ToTable("core_update_entry", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CronJob", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DayofMonth")
                        .HasColumnType("int(11)");

                    b.Property<int>("DayofWeek")
                        .HasColumnType("int(11)");

                    b.Property<int>("Hour")
                        .HasColumnType("int(11)");

                    b.Property<int>("Minute")
                        .HasColumnType("int(11)");

                    b.Property<int>("Month")
                        .HasColumnType("int(11)");

                    b.Property<string>("action")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("originId")
                        .HasMaxLength(149)
                        .HasColumnType("varchar(149)");

                    b.HasKey("id");

                    b.ToTable("CronJob", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CronLog", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Cron")
                        .HasColumnType("longtext");

                    b.Property<string>("Message")
                        .HasColumnType("longtext");

                    b.Property<string>("Result")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("StartTime")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("StopTime")
                        .HasColumnType("datetime(6)");

                    b.HasKey("id");

                    b.ToTable("cronlog", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Dashboard", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("order")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasDefaultValueSql("'(uuid())'");

                    b.Property<string>("title")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("type")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasDefaultValueSql("'1'");

                    b.HasKey("id");

                    b.ToTable("dashboard", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardSectionFieldMapping", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("sectionid")
                        .HasColumnType("int(11)");

                    b.Property<int>("textid")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.HasIndex("textid");

                    b.ToTable("dashboard_section_field_mapping", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardSectionMapping", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("dashboardid")
                        .HasColumnType("int(11)");

                    b.Property<int>("iconId")
                        .HasColumnType("int(11)");

                    b.Property<bool>("isModal")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("'1'");

                    b.Property<int?>("layoutId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("modalId")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.ToTable("dashboard_section_mapping", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataSource", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("dataRequested")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("dataSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("deviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("id");

                    b.HasIndex("deviceId");

                    b.ToTable("datasource", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("deviceId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("groupid")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("value")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("id");

                    b.HasIndex("deviceId");

                    b.HasIndex("groupid");

                    b.ToTable("deviceValueChange", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DoorintercomSetup", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("devId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("groupId")
                        .HasColumnType("int(11)");

                    b.Property<int>("isMutedCall")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int>("type")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.HasIndex("groupId");

                    b.ToTable("doorintercom_setup", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Event", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("actionId")
                        .HasColumnType("int(11)");

                    b.Property<int>("deviceId")
                        .HasColumnType("int(11)");

                    b.Property<bool>("isActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int>("trigger")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.HasIndex("actionId");

                    b.HasIndex("deviceId");

                    b.ToTable("event", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventGroup", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("eventid")
                        .HasColumnType("int(11)");

                    b.Property<int>("groupid")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.HasIndex("eventid");

                    b.HasIndex("groupid");

                    b.ToTable("eventgroup", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Group", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("CreateActions")
                        .HasColumnType("int(11)");

                    b.Property<int>("PluginID")
                        .HasColumnType("int(11)");

                    b.Property<string>("action")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("id");

                    b.HasIndex("PluginID");

                    b.ToTable("Group", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HomeScreenNoFavorite", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("screenId")
                        .HasColumnType("int(11)");

                    b.Property<int>("screenSectionId")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.HasIndex("screenId");

                    b.ToTable("home_screen_no_favorite", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HomeScreenNoFavoriteDevice", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("deviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("no_favoriteId")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.ToTable("home_screen_no_favorite_device", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Intervallwert", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("groupId")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("type")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.HasIndex("groupId");

                    b.ToTable("intervallwert", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Layout", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("dashboardid")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("order")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.HasIndex("dashboardid");

                    b.ToTable("layout", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LayoutDevice", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("deviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("layoutId")
                        .HasColumnType("int(11)");

                    b.Property<int>("order")
                        .HasColumnType("int(11)");

                    b.Property<int>("size")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.ToTable("layout_device", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Modal", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("id");

                    b.ToTable("modal", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ModalDevice", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("deviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("modalId")
                        .HasColumnType("int(11)");

                    b.Property<int>("order")
                        .HasColumnType("int(11)");

                    b.Property<int>("size")
                        .HasColumnType("int(11)");

                    b.HasKey("id");

                    b.ToTable("modal_device", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ModelHasError", b =>
                {
                    b.Property<int>("deviceId")
                        .HasColumnType("int(11)");

                    b.Property<bool?>("hasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("heartbeatError")
                        .HasMaxLength(163)
                        .HasColumnType("varchar(163)");

                    b.Property<string>("model")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("deviceId", "model");

                    b.ToTable("model_has_error");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NoFavoriteListDevice", b =>
                {
                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Key")
                        .HasColumnType("int(11)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("DeviceId", "Id");

                    b.ToTable("NoFavoriteListData", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Notification", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("action")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("message")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<DateTime>("timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("id");

                    b.ToTable("Notification", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Plugin", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("isActive");

                    b.Property<string>("pluginName")
                        .HasMaxLength(178);

                    b.HasKey("id");

                    b.ToTable("Plugins");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScreenSectionMapping", b =>
                {
                    b.Property<int>("screenId")
                        .HasColumnType("int(11)");

                    b.Property<int>("screenSectionId")
                        .HasColumnType("int(11)");

                    b.Property<int>("order")
                        .HasColumnType("int(11)");

                    b.HasKey("screenId", "screenSectionId");

                    b.HasIndex("screenSectionId");

                    b.ToTable("screen_section_mapping", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyBackupDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ParentDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("PluginId")
                        .HasColumnType("int(11)");

                    b.Property<string>("deviceAddress")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<bool?>("hasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("password")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<DateTime?>("periodicDateTime")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id", "DeviceId");

                    b.HasIndex("ParentDeviceId");

                    b.ToTable("Shelly_BackupDevices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyParameterMap", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CreateActions")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("action")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("Shelly_parameter_map", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyValveBackupDevice", b =>
                {
                    b.Property<int>("ObjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("deviceAddress")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<string>("name")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<string>("password")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)");

                    b.Property<DateTime?>("periodicDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("valveGroupDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("ObjectId", "DeviceId");

                    b.HasIndex("valveGroupDeviceId");

                    b.ToTable("Shelly_valve_BackupDevices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyValveGroupkWh", b =>
                {
                    b.Property<int>("ObjectId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("ColdWaterGroup")
                        .HasColumnType("int(11)");

                    b.Property<string>("deviceAddress")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<bool?>("hasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<long>("lastCounterValue")
                        .HasColumnType("bigint");

                    b.Property<int?>("primaryValveAC")
                        .HasColumnType("int(11)");

                    b.Property<int?>("primaryValveDHC")
                        .HasColumnType("int(11)");

                    b.Property<int?>("primaryValveHeating")
                        .HasColumnType("int(11)");

                    b.Property<int?>("primaryValveHotwater")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("timestampStartTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("valveAC")
                        .HasColumnType("int(11)");

                    b.Property<int?>("valveDHC")
                        .HasColumnType("int(11)");

                    b.Property<int?>("valveHeating")
                        .HasColumnType("int(11)");

                    b.Property<int?>("valveHotwater")
                        .HasColumnType("int(11)");

                    b.HasKey("ObjectId", "DeviceId");

                    b.ToTable("Shelly_valvegroup_kWh", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Text", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("text1")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("text2")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("id");

                    b.ToTable("text", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("password")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<string>("username")
                        .HasMaxLength(176)
                        .HasColumnType("varchar(176)");

                    b.HasKey("id");

                    b.ToTable("User", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VirtualDevice", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("dataType")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("iconId")
                        .HasColumnType("int(11)");

                    b.Property<int>("kind")
                        .HasColumnType("int(11)");

                    b.Property<int?>("max")
                        .HasColumnType("int(11)");

                    b.Property<int?>("min")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("selectData")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("text")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("unit")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("id");

                    b.ToTable("virtual_device", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VirtualDeviceValue", b =>
                {
                    b.Property<int>("virtualDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("dataPoint")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("data")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("type")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("virtualDeviceId", "dataPoint");

                    b.ToTable("virtualdevicevalue", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Zwave_BatteryLog", b =>
                {
                    b.Property<int>("ObjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Battery")
                        .HasColumnType("int(11)");

                    b.Property<int>("LogTimestamp")
                        .HasColumnType("int(11)");

                    b.HasKey("ObjectId", "DeviceId");

                    b.ToTable("Zwave_BatteryLogs");

                    b.HasData(
                        new
                        {
                            ObjectId = 1,
                            DeviceId = 1,
                            LogTimestamp = -1
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Zwaveparameter_Map", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("commandclass")
                        .HasColumnType("int(11)");

                    b.Property<int?>("createactions")
                        .HasColumnType("int(11)");

                    b.Property<int?>("deviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("endpointindex")
                        .HasColumnType("int(11)");

                    b.Property<int>("index")
                        .HasColumnType("int(11)");

                    b.Property<int>("instance")
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("id");

                    b.HasIndex("deviceId");

                    b.ToTable("zwaveparameter_map", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AVDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Plugin", "plugin")
                        .WithMany("aVDevices")
                        .HasForeignKey("PluginId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("plugin");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Action", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HomeScreenNoFavoriteDevice", "device")
                        .WithMany()
                        .HasForeignKey("deviceId");

                    b.Navigation("device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActionGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Action", "action")
                        .WithMany()
                        .HasForeignKey("actionid");

                    b.HasOne("GALNOTO.Database.DAL.Models.HomeScreenNoFavoriteDevice", "device")
                        .WithMany()
                        .HasForeignKey("deviceid");

                    b.HasOne("GALNOTO.Database.DAL.Models.Group", "group")
                        .WithMany()
                        .HasForeignKey("groupid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("action");

                    b.Navigation("device");

                    b.Navigation("group");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardSectionFieldMapping", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Text", "text")
                        .WithMany("fieldMappings")
                        .HasForeignKey("textid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("text");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataSource", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Action", "device")
                        .WithMany("dataSources")
                        .HasForeignKey("deviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Action", "action")
                        .WithMany("deviceValueChanges")
                        .HasForeignKey("deviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ActionGroup", "actiongroup")
                        .WithMany("deviceValueChanges")
                        .HasForeignKey("groupid");

                    b.Navigation("action");

                    b.Navigation("actiongroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DoorintercomSetup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ActionGroup", "actiongroup")
                        .WithMany()
                        .HasForeignKey("groupId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("actiongroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Event", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Action", "action")
                        .WithMany("events")
                        .HasForeignKey("actionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Action", "device")
                        .WithMany("eventsList")
                        .HasForeignKey("deviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("action");

                    b.Navigation("device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Event", "event")
                        .WithMany("eventGroups")
                        .HasForeignKey("eventid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Group", "groupItem")
                        .WithMany("eventGroups")
                        .HasForeignKey("groupid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("event");

                    b.Navigation("groupItem");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Group", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Plugin", "Plugin")
                        .WithMany("Groups")
                        .HasForeignKey("PluginID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Plugin");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HomeScreenNoFavorite", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Dashboard", "screen")
                        .WithMany()
                        .HasForeignKey("screenId");

                    b.Navigation("screen");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Intervallwert", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Group", "group")
                        .WithMany("intervallwerts")
                        .HasForeignKey("groupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("group");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Layout", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Dashboard", "dashboard")
                        .WithMany("layouts")
                        .HasForeignKey("dashboardid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("dashboard");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Modal", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Dashboard", "dashboard")
                        .WithOne("modal")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.Modal", "id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("dashboard");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NoFavoriteListDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HomeScreenNoFavoriteDevice", null)
                        .WithMany("no_favoriteData")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScreenSectionMapping", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Dashboard", "screen")
                        .WithMany("sectionMappings")
                        .HasForeignKey("screenId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Dashboard", "screenSection")
                        .WithMany()
                        .HasForeignKey("screenSectionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("screen");

                    b.Navigation("screenSection");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyBackupDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShellyValveGroupkWh", "parentDevices")
                        .WithMany("shellyBackupDevices")
                        .HasForeignKey("ParentDeviceId");

                    b.Navigation("parentDevices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyParameterMap", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShellyValveGroupkWh", "shellyGroupkWh")
                        .WithMany("shellyParameterMap")
                        .HasForeignKey("DeviceId");

                    b.Navigation("shellyGroupkWh");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyValveBackupDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShellyValveGroupkWh", "GroupDeviceValve")
                        .WithMany("valveBackupDevices")
                        .HasForeignKey("valveGroupDeviceId");

                    b.Navigation("GroupDeviceValve");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VirtualDeviceValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.VirtualDevice", "device")
                        .WithMany("values")
                        .HasForeignKey("virtualDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Zwaveparameter_Map", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Action", "action")
                        .WithMany("zwaveparameter_Maps")
                        .HasForeignKey("deviceId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("action");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Action", b =>
                {
                    b.Navigation("dataSources");

                    b.Navigation("deviceValueChanges");

                    b.Navigation("events");

                    b.Navigation("eventsList");

                    b.Navigation("zwaveparameter_Maps");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActionGroup", b =>
                {
                    b.Navigation("deviceValueChanges");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Dashboard", b =>
                {
                    b.Navigation("layouts");

                    b.Navigation("modal");

                    b.Navigation("sectionMappings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Event", b =>
                {
                    b.Navigation("eventGroups");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Group", b =>
                {
                    b.Navigation("eventGroups");

                    b.Navigation("intervallwerts");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HomeScreenNoFavoriteDevice", b =>
                {
                    b.Navigation("no_favoriteData");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Plugin", b =>
                {
                    b.Navigation("Groups");

                    b.Navigation("aVDevices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShellyValveGroupkWh", b =>
                {
                    b.Navigation("shellyBackupDevices");

                    b.Navigation("shellyParameterMap");

                    b.Navigation("valveBackupDevices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Text", b =>
                {
                    b.Navigation("fieldMappings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VirtualDevice", b =>
                {
                    b.Navigation("values");
                });
#pragma warning restore 612, 618
        }
    }
}
