using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class FixSetupTemperaturSensorTable : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.20")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AbpAuditLog", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AccessToken")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime>("date")
                        .HasColumnType("datetime");

                    b.Property<string>("reqeustdata")
                        .IsRequired()
                        .HasMaxLength(4000)
                        .HasColumnType("varchar(4000)");

                    b.Property<string>("response")
                        .IsRequired()
                        .HasMaxLength(4000)
                        .HasColumnType("varchar(4000)");

                    b.HasKey("id");

                    b.ToTable("abpauditlog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmClock", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("AlarmTimestamp")
                        .HasColumnType("datetime")
                        .HasColumnName("alarmTimestamp");

                    b.Property<int?>("AutoOff")
                        .HasColumnType("int")
                        .HasColumnName("autoOff");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int?>("Duration")
                        .HasColumnType("int")
                        .HasColumnName("duration");

                    b.Property<string>("Name")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnName("name");

                    b.Property<int?>("SalusId")
                        .HasColumnType("int")
                        .HasColumnName("salusId");

                    b.HasKey("Id");

                    b.ToTable("alarmclocks");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmWeekday", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AlarmClockId")
                        .HasColumnType("int");

                    b.Property<bool>("FridayEnable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("fridayEnable");

                    b.Property<bool>("MondayEnable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("mondayEnable");

                    b.Property<bool>("SaturdayEnable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("saturdayEnable");

                    b.Property<bool>("SundayEnable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("sundayEnable");

                    b.Property<bool>("ThursdayEnable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("thursdayEnable");

                    b.Property<bool>("TuesdayEnable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("tuesdayEnable");

                    b.Property<bool>("WednesdayEnable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("wednesdayEnable");

                    b.HasKey("Id");

                    b.HasIndex("AlarmClockId");

                    b.ToTable("alarmweekdays");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Child")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("ParamId")
                        .HasColumnType("int");

                    b.Property<int>("ParentId")
                        .HasColumnType("int");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("cellular_datas");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularSignal", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong>("CId")
                        .HasColumnType("bigint");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("Ecio")
                        .HasColumnType("int");

                    b.Property<int>("Lac")
                        .HasColumnType("int");

                    b.Property<int>("Network")
                        .HasColumnType("int");

                    b.Property<int>("Rssi")
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<int>("Strength")
                        .HasColumnType("int");

                    b.Property<int>("Temperature")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("cellular_signals");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigCellular", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<DateTime>("EndDate")
                        .HasColumnType("date")
                        .HasColumnName("endDate");

                    b.Property<string>("Iccid")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnName("iccid");

                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Limitation")
                        .HasColumnType("int")
                        .HasColumnName("limitation");

                    b.Property<float>("Sosc")
                        .HasColumnType("float")
                        .HasColumnName("sosc");

                    b.Property<float>("Ipv4")
                        .HasColumnType("float")
                        .HasColumnName("ipv4");

                    b.Property<DateTime>("StartDate")
                        .HasColumnType("date")
                        .HasColumnName("startDate");

                    b.HasKey("ID");

                    b.ToTable("configcellular");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigPassword", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<bool>("BPasswordKeyUsers")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("bPasswordKeyUsers");

                    b.Property<bool>("EasEnable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("easEnable");

                    b.Property<int>("EasTimeout")
                        .HasColumnType("int")
                        .HasColumnName("easTimeout");

                    b.Property<bool>("EndLess")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("endless");

                    b.Property<string>("FirstLoginPassword")
                        .HasColumnType("text")
                        .HasColumnName("firstLoginPassword");

                    b.Property<string>("LoginPassword")
                        .HasColumnType("text")
                        .HasColumnName("loginPassword");

                    b.Property<string>("NewPassword")
                        .HasColumnType("text")
                        .HasColumnName("newPassword");

                    b.Property<string>("NewUmsysPassword")
                        .HasColumnType("text")
                        .HasColumnName("newUmsysPassword");

                    b.Property<string>("UmsysPassword")
                        .HasColumnType("text")
                        .HasColumnName("umsysPassword");

                    b.HasKey("ID");

                    b.ToTable("configpassword");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("deviceId");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int")
                        .HasColumnName("deviceType");

                    b.Property<int>("ParamId")
                        .HasColumnType("int")
                        .HasColumnName("paramId");

                    b.Property<int>("Value")
                        .HasColumnType("int")
                        .HasColumnName("value");

                    b.HasKey("Id");

                    b.ToTable("device_datas");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWatch", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DeviceWatchStartTime")
                        .HasColumnType("datetime")
                        .HasColumnName("DeviceWatchStartTime");

                    b.Property<string>("HashValue")
                        .IsRequired()
                        .HasMaxLength(524)
                        .HasColumnType("varchar(524)");

                    b.Property<DateTime?>("MessageTimeStamp")
                        .HasColumnType("datetime");

                    b.Property<int?>("SendCount")
                        .HasColumnType("int");

                    b.Property<DateTime?>("SendDate")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId", "DeviceType")
                        .IsUnique();

                    b.ToTable("device_watchs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWatchDog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("FetchSendTime")
                        .HasColumnType("datetime")
                        .HasColumnName("FetchSendTime");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId", "DeviceType")
                        .IsUnique();

                    b.ToTable("device_watchdog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWatchList", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<string>("HashValue")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime>("MessageSend")
                        .HasColumnType("datetime");

                    b.HasKey("id");

                    b.HasIndex("DeviceId", "DeviceType")
                        .IsUnique();

                    b.ToTable("device_watchlist");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWatchStatus", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<string>("DeviceWatchStatus")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime>("DeviceWatchTimeStamp")
                        .HasColumnType("datetime")
                        .HasColumnName("DateTimeStamp");

                    b.HasKey("id");

                    b.HasIndex("DeviceId", "DeviceType")
                        .IsUnique();

                    b.ToTable("device_watch_status");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWatchTimeDiff", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<DateTime>("FirstMsgTime")
                        .HasColumnType("datetime")
                        .HasColumnName("first_msg_time");

                    b.Property<uint>("MessageCount")
                        .HasColumnType("int unsigned")
                        .HasColumnName("MessageCount");

                    b.Property<uint>("MessageEqual")
                        .HasColumnType("int unsigned")
                        .HasColumnName("MessageEqual");

                    b.Property<string>("TimeDifference")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)")
                        .HasColumnName("time_difference");

                    b.HasKey("id");

                    b.HasIndex("DeviceId", "DeviceType")
                        .IsUnique();

                    b.ToTable("device_watch_timediff");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventAction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<bool>("IsEmail")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isEmail");

                    b.Property<bool>("IsSNMP")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isSNMP");

                    b.Property<bool>("IsSave")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isSave");

                    b.Property<bool>("IsSms")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isSms");

                    b.Property<bool>("IsTrap")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isTrap");

                    b.Property<int>("SnmpMessage")
                        .HasColumnType("int");

                    b.Property<bool>("UseDefaultSnmpMessage")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("event_action");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Firmware", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ChangeLog")
                        .HasMaxLength(2000)
                        .HasColumnType("varchar(2000)")
                        .HasColumnName("change_log");

                    b.Property<string>("CrcValue")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnName("crc_value");

                    b.Property<string>("Description")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)")
                        .HasColumnName("description");

                    b.Property<byte[]>("FirmwareBin")
                        .IsRequired()
                        .HasMaxLength(10485760)
                        .HasColumnType("mediumblob");

                    b.Property<DateTime>("FirmwareDownloaded")
                        .HasColumnType("datetime");

                    b.Property<string>("FirmwareVersion")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)")
                        .HasColumnName("firmware_version");

                    b.Property<string>("Filename")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<byte>("IsUpToDate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("NeedTempFirmware")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("NeedUpdate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("Size")
                        .HasColumnType("int unsigned")
                        .HasColumnName("size");

                    b.Property<string>("TempCrcValue")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("TempFirmwareVersion")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("type");

                    b.Property<int>("TypeHW")
                        .HasColumnType("int");

                    b.Property<byte>("UploadOK")
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("id");

                    b.HasIndex("FirmwareVersion")
                        .IsUnique();

                    b.ToTable("firmware");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FtpUpdateData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Host")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Port")
                        .HasColumnType("int");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.HasKey("Id");

                    b.ToTable("ftp_update_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HistoryAlarm", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("AlarmOff")
                        .HasColumnType("datetime")
                        .HasColumnName("AlarmOff");

                    b.Property<DateTime>("AlarmOn")
                        .HasColumnType("datetime")
                        .HasColumnName("AlarmOn");

                    b.Property<int>("Child")
                        .HasColumnType("int")
                        .HasColumnName("child");

                    b.Property<string>("ComName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("comName");

                    b.Property<int>("ControllerId")
                        .HasColumnType("int")
                        .HasColumnName("controllerId");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<DateTime>("Done")
                        .HasColumnType("datetime")
                        .HasColumnName("done");

                    b.Property<string>("EventName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("eventName");

                    b.Property<string>("EventStatus")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Index")
                        .HasColumnType("int")
                        .HasColumnName("index");

                    b.Property<int>("Nr")
                        .HasColumnType("int")
                        .HasColumnName("nr");

                    b.Property<int>("Parent")
                        .HasColumnType("int")
                        .HasColumnName("parent");

                    b.Property<int>("State")
                        .HasColumnType("int")
                        .HasColumnName("state");

                    b.HasKey("ID");

                    b.ToTable("historyalarm");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Modem", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<string>("IpAdress")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<ushort>("MappedPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<bool>("Reserve")
                        .HasColumnType("bit");

                    b.HasKey("id");

                    b.HasIndex("MappedPort")
                        .IsUnique();

                    b.ToTable("modems");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MyOption", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("deviceId");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<string>("OptionValue")
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnName("OptionValue");

                    b.HasKey("ID");

                    b.HasIndex("DeviceId", "DeviceType");

                    b.ToTable("device_option");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PasswordKeyUserSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<string>("password_key_users")
                        .HasMaxLength(16)
                        .HasColumnType("nvarchar(16)");

                    b.Property<int>("timeout")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("passwordkeyusersettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Rawtelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("deviceId");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Done")
                        .HasColumnType("datetime")
                        .HasColumnName("done");

                    b.Property<string>("Hash")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)")
                        .HasColumnName("hash");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)")
                        .HasColumnName("message");

                    b.Property<int>("State")
                        .HasColumnType("int")
                        .HasColumnName("state");

                    b.Property<DateTime>("_Timestamp")
                        .HasColumnType("datetime")
                        .HasColumnName("_timestamp");

                    b.HasKey("Id");

                    b.ToTable("rawtelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Schedule", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BacsController")
                        .HasColumnType("int");

                    b.Property<int>("BacsDevice")
                        .HasColumnType("int");

                    b.Property<int>("BacsInstruction")
                        .HasColumnType("int");

                    b.Property<string>("HardwareIndex")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<bool>("IsBacsInstruction")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsBacsInstruction");

                    b.Property<bool>("IsT4KController")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsT4KController");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("Index")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MyOption")
                        .HasColumnType("int");

                    b.Property<int>("SalusDevice")
                        .HasColumnType("int");

                    b.Property<int>("SalusGroup")
                        .HasColumnType("int");

                    b.Property<int>("ScheduleGroupData")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.ToTable("scheduledata");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Hour")
                        .HasColumnType("int");

                    b.Property<bool>("IsFriday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsFriday");

                    b.Property<bool>("IsMonday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsMonday");

                    b.Property<bool>("IsSaturday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsSaturday");

                    b.Property<bool>("IsSunday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsSunday");

                    b.Property<bool>("IsThursday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsThursday");

                    b.Property<bool>("IsTuesday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsTuesday");

                    b.Property<bool>("IsWednesday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IsWednesday");

                    b.Property<int>("Minute")
                        .HasColumnType("int");

                    b.Property<int>("Schedule")
                        .HasColumnType("int")
                        .HasColumnName("schedule");

                    b.HasKey("Id");

                    b.ToTable("scheduledatas");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleDataHistory", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("deviceId");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("Index")
                        .HasColumnType("int")
                        .HasColumnName("index");

                    b.Property<int>("Value")
                        .HasColumnType("int")
                        .HasColumnName("value");

                    b.HasKey("ID");

                    b.ToTable("scheduledatahistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleVisu", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(400)
                        .HasColumnType("varchar(400)");

                    b.Property<int>("ScheduleDevice")
                        .HasColumnType("int");

                    b.Property<bool>("Visu")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("id");

                    b.ToTable("schedulevisu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupAppartment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong>("AppartmentID")
                        .HasColumnType("bigint");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("SalusId")
                        .HasColumnType("int");

                    b.Property<int?>("YOUVIId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("AppartmentID");

                    b.ToTable("setupappartments");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBacs", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BacsControllerAddress")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<string>("DeviceTyp")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("longtext");

                    b.Property<string>("IpAdresse")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Port")
                        .HasColumnType("int");

                    b.Property<int>("ScheduleGroupData")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ScheduleGroupData");

                    b.ToTable("setupbacs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBacsController", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ControllerAddress")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("MSTPAddress")
                        .HasColumnType("int");

                    b.Property<int>("ScheduleBacsSetupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ScheduleBacsSetupId");

                    b.ToTable("setup_bacs_controller");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            ControllerAddress = "",
                            DeviceId = 0,
                            DeviceType = (virtualDevice)0,
                            MSTPAddress = 0,
                            ScheduleBacsSetupId = 1
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBacsDetails", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("AddressInput")
                        .HasColumnType("int");

                    b.Property<string>("AdressProperty")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ControlProperty")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("DescriptionInput")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("DescriptionOutput")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<string>("DpOutput")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<int?>("InputType")
                        .HasColumnType("int");

                    b.Property<int?>("InstructionID")
                        .HasColumnType("int");

                    b.Property<string>("LimitProperty")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("OperatorAddress")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("OperatorInput")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("OperatorOutput")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("PriorityProperty")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("ScheduleBacsId")
                        .HasColumnType("int");

                    b.Property<int>("TypeInput")
                        .HasColumnType("int");

                    b.Property<int>("TypeOperatorInput")
                        .HasColumnType("int");

                    b.Property<string>("TypeOutput")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.HasKey("Id");

                    b.HasIndex("ScheduleBacsId");

                    b.ToTable("setup_bacs_details");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupDataT4KSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Comment")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int>("DataPoint")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("InOutType")
                        .HasColumnType("int");

                    b.Property<int>("OpPoint")
                        .HasColumnType("int");

                    b.Property<int>("OperatorPoint")
                        .HasColumnType("int");

                    b.Property<int>("Priority")
                        .HasColumnType("int");

                    b.Property<int>("ScheduleT4kId")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ScheduleT4kId");

                    b.ToTable("setup_data_t4k_setup");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Comment = "",
                            DataPoint = 0,
                            DeviceId = 0,
                            DeviceType = (virtualDevice)0,
                            InOutType = 1,
                            OpPoint = 0,
                            OperatorPoint = 0,
                            Priority = 16,
                            ScheduleT4kId = 1,
                            Type = 0
                        },
                        new
                        {
                            Id = 2,
                            Comment = "",
                            DataPoint = 0,
                            DeviceId = 0,
                            DeviceType = (virtualDevice)0,
                            InOutType = 2,
                            OpPoint = 0,
                            OperatorPoint = 0,
                            Priority = 16,
                            ScheduleT4kId = 1,
                            Type = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupOPCClient", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActiveTime")
                        .HasColumnType("int");

                    b.Property<uint>("CellularID")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("DataPointIsChanged")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("DeviceID")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime?>("Done")
                        .HasColumnType("datetime");

                    b.Property<string>("DropFolder")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsVisu")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("OPCClientName")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("OPCFilename")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<uint>("OPCServerPort")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime?>("OpcClientTime")
                        .HasColumnType("datetime");

                    b.Property<bool>("RefreshVisu")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("Start")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("CellularID")
                        .IsUnique();

                    b.ToTable("setup_opc_client")
                        .HasAnnotation("MySql:CharSet", "utf8");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupOperatorData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BacDevice")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("BacnetDeviceAddress")
                        .HasColumnType("int");

                    b.Property<int>("BacnetObjectType")
                        .HasColumnType("int");

                    b.Property<int>("BacnetSetupId")
                        .HasColumnType("int");

                    b.Property<int>("DataPointAddress")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<xoperator>("Operator")
                        .HasColumnType("int");

                    b.Property<string>("SalusDp")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)")
                        .HasColumnName("OPDataPointType");

                    b.Property<int>("SetupAppartmentId")
                        .HasColumnType("int");

                    b.Property<string>("TypeName")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("TypeNameOutput")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.HasKey("Id");

                    b.HasIndex("BacnetSetupId");

                    b.HasIndex("SetupAppartmentId");

                    b.ToTable("setup_operator_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupPermissions", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("deviceId");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("EasyUnsecured")
                        .HasColumnType("int");

                    b.Property<int>("EasyVisuBp")
                        .HasColumnType("int");

                    b.Property<int>("EasyVisuPublic")
                        .HasColumnType("int");

                    b.Property<int>("EasyVisuSecured")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.ToTable("setup_permissions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupTempSendData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeChild")
                        .HasColumnType("int");

                    b.Property<int>("DeParent")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("Diff")
                        .HasColumnType("int");

                    b.Property<int>("Hour")
                        .HasColumnType("int");

                    b.Property<bool>("IsFriday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isFriday");

                    b.Property<bool>("IsMonday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isMonday");

                    b.Property<bool>("IsSaturday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isSaturday");

                    b.Property<bool>("IsSunday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isSunday");

                    b.Property<bool>("IsThursday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isThursday");

                    b.Property<bool>("IsTuesday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isTuesday");

                    b.Property<bool>("IsWednesday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isWednesday");

                    b.Property<int>("Minute")
                        .HasColumnType("int");

                    b.Property<int>("SetAll")
                        .HasColumnType("int");

                    b.Property<int>("SetValue")
                        .HasColumnType("int");

                    b.Property<int>("Size")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("setup_tempsenddata");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupTemperaturSensor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Comment")
                        .HasMaxLength(63)
                        .HasColumnType("varchar(63)");

                    b.Property<int>("DataPoint")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("OpPoint")
                        .HasColumnType("int");

                    b.Property<int>("Operator")
                        .HasColumnType("int");

                    b.Property<int>("RoomId")
                        .HasColumnType("int");

                    b.Property<bool>("State")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Unit")
                        .HasColumnType("int");

                    b.Property<double>("Value")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasIndex("RoomId");

                    b.ToTable("setup_temperatursensor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Schedulebacsarrays", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("SetupAppartmentId")
                        .HasColumnType("int");

                    b.Property<int?>("SetupBacsDetailsId")
                        .HasColumnType("int");

                    b.Property<int?>("SetupBacsId")
                        .HasColumnType("int");

                    b.Property<int?>("SetupOperatorDataId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("SetupAppartmentId");

                    b.HasIndex("SetupBacsDetailsId");

                    b.HasIndex("SetupBacsId");

                    b.HasIndex("SetupOperatorDataId");

                    b.ToTable("scheduletbacsarrays");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupRoom", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("Number")
                        .HasColumnType("int");

                    b.Property<int>("SetupAppartmentId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("SetupAppartmentId");

                    b.ToTable("setuprooms");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("ConnectTime")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("execute")
                        .HasColumnType("datetime");

                    b.Property<int>("CellularDataId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("CellularDataId");

                    b.ToTable("cellular_connections");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CellularDataId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<virtualDevice>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("ParamId")
                        .HasColumnType("int")
                        .HasColumnName("Payloadid");

                    b.Property<int>("Value")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("CellularDataId");

                    b.ToTable("cellular_values");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularWatchDog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CellularDataId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("FetchSendTime")
                        .HasColumnType("datetime")
                        .HasColumnName("FetchSendTime");

                    b.HasKey("Id");

                    b.HasIndex("CellularDataId")
                        .IsUnique();

                    b.ToTable("celluler_watchdog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControllerStatuse", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CellularSignalId")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("CellularSignalId");

                    b.ToTable("controllerstatus");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DataId")
                        .HasColumnType("int");

                    b.Property<int>("DataType")
                        .HasColumnType("int");

                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("DataId", "DataType")
                        .IsUnique();

                    b.ToTable("devicedatachanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegrams", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CellularConnectionId")
                        .HasColumnType("int");

                    b.Property<DateTime>("SentTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("CellularConnectionId");

                    b.ToTable("periodicdatetimetelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDevicesTelegrams", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("PeriodicDateTimeTelegramId")
                        .HasColumnType("int");

                    b.Property<ulong>("Serialnumber")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("PeriodicDateTimeTelegramId");

                    b.ToTable("periodicdevicestelegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupAppartmentFolder", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("FolderId")
                        .HasColumnType("int");

                    b.Property<int?>("SalusAppartmentId")
                        .HasColumnType("int");

                    b.Property<int?>("YOUVIAppartmentId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("SalusAppartmentId");

                    b.HasIndex("YOUVIAppartmentId");

                    b.ToTable("setup_apartment_folder");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupOperatorDeviceSalusDp", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BacnetSetupId")
                        .HasColumnType("int");

                    b.Property<string>("DataFormatType")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)")
                        .HasColumnName("dataFormatType");

                    b.Property<int>("DeviceAddress")
                        .HasColumnType("int");

                    b.Property<string>("DeviceMode")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("deviceMode");

                    b.Property<string>("DeviceType")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("deviceType");

                    b.Property<int>("ObjectInstaceAddress")
                        .HasColumnType("int");

                    b.Property<int>("ObjectType")
                        .HasColumnType("int");

                    b.Property<int>("Operator")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("BacnetSetupId");

                    b.ToTable("setup_operator_device_salusdp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupRoomOfDevices", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("SetupRoomId")
                        .HasColumnType("int");

                    b.Property<int>("SetupRoomsId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("SetupRoomId");

                    b.HasIndex("SetupRoomsId");

                    b.ToTable("setuproomsofdevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmClock", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("AlarmClocks")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmWeekday", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmClock", "AlarmClock")
                        .WithMany("AlarmWeekdays")
                        .HasForeignKey("AlarmClockId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AlarmClock");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("CellularDatas")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularSignal", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("CellularSignals")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigCellular", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("ConfigCellulars")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceDatas")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWatch", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceWatch")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceWatch", "DeviceId", "DeviceType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWatchDog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceWatchDog")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceWatchDog", "DeviceId", "DeviceType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWatchList", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceWatchList")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceWatchList", "DeviceId", "DeviceType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWatchStatus", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceWatchStatus")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceWatchStatus", "DeviceId", "DeviceType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWatchTimeDiff", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceWatchTimeDiff")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceWatchTimeDiff", "DeviceId", "DeviceType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MyOption", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("MyOptions")
                        .HasForeignKey("DeviceId", "DeviceType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupAppartment", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Schedule", "Schedule")
                        .WithMany("SetupAppartments")
                        .HasForeignKey("AppartmentID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Schedule");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBacs", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ScheduleData", "ScheduleData")
                        .WithMany("SetupBacs")
                        .HasForeignKey("ScheduleGroupData")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ScheduleData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBacsController", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupBacs", "SetupBacs")
                        .WithMany("SetupBacControllers")
                        .HasForeignKey("ScheduleBacsSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SetupBacs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBacsDetails", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupBacs", "ScheduleBacs")
                        .WithMany("BacsDetails")
                        .HasForeignKey("ScheduleBacsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ScheduleBacs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupDataT4KSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupT4kSetup", "ScheduleT4k")
                        .WithMany("DataT4K")
                        .HasForeignKey("ScheduleT4kId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ScheduleT4k");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupOPCClient", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Schedule", "Schedule")
                        .WithOne("SetupOPCClient")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SetupOPCClient", "CellularID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Schedule");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupOperatorData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupBacs", "Bacs")
                        .WithMany("OperatorData")
                        .HasForeignKey("BacnetSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupAppartment", "Appartment")
                        .WithMany("SetupOperatorData")
                        .HasForeignKey("SetupAppartmentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Appartment");

                    b.Navigation("Bacs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupTemperaturSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupRoom", "SetupRoom")
                        .WithMany("SetupTemperatursensors")
                        .HasForeignKey("RoomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SetupRoom");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Schedulebacsarrays", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupAppartment", null)
                        .WithMany("ScheduleBacsArrays")
                        .HasForeignKey("SetupAppartmentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.SetupBacsDetails", null)
                        .WithMany("ScheduleBacsArrays")
                        .HasForeignKey("SetupBacsDetailsId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.SetupBacs", null)
                        .WithMany("ScheduleBacsArrays")
                        .HasForeignKey("SetupBacsId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.SetupOperatorData", null)
                        .WithMany("ScheduleBacsArrays")
                        .HasForeignKey("SetupOperatorDataId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupRoom", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupAppartment", "SetupAppartment")
                        .WithMany("SetupRooms")
                        .HasForeignKey("SetupAppartmentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SetupAppartment");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularConnection", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CellularData", "CellularData")
                        .WithMany("CellularConnections")
                        .HasForeignKey("CellularDataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CellularData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CellularData", "CellularData")
                        .WithMany("CellularValues")
                        .HasForeignKey("CellularDataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CellularData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularWatchDog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CellularData", "CellularData")
                        .WithOne("CellularWatchDog")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CellularWatchDog", "CellularDataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CellularData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControllerStatuse", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CellularSignal", "CellularSignal")
                        .WithMany("Controllerstatuses")
                        .HasForeignKey("CellularSignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CellularSignal");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceData", "DeviceData")
                        .WithOne("DeviceDataChange")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChange", "DataId", "DataType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegrams", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CellularConnection", "CellularConnection")
                        .WithMany("PeriodicDateTimes")
                        .HasForeignKey("CellularConnectionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CellularConnection");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDevicesTelegrams", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegrams", "PeriodicDateTimeTelegram")
                        .WithMany("PeriodicDevicesTelegram")
                        .HasForeignKey("PeriodicDateTimeTelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("PeriodicDateTimeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupAppartmentFolder", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupAppartment", "SalusAppartment")
                        .WithMany("SalusAppartmentFoldersForAppartment")
                        .HasForeignKey("SalusAppartmentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.SetupAppartment", "YOUVIAppartment")
                        .WithMany("YOUVIAppartmentFoldersForAppartment")
                        .HasForeignKey("YOUVIAppartmentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("SalusAppartment");

                    b.Navigation("YOUVIAppartment");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupOperatorDeviceSalusDp", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupBacs", null)
                        .WithMany("OperatorDeviceSalusDp")
                        .HasForeignKey("BacnetSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupRoomOfDevices", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SetupRoom", "SetupRoom")
                        .WithMany("SetupRoomOfDeviceLists")
                        .HasForeignKey("SetupRoomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SetupRoom", null)
                        .WithMany("SetupRoomOfDevices")
                        .HasForeignKey("SetupRoomsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SetupRoom");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmClock", b =>
                {
                    b.Navigation("AlarmWeekdays");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularData", b =>
                {
                    b.Navigation("CellularConnections");

                    b.Navigation("CellularValues");

                    b.Navigation("CellularWatchDog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularSignal", b =>
                {
                    b.Navigation("Controllerstatuses");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CellularConnection", b =>
                {
                    b.Navigation("PeriodicDateTimes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegrams", b =>
                {
                    b.Navigation("PeriodicDevicesTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceData", b =>
                {
                    b.Navigation("DeviceDataChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Schedule", b =>
                {
                    b.Navigation("SetupAppartments");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduleData", b =>
                {
                    b.Navigation("SetupBacs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupAppartment", b =>
                {
                    b.Navigation("SalusAppartmentFoldersForAppartment");

                    b.Navigation("ScheduleBacsArrays");

                    b.Navigation("SetupOperatorData");

                    b.Navigation("SetupRooms");

                    b.Navigation("YOUVIAppartmentFoldersForAppartment");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBacs", b =>
                {
                    b.Navigation("BacsDetails");

                    b.Navigation("OperatorData");

                    b.Navigation("OperatorDeviceSalusDp");

                    b.Navigation("ScheduleBacsArrays");

                    b.Navigation("SetupBacControllers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupBacsDetails", b =>
                {
                    b.Navigation("ScheduleBacsArrays");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupOperatorData", b =>
                {
                    b.Navigation("ScheduleBacsArrays");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupRoom", b =>
                {
                    b.Navigation("SetupRoomOfDeviceLists");

                    b.Navigation("SetupRoomOfDevices");

                    b.Navigation("SetupTemperatursensors");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SetupT4kSetup", b =>
                {
                    b.Navigation("DataT4K");
                });
#pragma warning restore 612, 618
        }
    }
}
