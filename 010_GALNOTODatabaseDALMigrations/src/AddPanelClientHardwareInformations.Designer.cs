using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241105083509_AddPanelClientHardwareInformations")]
    public partial class AddPanelClientHardwareInformations
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AcnEvent", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.HasKey("Id");

                    b.ToTable("acn_event", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionmanActionData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int[]>("ActionIds")
                        .IsRequired()
                        .HasColumnType("int[]")
                        .HasColumnName("ACTION_IDS");

                    b.HasKey("Id");

                    b.ToTable("actionman_action_data", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionmanAction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("ActionGroupId")
                        .HasColumnType("int")
                        .HasColumnName("ACTION_GROUP_ID");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.HasKey("Id");

                    b.ToTable("actionman_action", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionmanActionGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.HasKey("Id");

                    b.ToTable("actionman_action_group", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmanRecord", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime>("AlarmIn")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("ALARM_IN");

                    b.Property<DateTime?>("AlarmOut")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("ALARM_OUT");

                    b.Property<string>("AlarmSourceId")
                        .HasColumnType("longtext")
                        .HasColumnName("ALARM_SOURCE_ID");

                    b.Property<long>("AlarmSourceShipId")
                        .HasColumnType("bigint")
                        .HasColumnName("ALARM_SOURCE_SHIP_ID");

                    b.Property<string>("AlarmText")
                        .HasColumnType("longtext")
                        .HasColumnName("ALARM_TEXT");

                    b.Property<string>("Data")
                        .HasColumnType("longtext")
                        .HasColumnName("DATA");

                    b.HasKey("Id");

                    b.ToTable("alarman_record", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BlacklistHash", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime?>("BlocksStart")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("BLOCKSSTART");

                    b.Property<DateTime>("DateAdd")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE_ADD");

                    b.Property<string>("Hash")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("HASH");

                    b.Property<string>("Reason")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("REASON");

                    b.HasKey("Id");

                    b.ToTable("blacklist_hash", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BlacklistPort", b =>
                {
                    b.Property<long>("PortId")
                        .HasColumnType("bigint")
                        .HasColumnName("PORT_ID");

                    b.Property<DateTime>("DateAdd")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE_ADD");

                    b.Property<string>("Reason")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("REASON");

                    b.HasKey("PortId");

                    b.ToTable("blacklist_port", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CardReader", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("IP_ADDRESS");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.Property<string>("Password")
                        .HasColumnType("longtext")
                        .HasColumnName("PASSWORD");

                    b.Property<int>("Port")
                        .HasColumnType("int")
                        .HasColumnName("PORT");

                    b.HasKey("Id");

                    b.ToTable("card_reader", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CurrentModule", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("ModuleId")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("MODULE_ID");

                    b.Property<string>("ModuleName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("MODULE_NAME");

                    b.Property<int>("Status")
                        .HasColumnType("int")
                        .HasColumnName("STATUS");

                    b.HasKey("Id");

                    b.ToTable("current_module", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DbSchemaVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime>("LastDatabaseVersionCheck")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("LAST_DATABASE_VERSION_CHECK");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.Property<string>("Version")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("VERSION");

                    b.HasKey("Id");

                    b.ToTable("db_schema_version", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInformationModel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("IpAddress")
                        .HasColumnType("longtext")
                        .HasColumnName("IP_ADDRESS");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("TIMESTAMP");

                    b.Property<string>("Uuid")
                        .HasColumnType("longtext")
                        .HasColumnName("UUID");

                    b.HasKey("Id");

                    b.ToTable("device_information_table", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DoorGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("GroupName")
                        .HasColumnType("longtext")
                        .HasColumnName("GROUP_NAME");

                    b.HasKey("Id");

                    b.ToTable("door_group", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DoorNotification", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("DoorId")
                        .HasColumnType("int")
                        .HasColumnName("DOOR_ID");

                    b.Property<string>("LastDoorState")
                        .HasColumnType("longtext")
                        .HasColumnName("LAST_DOOR_STATE");

                    b.Property<string>("LastName")
                        .HasColumnType("longtext")
                        .HasColumnName("LAST_NAME");

                    b.Property<int>("LastPermission")
                        .HasColumnType("int")
                        .HasColumnName("LAST_PERMISSION");

                    b.Property<DateTime>("LastTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("LAST_TIME");

                    b.Property<DateTime>("NotificationTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("NOTIFICATION_TIME");

                    b.Property<string>("OriginalDoorState")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("ORIGINAL_DOOR_STATE");

                    b.Property<string>("OriginalName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("ORIGINAL_NAME");

                    b.Property<int>("OriginalPermission")
                        .HasColumnType("int")
                        .HasColumnName("ORIGINAL_PERMISSION");

                    b.Property<DateTime>("OriginalTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("ORIGINAL_TIME");

                    b.Property<DateTime?>("Timestamp")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("TIMESTAMP");

                    b.HasKey("Id");

                    b.ToTable("door_notification", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Double", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    b.Property<string>("DoubleType")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("DOUBLE_TYPE");

                    b.HasKey("Id");

                    b.ToTable("double", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EdsOid", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("DataType")
                        .HasColumnType("longtext")
                        .HasColumnName("DATA_TYPE");

                    b.Property<int?>("DataTypeSize")
                        .HasColumnType("int")
                        .HasColumnName("DATA_TYPE_SIZE");

                    b.Property<string>("Max")
                        .HasColumnType("longtext")
                        .HasColumnName("MAX");

                    b.Property<string>("Min")
                        .HasColumnType("longtext")
                        .HasColumnName("MIN");

                    b.Property<string>("Oid")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("OID");

                    b.Property<string>("Parent")
                        .HasColumnType("longtext")
                        .HasColumnName("PARENT");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.HasKey("Id");

                    b.ToTable("eds_oid", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FailedLoginAttempt", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("AdditonalInformation")
                        .HasColumnType("longtext")
                        .HasColumnName("ADDITONAL_INFORMATION");

                    b.Property<DateTime>("Datetime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATETIME");

                    b.Property<string>("IpAddress")
                        .HasColumnType("longtext")
                        .HasColumnName("IP_ADDRESS");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TYPE");

                    b.Property<string>("UserName")
                        .HasColumnType("longtext")
                        .HasColumnName("USER_NAME");

                    b.HasKey("Id");

                    b.ToTable("failed_login_attempt", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FallbackShip", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Email1")
                        .HasColumnType("longtext")
                        .HasColumnName("EMAIL1");

                    b.Property<string>("Email2")
                        .HasColumnType("longtext")
                        .HasColumnName("EMAIL2");

                    b.Property<string>("Email3")
                        .HasColumnType("longtext")
                        .HasColumnName("EMAIL3");

                    b.Property<string>("EmailTemplate")
                        .HasColumnType("longtext")
                        .HasColumnName("EMAIL_TEMPLATE");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.HasKey("Id");

                    b.ToTable("fallback_ship", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("GroupId")
                        .HasColumnType("int")
                        .HasColumnName("GROUP_ID");

                    b.Property<string>("GroupName")
                        .HasColumnType("longtext")
                        .HasColumnName("GROUP_NAME");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.HasKey("Id");

                    b.ToTable("group_group", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupUser", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("GroupId")
                        .HasColumnType("int")
                        .HasColumnName("GROUP_ID");

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("GROUP_NAME");

                    b.Property<string>("LockDownTriggerIds")
                        .HasColumnType("longtext")
                        .HasColumnName("LOCK_DOWN_TRIGGER_IDS");

                    b.Property<string>("LockDown_break")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("longtext")
                        .HasDefaultValueSql("null")
                        .HasColumnName("LOCK_DOWN_BREAK");

                    b.HasKey("Id");

                    b.ToTable("group_user", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HolidayFeast", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateOnly>("Day")
                        .HasColumnType("date")
                        .HasColumnName("DAY");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.HasKey("Id");

                    b.ToTable("holiday_feast", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HolidayFeastMainTab", b =>
                {
                    b.Property<int>("Pk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("PK");

                    b.Property<string>("HolidayFeastName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("HOLIDAY_FEAST_NAME");

                    b.HasKey("Pk");

                    b.ToTable("holiday_feast_main_tab", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HwDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("ACTIVE");

                    b.Property<byte[]>("CallTimes")
                        .IsRequired()
                        .HasColumnType("longblob")
                        .HasColumnName("CALL_TIMES");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("DEVICE_ID");

                    b.Property<DateTime?>("LastCall")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("LAST_CALL");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.HasKey("Id");

                    b.ToTable("hw_device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HwEvent", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Color")
                        .HasColumnType("longtext")
                        .HasColumnName("COLOR");

                    b.Property<int>("DefaultValue")
                        .HasColumnType("int")
                        .HasColumnName("DEFAULT_VALUE");

                    b.Property<int>("DefaultValueWhenOffline")
                        .HasColumnType("int")
                        .HasColumnName("DEFAULT_VALUE_WHEN_OFFLINE");

                    b.Property<string>("Description")
                        .HasColumnType("longtext")
                        .HasColumnName("DESCRIPTION");

                    b.Property<int>("EventGroup")
                        .HasColumnType("int")
                        .HasColumnName("EVENT_GROUP");

                    b.Property<string>("HexMask")
                        .HasColumnType("longtext")
                        .HasColumnName("HEX_MASK");

                    b.Property<int>("InputCount")
                        .HasColumnType("int")
                        .HasColumnName("INPUT_COUNT");

                    b.Property<string>("InputName")
                        .HasColumnType("longtext")
                        .HasColumnName("INPUT_NAME");

                    b.Property<string>("InputType")
                        .HasColumnType("longtext")
                        .HasColumnName("INPUT_TYPE");

                    b.Property<bool>("KeepTemporary")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("KEEP_TEMPORARY");

                    b.Property<bool>("MaskByteWise")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("MASK_BYTE_WISE");

                    b.Property<int>("MaxValue")
                        .HasColumnType("int")
                        .HasColumnName("MAX_VALUE");

                    b.Property<int>("Mode")
                        .HasColumnType("int")
                        .HasColumnName("MODE");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.Property<string>("Oid")
                        .HasColumnType("longtext")
                        .HasColumnName("OID");

                    b.Property<int>("OidOffset")
                        .HasColumnType("int")
                        .HasColumnName("OID_OFFSET");

                    b.Property<bool>("Once")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("ONCE");

                    b.Property<int>("OutputCount")
                        .HasColumnType("int")
                        .HasColumnName("OUTPUT_COUNT");

                    b.Property<string>("OutputName")
                        .HasColumnType("longtext")
                        .HasColumnName("OUTPUT_NAME");

                    b.Property<string>("OutputType")
                        .HasColumnType("longtext")
                        .HasColumnName("OUTPUT_TYPE");

                    b.Property<string>("Properties")
                        .HasColumnType("longtext")
                        .HasColumnName("PROPERTIES");

                    b.Property<bool>("Readonly")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("READONLY");

                    b.Property<string>("Rows")
                        .HasColumnType("longtext")
                        .HasColumnName("ROWS");

                    b.Property<bool>("RtmSave")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("RTM_SAVE");

                    b.Property<int>("ScaleOffset")
                        .HasColumnType("int")
                        .HasColumnName("SCALE_OFFSET");

                    b.Property<string>("SqlFormat")
                        .HasColumnType("longtext")
                        .HasColumnName("SQL_FORMAT");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.Property<string>("Unit")
                        .HasColumnType("longtext")
                        .HasColumnName("UNIT");

                    b.Property<int>("UserLevel")
                        .HasColumnType("int")
                        .HasColumnName("USER_LEVEL");

                    b.Property<int>("UserType")
                        .HasColumnType("int")
                        .HasColumnName("USER_TYPE");

                    b.Property<int>("Version")
                        .HasColumnType("int")
                        .HasColumnName("VERSION");

                    b.Property<int>("VisibleControl")
                        .HasColumnType("int")
                        .HasColumnName("VISIBLE_CONTROL");

                    b.Property<int>("VisibleMonitor")
                        .HasColumnType("int")
                        .HasColumnName("VISIBLE_MONITOR");

                    b.HasKey("Id");

                    b.ToTable("hw_event", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HwEventFactor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("Factor")
                        .HasColumnType("int")
                        .HasColumnName("FACTOR");

                    b.HasKey("Id");

                    b.ToTable("hw_event_factor", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HwEventIndex", b =>
                {
                    b.Property<int>("HwEventId")
                        .HasColumnType("int")
                        .HasColumnName("HW_EVENT_ID");

                    b.Property<int>("Idx")
                        .HasColumnType("int")
                        .HasColumnName("IDX");

                    b.Property<int>("HwDeviceId")
                        .HasColumnType("int")
                        .HasColumnName("HW_DEVICE_ID");

                    b.Property<int>("ConnectionSpeed")
                        .HasColumnType("int")
                        .HasColumnName("CONNECTION_SPEED");

                    b.Property<int>("Factor")
                        .HasColumnType("int")
                        .HasColumnName("FACTOR");

                    b.Property<int>("Offset")
                        .HasColumnType("int")
                        .HasColumnName("OFFSET");

                    b.Property<int>("StationId")
                        .HasColumnType("int")
                        .HasColumnName("STATION_ID");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.HasKey("HwEventId", "Idx");

                    b.ToTable("hw_event_index", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InstalledModule", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("DisplayName")
                        .HasColumnType("longtext")
                        .HasColumnName("DISPLAY_NAME");

                    b.Property<string>("LibraryAssemblyName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("LIBRARY_ASSEMBLY_NAME");

                    b.Property<string>("LibraryPath")
                        .HasColumnType("longtext")
                        .HasColumnName("LIBRARY_PATH");

                    b.Property<string>("ModuleId")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("MODULE_ID");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.Property<int>("Status")
                        .HasColumnType("int")
                        .HasColumnName("STATUS");

                    b.HasKey("Id");

                    b.ToTable("installed_module", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IonosAccountTestVar", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("AccountId")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("ACCOUNT_ID");

                    b.Property<DateTime>("ExecutionTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("EXECUTION_TIME");

                    b.Property<string>("Offset")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("OFFSET");

                    b.Property<string>("Timezone")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TIMEZONE");

                    b.Property<DateTime?>("Timestamp")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("TIMESTAMP");

                    b.Property<string>("Tlid")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TLID");

                    b.Property<string>("TransportKey")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TRANSPORT_KEY");

                    b.HasKey("Id");

                    b.ToTable("ionos_account_test_vars", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IpExportClient", b =>
                {
                    b.Property<string>("Ip")
                        .HasColumnType("varchar(255)")
                        .HasColumnName("IP");

                    b.Property<int>("PollPeriodInMs")
                        .HasColumnType("int")
                        .HasColumnName("POLL_PERIOD_IN_MS");

                    b.HasKey("Ip");

                    b.ToTable("ip_export_client", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IpMapping", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime>("LastChanged")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("LAST_CHANGED");

                    b.Property<long>("ProgRefAddr")
                        .HasColumnType("bigint")
                        .HasColumnName("PROG_REF_ADDR");

                    b.Property<int>("SourceRefId")
                        .HasColumnType("int")
                        .HasColumnName("SOURCE_REF_ID");

                    b.Property<int>("SourceRefOffset")
                        .HasColumnType("int")
                        .HasColumnName("SOURCE_REF_OFFSET");

                    b.Property<int>("SourceRefType")
                        .HasColumnType("int")
                        .HasColumnName("SOURCE_REF_TYPE");

                    b.Property<int>("TargetRefId")
                        .HasColumnType("int")
                        .HasColumnName("TARGET_REF_ID");

                    b.Property<int>("TargetRefOffset")
                        .HasColumnType("int")
                        .HasColumnName("TARGET_REF_OFFSET");

                    b.Property<int>("TargetRefType")
                        .HasColumnType("int")
                        .HasColumnName("TARGET_REF_TYPE");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.Property<int>("ValueType1")
                        .HasColumnType("int")
                        .HasColumnName("VALUE_TYPE1");

                    b.Property<int>("ValueType2")
                        .HasColumnType("int")
                        .HasColumnName("VALUE_TYPE2");

                    b.HasKey("Id");

                    b.ToTable("ip_mapping", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IpMappingTypeOptions", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime>("LastChanged")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("LAST_CHANGED");

                    b.Property<int>("Step")
                        .HasColumnType("int")
                        .HasColumnName("STEP");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.Property<int>("Values")
                        .HasColumnType("int")
                        .HasColumnName("VALUES");

                    b.HasKey("Id");

                    b.ToTable("ip_mapping_type_options", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LicenseMessage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE");

                    b.Property<int>("Level")
                        .HasColumnType("int")
                        .HasColumnName("LEVEL");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("MESSAGE");

                    b.Property<string>("Parameter")
                        .HasColumnType("longtext")
                        .HasColumnName("PARAMETER");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TYPE");

                    b.HasKey("Id");

                    b.ToTable("license_message", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Ntp", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("FallbackShipId")
                        .HasColumnType("int")
                        .HasColumnName("FALLBACK_SHIP_ID");

                    b.Property<string>("Ipaddress")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("IPADDRESS");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IS_ACTIVE");

                    b.Property<bool>("IsInternetServer")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IS_INTERNET_SERVER");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("PASSWORD");

                    b.Property<int>("Port")
                        .HasColumnType("int")
                        .HasColumnName("PORT");

                    b.HasKey("Id");

                    b.ToTable("ntp", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OauthAuthorizationCode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("AccessToken")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ExpirationDate")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("IsAccessTokenUsed")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("IsUsed")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.ToTable("oauth_authorization_code");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OauthClient", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("AccessTokenLifetime")
                        .HasColumnType("int");

                    b.Property<int>("AuthorizationCodeLifetime")
                        .HasColumnType("int");

                    b.Property<string>("ClientId")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ClientSecret")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<int>("MaximumRefreshTokenCreation")
                        .HasColumnType("int");

                    b.Property<int>("MaximumRefreshTokenLifetime")
                        .HasColumnType("int");

                    b.Property<string>("RedirectUris")
                        .HasColumnType("longtext");

                    b.Property<int>("RefreshTokenLifetime")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("oauth_client");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OauthClientTokenData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("ClientTokenDataId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.ToTable("oauth_client_token_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OauthJwksKey", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("OauthJwksSetId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("oauth_jwks_key");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OauthJwksSet", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("ApplicationName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("oauth_jwks_set");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OauthRefreshToken", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<int>("CreateCount")
                        .HasColumnType("int");

                    b.Property<string>("ExpirationDate")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.ToTable("oauth_refresh_token");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OauthSSO", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("ClientId")
                        .HasColumnType("int");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.ToTable("oauth_sso");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OperationCodeMessageCode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("OperationCode")
                        .HasColumnType("longtext")
                        .HasColumnName("OPERATION_CODE");

                    b.HasKey("Id");

                    b.ToTable("operation_code_message_code", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OperationCodeSubmessageCode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("Code")
                        .HasColumnType("int")
                        .HasColumnName("CODE");

                    b.Property<string>("OperationCode")
                        .HasColumnType("longtext")
                        .HasColumnName("OPERATION_CODE");

                    b.HasKey("Id");

                    b.ToTable("operation_code_submessage_code", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OpxResources", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("ControlStatus")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("CONTROL_STATUS");

                    b.Property<string>("Ip")
                        .HasColumnType("varchar(255)")
                        .HasColumnName("IP");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("KEY");

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("PATH");

                    b.Property<string>("Source")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("SOURCE");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("TYPE");

                    b.HasKey("Id");

                    b.ToTable("opx_resources", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pag103", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime?>("Date1")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE1");

                    b.Property<DateTime?>("Date2")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE2");

                    b.Property<DateTime?>("Date3")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE3");

                    b.Property<DateTime?>("Date4")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE4");

                    b.Property<DateTime?>("Date5")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE5");

                    b.Property<int?>("Selector")
                        .HasColumnType("int")
                        .HasColumnName("SELECTOR");

                    b.Property<int?>("Val1")
                        .HasColumnType("int")
                        .HasColumnName("VAL1");

                    b.Property<int?>("Val2")
                        .HasColumnType("int")
                        .HasColumnName("VAL2");

                    b.Property<int?>("Val3")
                        .HasColumnType("int")
                        .HasColumnName("VAL3");

                    b.Property<int?>("Val4")
                        .HasColumnType("int")
                        .HasColumnName("VAL4");

                    b.Property<int?>("Val5")
                        .HasColumnType("int")
                        .HasColumnName("VAL5");

                    b.HasKey("Id");

                    b.ToTable("pag103", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelAbility", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("PanelAccessId")
                        .HasColumnType("int")
                        .HasColumnName("PANEL_ACCESS_ID");

                    b.Property<string>("Selector")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("SELECTOR");

                    b.Property<int>("Value")
                        .HasColumnType("int")
                        .HasColumnName("VALUE");

                    b.HasKey("Id");

                    b.ToTable("panel_ability", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelAccess", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("AccessToken")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("ACCESS_TOKEN");

                    b.Property<int>("DurationOfConnection")
                        .HasColumnType("int")
                        .HasColumnName("DURATION_OF_CONNECTION");

                    b.Property<string>("ExpirationDate")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("EXPIRATION_DATE");

                    b.Property<string>("IsAccessTokenUsed")
                        .HasColumnType("varchar(255)")
                        .HasColumnName("IS_ACCESS_TOKEN_USED");

                    b.HasKey("Id");

                    b.ToTable("panel_access", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelClient", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("ApplicationName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("APPLICATION_NAME");

                    b.Property<string>("ApplicationVersion")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("APPLICATION_VERSION");

                    b.Property<string>("DeviceType")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("DEVICE_TYPE");

                    b.Property<DateTime>("FirstAccess")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("FIRST_ACCESS");

                    b.Property<int>("IdleTimer")
                        .HasColumnType("int")
                        .HasColumnName("IDLE_TIMER");

                    b.Property<int>("ImpactPriority")
                        .HasColumnType("int")
                        .HasColumnName("IMPACT_PRIORITY");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("IP_ADDRESS");

                    b.Property<DateTime>("LastAccess")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("LAST_ACCESS");

                    b.Property<int>("PanelAccessId")
                        .HasColumnType("int")
                        .HasColumnName("PANEL_ACCESS_ID");

                    b.Property<int>("Resource")
                        .HasColumnType("int")
                        .HasColumnName("RESOURCE");

                    b.Property<int>("SessionState")
                        .HasColumnType("int")
                        .HasColumnName("SESSION_STATE");

                    b.Property<string>("UserLocale")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("USER_LOCALE");

                    b.Property<string>("UserTimeZone")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("USER_TIME_ZONE");

                    b.Property<string>("UserTimeZoneOffset")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("USER_TIME_ZONE_OFFSET");

                    b.Property<string>("UserToken")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("USER_TOKEN");

                    b.HasKey("Id");

                    b.ToTable("panel_client", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelControlStatus", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("AccessType")
                        .HasColumnType("int")
                        .HasColumnName("ACCESS_TYPE");

                    b.Property<int>("ImpactPriority")
                        .HasColumnType("int")
                        .HasColumnName("IMPACT_PRIORITY");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("NAME");

                    b.Property<int>("OpenAccess")
                        .HasColumnType("int")
                        .HasColumnName("OPEN_ACCESS");

                    b.HasKey("Id");

                    b.ToTable("panel_control_status", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelSso", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("PanelClientId")
                        .HasColumnType("int");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("panel_sso");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelUsage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Oid")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("OID");

                    b.Property<int>("OidType")
                        .HasColumnType("int")
                        .HasColumnName("OID_TYPE");

                    b.Property<int>("PanelClientId")
                        .HasColumnType("int")
                        .HasColumnName("PANEL_CLIENT_ID");

                    b.Property<int>("ValueType")
                        .HasColumnType("int")
                        .HasColumnName("VALUE_TYPE");

                    b.HasKey("Id");

                    b.ToTable("panel_usage", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("DataId")
                        .HasColumnType("int")
                        .HasColumnName("DATA_ID");

                    b.Property<string>("ShlOid")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("SHL_OID");

                    b.Property<DateTime?>("ChangedDateTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("CHANGED_DATE_TIME");

                    b.Property<string>("DateTimeOid")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("DATE_TIME_OID");

                    b.Property<int?>("Interval")
                        .HasColumnType("int")
                        .HasColumnName("INTERVAL");

                    b.Property<int>("Sequence")
                        .HasColumnType("int")
                        .HasColumnName("SEQUENCE");

                    b.HasKey("DataId", "ShlOid");

                    b.ToTable("periodic_date_time_telegram", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginHwDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime>("InsertDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("INSERT_DATE");

                    b.Property<int>("PluginId")
                        .HasColumnType("int")
                        .HasColumnName("PLUGIN_ID");

                    b.HasKey("Id");

                    b.ToTable("plugin_hw_device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginXml", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Xml")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("XML");

                    b.HasKey("Id");

                    b.ToTable("plugin_xml", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Schedule", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("Data")
                        .HasColumnType("int")
                        .HasColumnName("DATA");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.HasKey("Id");

                    b.ToTable("schedule", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SendItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("ItemId")
                        .HasColumnType("int")
                        .HasColumnName("ITEM_ID");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.HasKey("Id");

                    b.ToTable("send_item", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SettingIp", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<bool>("Dhcp")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("DHCP");

                    b.Property<string>("Gateway")
                        .HasColumnType("longtext")
                        .HasColumnName("GATEWAY");

                    b.Property<string>("Ip")
                        .HasColumnType("longtext")
                        .HasColumnName("IP");

                    b.Property<string>("Subnetmask")
                        .HasColumnType("longtext")
                        .HasColumnName("SUBNETMASK");

                    b.HasKey("Id");

                    b.ToTable("setting_ip", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Setting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("KEY");

                    b.Property<string>("Value")
                        .HasColumnType("varchar(255)")
                        .HasColumnName("VALUE");

                    b.HasKey("Id");

                    b.ToTable("setting", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Setting_", b =>
                {
                    b.Property<int>("DataId")
                        .HasColumnType("int")
                        .HasColumnName("DATA_ID");

                    b.Property<string>("ShlOid")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("SHL_OID");

                    b.Property<int>("Direction")
                        .HasColumnType("int")
                        .HasColumnName("DIRECTION");

                    b.HasKey("DataId", "ShlOid");

                    b.ToTable("setting_", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShipAbility", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("AccessToken")
                        .HasColumnType("varchar(255)")
                        .HasColumnName("ACCESS_TOKEN");

                    b.Property<int>("AccessType")
                        .HasColumnType("int")
                        .HasColumnName("ACCESS_TYPE");

                    b.Property<DateTime>("MirrorExpiryDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("MIRROR_EXPIRY_DATE");

                    b.Property<int?>("MirrorShipPort")
                        .HasColumnType("int")
                        .HasColumnName("MIRROR_SHIP_PORT");

                    b.Property<string>("Selector")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("SELECTOR");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("VALUE");

                    b.HasKey("Id");

                    b.ToTable("ship_ability", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShipHwMasterdata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int?>("BusNumber")
                        .HasColumnType("int")
                        .HasColumnName("BUS_NUMBER");

                    b.Property<string>("Description")
                        .HasColumnType("longtext")
                        .HasColumnName("DESCRIPTION");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int")
                        .HasColumnName("DEVICE_ID");

                    b.Property<int?>("DeviceType")
                        .HasColumnType("int")
                        .HasColumnName("DEVICE_TYPE");

                    b.Property<string>("EblObjectNumber")
                        .HasColumnType("varchar(255)")
                        .HasColumnName("EBL_OBJECT_NUMBER");

                    b.Property<string>("EblType")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("EBL_TYPE");

                    b.Property<DateTime>("InsertDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("INSERT_DATE");

                    b.Property<DateTime?>("InstallDateTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("INSTALL_DATE_TIME");

                    b.Property<string>("Manufacturer")
                        .HasColumnType("longtext")
                        .HasColumnName("MANUFACTURER");

                    b.Property<string>("OidDevice")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("OID_DEVICE");

                    b.Property<string>("OidNumber")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("OID_NUMBER");

                    b.Property<int>("SHLType")
                        .HasColumnType("int")
                        .HasColumnName("SHL_TYPE");

                    b.Property<string>("SerialNumber")
                        .HasColumnType("longtext")
                        .HasColumnName("SERIAL_NUMBER");

                    b.Property<int>("SetAddress1")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS1");

                    b.Property<int>("SetAddress1Offset")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS1_OFFSET");

                    b.Property<int>("SetAddress2")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS2");

                    b.Property<int>("SetAddress2Offset")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS2_OFFSET");

                    b.Property<int>("SetAddress3")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS3");

                    b.Property<int>("SetAddress3Offset")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS3_OFFSET");

                    b.Property<int>("SetAddress4")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS4");

                    b.Property<int>("SetAddress4Offset")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS4_OFFSET");

                    b.Property<int>("SetAddress5")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS5");

                    b.Property<int>("SetAddress5Offset")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS5_OFFSET");

                    b.Property<int>("SetAddress6")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS6");

                    b.Property<int>("SetAddress6Offset")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS6_OFFSET");

                    b.Property<int>("SetAddress7")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS7");

                    b.Property<int>("SetAddress7Offset")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS7_OFFSET");

                    b.Property<int>("SetAddress8")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS8");

                    b.Property<int>("SetAddress8Offset")
                        .HasColumnType("int")
                        .HasColumnName("SET_ADDRESS8_OFFSET");

                    b.Property<int>("StID")
                        .HasColumnType("int")
                        .HasColumnName("ST_ID");

                    b.HasKey("Id");

                    b.ToTable("ship_hw_masterdata", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShipPagMasterdatum", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("HwDeviceReferenceId")
                        .HasColumnType("int")
                        .HasColumnName("HW_DEVICE_REFERENCE_ID");

                    b.Property<int>("ShipHwMasterdataid")
                        .HasColumnType("int")
                        .HasColumnName("SHIP_HW_MASTERDATAID");

                    b.HasKey("Id");

                    b.ToTable("ship_pag_masterdata", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShipReference", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("ReferenceId")
                        .HasColumnType("int")
                        .HasColumnName("REFERENCE_ID");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.HasKey("Id");

                    b.ToTable("ship_reference", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShipRef", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("Reference")
                        .HasColumnType("int")
                        .HasColumnName("REFERENCE");

                    b.Property<int>("ReferenceOffset")
                        .HasColumnType("int")
                        .HasColumnName("REFERENCE_OFFSET");

                    b.Property<int>("ReferenceType")
                        .HasColumnType("int")
                        .HasColumnName("REFERENCE_TYPE");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasColumnName("TYPE");

                    b.HasKey("Id");

                    b.ToTable("ship_ref", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SshAuthorizedKey", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("KEY");

                    b.HasKey("Id");

                    b.ToTable("ssh_authorized_key", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SyslogMessage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Application")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("APPLICATION");

                    b.Property<string>("Facility")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("FACILITY");

                    b.Property<string>("Hostname")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("HOSTNAME");

                    b.Property<bool>("Identity")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IDENTITY");

                    b.Property<int>("LanClientSettingid")
                        .HasColumnType("int")
                        .HasColumnName("LAN_CLIENT_SETTINGID");

                    b.Property<int>("Loglevel")
                        .HasColumnType("int")
                        .HasColumnName("LOGLEVEL");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("MESSAGE");

                    b.HasKey("Id");

                    b.ToTable("syslog_message", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SyslogReceiver", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Hostname")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("HOSTNAME");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("IP_ADDRESS");

                    b.Property<int>("Port")
                        .HasColumnType("int")
                        .HasColumnName("PORT");

                    b.HasKey("Id");

                    b.ToTable("syslog_receiver", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TrayIndex", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("Idx")
                        .HasColumnType("int")
                        .HasColumnName("IDX");

                    b.Property<int>("TrayId")
                        .HasColumnType("int")
                        .HasColumnName("TRAY_ID");

                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("ACTIVE");

                    b.Property<int>("BusAddress")
                        .HasColumnType("int")
                        .HasColumnName("BUS_ADDRESS");

                    b.Property<int?>("DepId")
                        .HasColumnType("int")
                        .HasColumnName("DEP_ID");

                    b.HasKey("Id", "Idx");

                    b.ToTable("tray_index", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerActionman", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("ActionGroupId")
                        .HasColumnType("int")
                        .HasColumnName("ACTION_GROUP_ID");

                    b.Property<int>("ActionId")
                        .HasColumnType("int")
                        .HasColumnName("ACTION_ID");

                    b.Property<int>("TriggerId")
                        .HasColumnType("int")
                        .HasColumnName("TRIGGER_ID");

                    b.HasKey("Id");

                    b.ToTable("trigger_actionman", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerDoor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE_TIME");

                    b.Property<int>("DoorId")
                        .HasColumnType("int")
                        .HasColumnName("DOOR_ID");

                    b.Property<string>("EventCodes")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("EVENT_CODES");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.PrimitiveCollection<int[]>("Roles")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("ScheduleId")
                        .HasColumnType("int")
                        .HasColumnName("SCHEDULE_ID");

                    b.HasKey("Id");

                    b.ToTable("trigger_door", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerEdi", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("Value")
                        .HasColumnType("int")
                        .HasColumnName("VALUE");

                    b.HasKey("Id");

                    b.ToTable("trigger_edi", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerEmail", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("ADDRESS");

                    b.HasKey("Id");

                    b.ToTable("trigger_email", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerPowermail", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE_TIME");

                    b.Property<int>("TestAlarmProtocol")
                        .HasColumnType("int")
                        .HasColumnName("TEST_ALARM_PROTOCOL");

                    b.PrimitiveCollection<int[]>("TriggerDiail")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TRIGGER_DIAIL");

                    b.HasKey("Id");

                    b.ToTable("trigger_powermail", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerSchedule", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("ScheduleId")
                        .HasColumnType("int")
                        .HasColumnName("SCHEDULE_ID");

                    b.HasKey("Id");

                    b.ToTable("trigger_schedule", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("USERNAME");

                    b.HasKey("Id");

                    b.ToTable("trigger_telegram", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerTest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("DATE_TIME");

                    b.Property<int>("TestAlarmProtocol")
                        .HasColumnType("int")
                        .HasColumnName("TEST_ALARM_PROTOCOL");

                    b.PrimitiveCollection<int[]>("TriggerDiail")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TRIGGER_DIAIL");

                    b.HasKey("Id");

                    b.ToTable("trigger_test", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerWebhook", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("HttpBody")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("HTTP_BODY");

                    b.Property<string>("HttpHeader")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("HTTP_HEADER");

                    b.Property<int>("HttpRequestType")
                        .HasColumnType("int")
                        .HasColumnName("HTTP_REQUEST_TYPE");

                    b.Property<bool>("Multiple")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("MULTIPLE");

                    b.Property<string>("RequestUrl")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("REQUEST_URL");

                    b.HasKey("Id");

                    b.ToTable("trigger_webhook", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UniqueGuidBhbb7DcbF9bB", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("GuidTimestampUnique")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("GUID_TIMESTAMP_UNIQUE");

                    b.HasKey("Id");

                    b.ToTable("unique_guid_bHbB7Dc4f9bB", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UniqueGuidCdd9B1eEacbB", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("TimestampUniqueGuid")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TIMESTAMP_UNIQUE_GUID");

                    b.HasKey("Id");

                    b.ToTable("unique_guid_cdD9B1EEacbB", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UniqueGuidDac9Dd94fBcd", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    b.Property<string>("OidGuidTimestampUnique")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("OID_GUID_TIMESTAMP_UNIQUE");

                    b.HasKey("Id");

                    b.ToTable("unique_guid_daC9dD94F9bCd", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UniqueGuidF75c58e9F064", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("GuidTimestampUnique")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("GUID_TIMESTAMP_UNIQUE");

                    b.HasKey("Id");

                    b.ToTable("unique_guid_F75C58e9F064", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("ID");

                    b.Property<DateTime?>("BlocksStart")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("BLOCKSSTART");

                    b.Property<int?>("BlocksTimeFrame")
                        .HasColumnType("int")
                        .HasColumnName("BLOCKSTIMEFRAME");

                    b.Property<DateTime?>("CredentialsUpdated")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("CREDENTIALSUPDATED");

                    b.Property<byte[]>("DayOfWeek")
                        .HasColumnType("longblob")
                        .HasColumnName("DAYOFWEEK");

                    b.Property<byte[]>("DayOfWeekExtended")
                        .HasColumnType("longblob")
                        .HasColumnName("DAYOFWEEKEXTENDED");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("DESCRIPTION");

                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("DISPLAYNAME");

                    b.Property<byte[]>("Flags")
                        .HasColumnType("longblob")
                        .HasColumnName("FLAGS");

                    b.Property<int?>("HelperFlags")
                        .HasColumnType("int")
                        .HasColumnName("HELPERFLAGS");

                    b.Property<string>("Language")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("LANGUAGE");

                    b.Property<DateTime?>("LastLogin")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("LASTLOGIN");

                    b.Property<string>("LastLoginIpAddress")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("LASTLOGON_IP_ADDRESS");

                    b.Property<string>("LoginName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("LOGINNAME");

                    b.Property<string>("MobilePhone")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("MOBILEPHONE");

                    b.Property<DateTime?>("Modified")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("MODIFIED");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.Property<string>("NavigationPermission")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAVIGATIONPERMISSION");

                    b.Property<string>("NotificationElement")
                        .HasColumnType("longtext")
                        .HasColumnName("NOTIFICATION_ELEMENT");

                    b.Property<bool>("NotificationEnabled")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("NOTIFICATIONENABLED");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("PASSWORD");

                    b.Property<int?>("PasswordPeriod")
                        .HasColumnType("int")
                        .HasColumnName("PASSWORDPERIOD");

                    b.Property<int?>("PasswordPeriodLeft")
                        .HasColumnType("int")
                        .HasColumnName("PASSWORDPERIODLEFT");

                    b.Property<byte[]>("PreferredChartType")
                        .IsRequired()
                        .HasColumnType("longblob")
                        .HasColumnName("PREFERRED_CHART_TYPE");

                    b.Property<string>("Private")
                        .HasColumnType("longtext")
                        .HasColumnName("PRIVATE");

                    b.Property<string>("Public")
                        .HasColumnType("longtext")
                        .HasColumnName("PUBLIC");

                    b.Property<DateTime?>("ResourceGroupContentTime")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("null")
                        .HasColumnName("RESOURCE_GROUP_CONTENT_TIME");

                    b.Property<DateTime?>("ResourceGroupTime")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("null")
                        .HasColumnName("RESOURCE_GROUP_TIME");

                    b.Property<int>("SecondaryLanguageIndex")
                        .HasColumnType("int")
                        .HasColumnName("SECONDARYLANGUAGEINDEX");

                    b.Property<bool>("Self")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("SELF");

                    b.Property<int?>("SendMailOn")
                        .HasColumnType("int")
                        .HasColumnName("SENDMAIL_ON");

                    b.Property<bool>("SimpleFloatingPanelMode")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("SIMPLE_FLOATING_PANEL_MODE");

                    b.Property<byte[]>("TempUnit")
                        .IsRequired()
                        .HasColumnType("longblob")
                        .HasColumnName("TEMPUNIT");

                    b.Property<int>("UserLevel")
                        .HasColumnType("int")
                        .HasColumnName("USERLEVEL");

                    b.HasKey("Id");

                    b.ToTable("user", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserCredential", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<bool>("BasicAuthentication")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("BASIC_AUTHENTICATION");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("PASSWORD");

                    b.Property<int>("PasswordExpires")
                        .HasColumnType("int")
                        .HasColumnName("PASSWORD_EXPIRES");

                    b.Property<int>("PasswordUpdated")
                        .HasColumnType("int")
                        .HasColumnName("PASSWORD_UPDATED");

                    b.Property<int>("UserId")
                        .HasColumnType("int")
                        .HasColumnName("USER_ID");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("USERNAME");

                    b.HasKey("Id");

                    b.ToTable("user_credential", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupCalUser", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("CalendarDataId")
                        .HasColumnType("int")
                        .HasColumnName("CALENDAR_DATA_ID");

                    b.Property<int>("GroupUserId")
                        .HasColumnType("int")
                        .HasColumnName("GROUP_USER_ID");

                    b.Property<int>("UserId")
                        .HasColumnType("int")
                        .HasColumnName("USER_ID");

                    b.HasKey("Id");

                    b.ToTable("user_group_cal_user", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupMobotix", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("GroupUserId")
                        .HasColumnType("int")
                        .HasColumnName("GROUP_USER_ID");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.Property<int>("UserId")
                        .HasColumnType("int")
                        .HasColumnName("USER_ID");

                    b.HasKey("Id");

                    b.ToTable("user_group_mobotix", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupTimeModelCombined", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("GroupUserId")
                        .HasColumnType("int")
                        .HasColumnName("GROUP_USER_ID");

                    b.Property<int>("Key")
                        .HasColumnType("int")
                        .HasColumnName("KEY");

                    b.Property<int>("UserGroupTimeModelFixId")
                        .HasColumnType("int")
                        .HasColumnName("USER_GROUP_TIME_MODEL_FIX_ID");

                    b.Property<int>("UserGroupTimeModelFixTimeId")
                        .HasColumnType("int")
                        .HasColumnName("USER_GROUP_TIME_MODEL_FIX_TIME_ID");

                    b.Property<int>("UserGroupTimeModelGroupId")
                        .HasColumnType("int")
                        .HasColumnName("USER_GROUP_TIME_MODEL_GROUP_ID");

                    b.Property<int>("UserGroupTimeModelGroupTimeId")
                        .HasColumnType("int")
                        .HasColumnName("USER_GROUP_TIME_MODEL_GROUP_TIME_ID");

                    b.Property<int>("UserGroupTimeModelShiftTime1Id")
                        .HasColumnType("int")
                        .HasColumnName("USER_GROUP_TIME_MODEL_SHIFT_TIME1_ID");

                    b.Property<int>("UserGroupTimeModelShiftTime2Id")
                        .HasColumnType("int")
                        .HasColumnName("USER_GROUP_TIME_MODEL_SHIFT_TIME2_ID");

                    b.Property<int>("UserGroupTimeModelShiftTime3Id")
                        .HasColumnType("int")
                        .HasColumnName("USER_GROUP_TIME_MODEL_SHIFT_TIME3_ID");

                    b.Property<int>("UserGroupTimeModelShiftTime4Id")
                        .HasColumnType("int")
                        .HasColumnName("USER_GROUP_TIME_MODEL_SHIFT_TIME4_ID");

                    b.HasKey("Id");

                    b.ToTable("user_group_time_model_combined", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupTimeModelFix", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<bool>("Closed")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("CLOSED");

                    b.PrimitiveCollection<int[]>("DayOfWeekHoliday")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("GroupUserId")
                        .HasColumnType("int")
                        .HasColumnName("GROUP_USER_ID");

                    b.Property<int>("TimeFrom")
                        .HasColumnType("int")
                        .HasColumnName("TIME_FROM");

                    b.Property<int>("TimeTo")
                        .HasColumnType("int")
                        .HasColumnName("TIME_TO");

                    b.HasKey("Id");

                    b.ToTable("user_group_time_model_fix", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupTimeModelGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("GroupUserId")
                        .HasColumnType("int")
                        .HasColumnName("GROUP_USER_ID");

                    b.Property<bool>("HolidayControl")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("HOLIDAY_CONTROL");

                    b.Property<DateTime?>("LastChange")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("LAST_CHANGE");

                    b.PrimitiveCollection<int[]>("ObservedHolidayFeasts")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SyncID")
                        .HasColumnType("longtext")
                        .HasColumnName("SYNC_ID");

                    b.HasKey("Id");

                    b.ToTable("user_group_time_model_group", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupTimeModelGroupTime", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<bool?>("Friday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("FRIDAY");

                    b.Property<int>("GroupUserId")
                        .HasColumnType("int")
                        .HasColumnName("GROUP_USER_ID");

                    b.Property<int>("GroupUserTimeModelGroupId")
                        .HasColumnType("int")
                        .HasColumnName("GROUP_USER_TIME_MODEL_GROUP_ID");

                    b.Property<int>("Key")
                        .HasColumnType("int")
                        .HasColumnName("KEY");

                    b.Property<bool?>("Monday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("MONDAY");

                    b.Property<int?>("Multiplier")
                        .HasColumnType("int")
                        .HasColumnName("MULTIPLIER");

                    b.Property<int?>("OffsetGroupUserTimeModelGroupId")
                        .HasColumnType("int")
                        .HasColumnName("OFFSET_GROUP_USER_TIME_MODEL_GROUP_ID");

                    b.Property<int?>("Priority")
                        .HasColumnType("int")
                        .HasColumnName("PRIORITY");

                    b.Property<bool?>("Saturday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("SATURDAY");

                    b.Property<bool?>("Sunday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("SUNDAY");

                    b.Property<bool?>("Thursday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("THURSDAY");

                    b.Property<string>("TimeStr")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TIME_STR");

                    b.Property<bool?>("Tuesday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("TUESDAY");

                    b.Property<bool?>("Wednesday")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("WEDNESDAY");

                    b.HasKey("Id");

                    b.ToTable("user_group_time_model_group_time", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupTimeModelGroupTimeDaytype", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("DaytypeId")
                        .HasColumnType("int")
                        .HasColumnName("DAYTYPE_ID");

                    b.Property<int>("HolidayId")
                        .HasColumnType("int")
                        .HasColumnName("HOLIDAY_ID");

                    b.Property<int>("UserGroupTimeModelGroupTimeId")
                        .HasColumnType("int")
                        .HasColumnName("USER_GROUP_TIME_MODEL_GROUP_TIME_ID");

                    b.HasKey("Id");

                    b.ToTable("user_group_time_model_group_time_daytype", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupTimeModelShiftTime", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("ExitTime")
                        .HasColumnType("int")
                        .HasColumnName("EXIT_TIME");

                    b.Property<int>("FlextimeBegin")
                        .HasColumnType("int")
                        .HasColumnName("FLEXTIME_BEGIN");

                    b.Property<int>("FlextimeEnd")
                        .HasColumnType("int")
                        .HasColumnName("FLEXTIME_END");

                    b.Property<int>("GroupUserId")
                        .HasColumnType("int")
                        .HasColumnName("GROUP_USER_ID");

                    b.Property<int>("Hyd1TimeFrom")
                        .HasColumnType("int")
                        .HasColumnName("HYD1_TIME_FROM");

                    b.Property<int>("Hyd1TimeTo")
                        .HasColumnType("int")
                        .HasColumnName("HYD1_TIME_TO");

                    b.Property<int>("Hyd2TimeFrom")
                        .HasColumnType("int")
                        .HasColumnName("HYD2_TIME_FROM");

                    b.Property<int>("Hyd2TimeTo")
                        .HasColumnType("int")
                        .HasColumnName("HYD2_TIME_TO");

                    b.Property<int>("Key")
                        .HasColumnType("int")
                        .HasColumnName("KEY");

                    b.HasKey("Id");

                    b.ToTable("user_group_time_model_shift_time", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserLock", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<bool>("IsSwitchedOff")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("IS_SWITCHED_OFF");

                    b.Property<int>("UserId")
                        .HasColumnType("int")
                        .HasColumnName("USER_ID");

                    b.Property<bool>("Valid")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("VALID");

                    b.HasKey("Id");

                    b.ToTable("user_lock", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserUsergroup", b =>
                {
                    b.Property<long>("User")
                        .HasColumnType("bigint")
                        .HasColumnName("USER");

                    b.PrimitiveCollection<long[]>("UserAbilities")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.PrimitiveCollection<long[]>("UserGroups")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("User");

                    b.ToTable("user_usergroup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Usergroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<bool>("AcsInvisibleConfig")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("ACS_INVISIBLE_CONFIG");

                    b.Property<bool>("AddCityWebUser")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("ADD_CITY_WEB_USER");

                    b.Property<bool>("AditPlugin")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("ADIT_PLUGIN");

                    b.Property<bool>("Alarm")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("ALARM");

                    b.Property<bool>("AppChangePassword")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("APP_CHANGE_PASSWORD");

                    b.Property<bool>("AppControl")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("APP_CONTROL");

                    b.Property<bool>("AppUnlock")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("APP_UNLOCK");

                    b.Property<long?>("AuthenticationShipId")
                        .HasColumnType("bigint")
                        .HasColumnName("AUTHENTICATION_SHIP_ID");

                    b.Property<bool>("BasicAuth")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("BASIC_AUTH");

                    b.Property<long?>("CameraShipId")
                        .HasColumnType("bigint")
                        .HasColumnName("CAMERA_SHIP_ID");

                    b.PrimitiveCollection<int[]>("CameraStates")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("Card")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("CARD");

                    b.Property<bool>("ChangeProfile")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("CHANGE_PROFILE");

                    b.Property<bool>("Chat")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("CHAT");

                    b.Property<byte[]>("Color")
                        .IsRequired()
                        .HasColumnType("longblob")
                        .HasColumnName("COLOR");

                    b.Property<bool>("Control")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("CONTROL");

                    b.Property<long?>("CreateByUserId")
                        .HasColumnType("bigint")
                        .HasColumnName("CREATE_BY_USER_ID");

                    b.Property<string>("CreateByUserName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("CREATE_BY_USER_NAME");

                    b.Property<byte>("DefaultDisplayType")
                        .HasColumnType("tinyint unsigned")
                        .HasColumnName("DEFAULT_DISPLAY_TYPE");

                    b.Property<bool>("Developer")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("DEVELOPER");

                    b.Property<bool>("DirectDoor")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("DIRECT_DOOR");

                    b.Property<bool>("EditList")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("EDIT_LIST");

                    b.Property<bool>("Email")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("EMAIL");

                    b.Property<string>("Img")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("IMG");

                    b.Property<bool>("Installer")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("INSTALLER");

                    b.Property<bool>("LockArming")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("LOCK_ARMING");

                    b.Property<bool>("LockDown")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("LOCK_DOWN");

                    b.Property<byte[]>("Login")
                        .IsRequired()
                        .HasColumnType("longblob")
                        .HasColumnName("LOGIN");

                    b.Property<bool>("Managment")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("MANAGMENT");

                    b.PrimitiveCollection<int[]>("MonitorCategories")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("Motion")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("MOTION");

                    b.Property<byte[]>("Name")
                        .IsRequired()
                        .HasColumnType("longblob")
                        .HasColumnName("NAME");

                    b.Property<bool>("NeedApp")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("NEED_APP");

                    b.Property<bool>("Privacy")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("PRIVACY");

                    b.Property<bool>("RemoveCityWebUser")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("REMOVE_CITY_WEB_USER");

                    b.Property<bool>("RestApiAccess")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("REST_API_ACCESS");

                    b.Property<bool>("RtmsEventsave")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("RTMS_EVENTSAVE");

                    b.PrimitiveCollection<int[]>("SaveStates")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("ScheduleChange")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("SCHEDULE_CHANGE");

                    b.Property<bool>("SemEnabled")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("SEM_ENABLED");

                    b.Property<bool>("Sms")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("SMS");

                    b.Property<long?>("SwitchViewShipId")
                        .HasColumnType("bigint")
                        .HasColumnName("SWITCH_VIEW_SHIP_ID");

                    b.Property<bool>("TimeConfig")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("TIME_CONFIG");

                    b.Property<bool>("TransmissionControl")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("TRANSMISSION_CONTROL");

                    b.Property<bool>("Trigger")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("TRIGGER");

                    b.Property<bool>("Type")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("TYPE");

                    b.Property<string>("UserContentShare")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("USER_CONTENT_SHARE");

                    b.Property<string>("UserSID")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("USER_SID");

                    b.Property<bool>("WebNotify")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("WEB_NOTIFY");

                    b.HasKey("Id");

                    b.ToTable("usergroup", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
