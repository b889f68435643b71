using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230925105942_AddedUserPermissionsForDevice")]
    partial class AddedUserPermissionsForDevice
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CCVersion", b =>
                {
                    b.Property<int>("CCVersionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Date")
                        .HasColumnType("longtext");

                    b.Property<bool>("Evaluated")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("File")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Id")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("PatchVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<string>("Version")
                        .HasColumnType("longtext");

                    b.HasKey("CCVersionId");

                    b.ToTable("CCVersions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Controller", b =>
                {
                    b.Property<int>("ControllerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CCVersionId")
                        .HasColumnType("int");

                    b.Property<int>("ControllerDeviceNr")
                        .HasColumnType("int");

                    b.HasKey("ControllerId");

                    b.HasIndex("CCVersionId");

                    b.ToTable("Controller");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ApplicationHash")
                        .HasColumnType("longtext");

                    b.Property<string>("ApplicationVersion")
                        .HasColumnType("longtext");

                    b.Property<int>("CCVersionId")
                        .HasColumnType("int");

                    b.Property<int>("ControllerId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceDeviceNr")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceHashId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceTypeId")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.HasIndex("CCVersionId");

                    b.HasIndex("ControllerId");

                    b.HasIndex("DeviceHashId");

                    b.HasIndex("DeviceTypeId");

                    b.ToTable("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDateTime", b =>
                {
                    b.Property<string>("DeviceDateTimeId")
                        .HasColumnType("varchar(255)");

                    b.Property<decimal>("DDateTime_10ms")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int>("DDateTime_DayDiffUTC")
                        .HasColumnType("int");

                    b.Property<int>("DDateTime_Hour")
                        .HasColumnType("int");

                    b.Property<bool>("DDateTime_IsValid")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte>("DDateTime_Mask")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("DDateTime_Min")
                        .HasColumnType("int");

                    b.Property<int>("DDateTime_Month")
                        .HasColumnType("int");

                    b.Property<int>("DDateTime_Sec")
                        .HasColumnType("int");

                    b.Property<int>("DDateTime_Year")
                        .HasColumnType("int");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("HostDeviceDateTimeId")
                        .HasColumnType("varchar(255)");

                    b.Property<bool>("SendDateTime")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SendStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Source")
                        .HasColumnType("longtext");

                    b.Property<int?>("TelegramId")
                        .HasColumnType("int");

                    b.Property<string>("Timestamp")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("DeviceDateTimeId");

                    b.HasIndex("HostDeviceDateTimeId");

                    b.HasIndex("TelegramId");

                    b.ToTable("DeviceDateTimes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceHash", b =>
                {
                    b.Property<int>("DeviceHashId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DeviceHashIndex")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DeviceHashValue")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("DeviceHashId");

                    b.ToTable("DeviceHashes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceRequest", b =>
                {
                    b.Property<int>("DeviceRequestId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("CheckApplicationId")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("CodeVersionIndex")
                        .HasColumnType("int");

                    b.Property<string>("CodeVersionIndexText")
                        .HasColumnType("longtext");

                    b.Property<byte>("Mask")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("MyApplicationID")
                        .HasColumnType("longtext");

                    b.Property<int>("NrOfVisuApp")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.HasKey("DeviceRequestId");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("DeviceRequests");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceType1")
                        .HasColumnType("int");

                    b.HasKey("DeviceTypeId");

                    b.ToTable("DeviceTypes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HostDateTime", b =>
                {
                    b.Property<string>("HostDeviceDateTimeId")
                        .HasColumnType("varchar(255)");

                    b.Property<decimal>("HDateTime_UTC")
                        .HasColumnType("decimal(65,30)");

                    b.Property<byte>("HDateTime_dayOfMonth")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("HDateTime_dayOfWeek")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("HDateTime_hour")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool>("HDateTime_isClockSynchronized")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HDateTime_isDST")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HDateTime_isSummertime10")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HDateTime_isValid")
                        .HasColumnType("tinyint(1)");

                    b.Property<byte>("HDateTime_mask")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("HDateTime_min")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("HDateTime_month")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("HDateTime_sec")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("HDateTime_year")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("HostDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("SendDateTimeStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Timestamp")
                        .HasColumnType("longtext");

                    b.HasKey("HostDeviceDateTimeId");

                    b.ToTable("HostDateTimes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Input", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("longtext");

                    b.Property<int>("AnalogInput")
                        .HasColumnType("int");

                    b.Property<byte?>("DigitalInput0")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalInput1")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalInput2")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalInput3")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalInput4")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalInput5")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalInput6")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalInput7")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.ToTable("Input");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Mqtt_Nodes", b =>
                {
                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("varchar(191)");

                    b.Property<string>("ClientSession")
                        .HasColumnType("longtext");

                    b.Property<string>("ClientState")
                        .HasColumnType("longtext");

                    b.Property<string>("Mode")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<int>("ProtocolVersion")
                        .HasColumnType("int");

                    b.Property<string>("ShortName")
                        .HasColumnType("varchar(5)");

                    b.HasKey("Address");

                    b.ToTable("Mqtt_Clients");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Output", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("longtext");

                    b.Property<byte?>("DigitalOutput0")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalOutput1")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalOutput2")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalOutput3")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalOutput4")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalOutput5")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalOutput6")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte?>("DigitalOutput7")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.ToTable("Output");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<int>("TelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CID_DestinationDeviceNr")
                        .HasColumnType("int");

                    b.Property<int>("CID_SourceDeviceNr")
                        .HasColumnType("int");

                    b.Property<int>("CycleTime")
                        .HasColumnType("int");

                    b.Property<int?>("GroupId")
                        .HasColumnType("int");

                    b.Property<bool>("IsAPeriodicTelegram")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Length")
                        .HasColumnType("int");

                    b.Property<long>("MqttMessageSendId")
                        .HasColumnType("bigint");

                    b.Property<int>("Offset")
                        .HasColumnType("int");

                    b.Property<uint>("PKG_Addressfield")
                        .HasColumnType("int unsigned");

                    b.Property<string>("PKG_Data")
                        .HasColumnType("longtext");

                    b.Property<int>("PKG_DataLength")
                        .HasColumnType("int");

                    b.Property<int>("PKG_SequenceNr")
                        .HasColumnType("int");

                    b.Property<int>("PKG_Service")
                        .HasColumnType("int");

                    b.Property<string>("Payload")
                        .HasColumnType("longtext");

                    b.Property<int>("ProtocolType")
                        .HasColumnType("int");

                    b.Property<string>("Result")
                        .HasColumnType("longtext");

                    b.Property<bool>("ResultParsed")
                        .HasColumnType("tinyint(1)");

                    b.Property<long?>("ScheduledTelegramsId")
                        .HasColumnType("bigint");

                    b.Property<TimeSpan>("Timestamp")
                        .HasColumnType("time(6)");

                    b.Property<TimeSpan>("TimestampUtc")
                        .HasColumnType("time(6)");

                    b.Property<int?>("UserTelegramId")
                        .HasColumnType("int");

                    b.HasKey("TelegramId");

                    b.HasIndex("GroupId");

                    b.HasIndex("ScheduledTelegramsId");

                    b.HasIndex("UserTelegramId");

                    b.ToTable("Telegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramGroup", b =>
                {
                    b.Property<int>("GroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("GroupId");

                    b.ToTable("TelegramGroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YVController_UserPermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ClientId")
                        .HasColumnType("varchar(191)");

                    b.Property<bool>("ControllerRead")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ControllerUpdate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ControllerWrite")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Deactivated")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DeviceRead")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DeviceUpdate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DeviceWrite")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("YOUVIControllerId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ClientId");

                    b.HasIndex("ClientId", "YOUVIControllerId")
                        .IsUnique();

                    b.HasIndex("YOUVIControllerId");

                    b.ToTable("UserPermissions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YVController_UserRole", b =>
                {
                    b.Property<string>("RoleName")
                        .HasColumnType("varchar(191)");

                    b.HasKey("RoleName");

                    b.ToTable("UserRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Controller", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CCVersion", "CCVersion")
                        .WithMany("Controllers")
                        .HasForeignKey("CCVersionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CCVersion");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CCVersion", "CCVersion")
                        .WithMany("Devices")
                        .HasForeignKey("CCVersionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Controller", "Controller")
                        .WithMany("Devices")
                        .HasForeignKey("ControllerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceHash", "DeviceHash")
                        .WithMany("Devices")
                        .HasForeignKey("DeviceHashId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("Devices")
                        .HasForeignKey("DeviceTypeId");

                    b.Navigation("CCVersion");

                    b.Navigation("Controller");

                    b.Navigation("DeviceHash");

                    b.Navigation("DeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDateTime", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.HostDateTime", "HostDateTime")
                        .WithMany("DeviceDateTimes")
                        .HasForeignKey("HostDeviceDateTimeId");

                    b.HasOne("YOUVI.Database.DAL.Models.Telegram", "Telegram")
                        .WithMany("DeviceDateTimes")
                        .HasForeignKey("TelegramId");

                    b.Navigation("HostDateTime");

                    b.Navigation("Telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceRequest", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "ShlDevice")
                        .WithMany("DeviceRequests")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HostDateTime", b =>
                {
                    b.Navigation("DeviceDateTimes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Mqtt_Nodes", b =>
                {
                    b.Navigation("MqttMessageReceived");

                    b.Navigation("MqttMessageSendReceived");

                    b.Navigation("Subscription");

                    b.Navigation("UserPermissions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.TelegramGroup", "Group")
                        .WithMany("ScheduledTelegrams")
                        .HasForeignKey("GroupId");

                    b.HasOne("YOUVI.Database.DAL.Models.YVController_Telegram", "ScheduledTelegrams")
                        .WithMany("AnswerReceived")
                        .HasForeignKey("ScheduledTelegramsId");

                    b.HasOne("YOUVI.Database.DAL.Models.Telegram", "UserTelegram")
                        .WithMany("Results")
                        .HasForeignKey("UserTelegramId");

                    b.Navigation("Group");

                    b.Navigation("ScheduledTelegrams");

                    b.Navigation("UserTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YVController_UserPermission", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Mqtt_Nodes", "Client")
                        .WithMany("UserPermissions")
                        .HasForeignKey("ClientId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.YVController_Controller", "YOUVIController")
                        .WithMany("UserPermissions")
                        .HasForeignKey("YOUVIControllerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Client");

                    b.Navigation("YOUVIController");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CCVersion", b =>
                {
                    b.Navigation("Controllers");

                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Controller", b =>
                {
                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("DeviceRequests");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceHash", b =>
                {
                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Navigation("DeviceDateTimes");

                    b.Navigation("Results");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramGroup", b =>
                {
                    b.Navigation("ScheduledTelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YVController_Controller", b =>
                {
                    b.Navigation("UserPermissions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YVController_Telegram", b =>
                {
                    b.Navigation("AnswerReceived");
                });
#pragma warning restore 612, 618
        }
    }
}
