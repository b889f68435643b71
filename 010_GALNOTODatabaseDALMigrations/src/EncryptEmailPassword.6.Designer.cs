using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    partial class EncryptEmailPassword
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.6")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("Youvi.Database.DAL.Azure.Authentication", b =>
                {
                    b.Property<string>("AuthId")
                        .HasColumnType("text")
                        .HasColumnName("authId");

                    b.Property<DateTime>("ExpiryDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("expiryDate");

                    b.HasKey("AuthId");

                    b.ToTable("authentication", (string)null);
                });

            modelBuilder.Entity("Youvi.Database.DAL.Azure.Customer", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<string>("CustomerName")
                        .HasColumnType("text")
                        .HasColumnName("customerName");

                    b.Property<uint?>("MessageBusId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("messageBusId");

                    b.Property<uint?>("OpenRemoteAccessId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("openRemoteAccessId");

                    b.HasKey("Id");

                    b.HasIndex("MessageBusId");

                    b.HasIndex("OpenRemoteAccessId");

                    b.ToTable("customer", (string)null);
                });

            modelBuilder.Entity("Youvi.Database.DAL.Azure.MessageBus", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<string>("Description")
                        .HasColumnType("text")
                        .HasColumnName("description");

                    b.Property<string>("Host")
                        .HasColumnType("text")
                        .HasColumnName("host");

                    b.Property<string>("Name")
                        .HasColumnType("text")
                        .HasColumnName("name");

                    b.Property<int>("Port")
                        .HasColumnType("int")
                        .HasColumnName("port");

                    b.HasKey("Id");

                    b.ToTable("messageBus", (string)null);
                });

            modelBuilder.Entity("Youvi.Database.DAL.Azure.OpenRemoteAccess", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<string>("Host")
                        .HasColumnType("text")
                        .HasColumnName("host");

                    b.Property<string>("Name")
                        .HasColumnType("text")
                        .HasColumnName("name");

                    b.Property<int>("Port")
                        .HasColumnType("int")
                        .HasColumnName("port");

                    b.Property<int>("Security")
                        .HasColumnType("int")
                        .HasColumnName("security");

                    b.HasKey("Id");

                    b.ToTable("openRemoteAccess", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSettingCategory", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<string>("Name")
                        .HasColumnType("text")
                        .HasColumnName("name");

                    b.HasKey("Id");

                    b.ToTable("alarmSettingCategory", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSettingDevice", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint?>("AlarmSettingCategoryId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("alarmSettingCategoryID");

                    b.Property<uint?>("IodeviceId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("iodeviceID");

                    b.HasKey("Id");

                    b.HasIndex("AlarmSettingCategoryId");

                    b.HasIndex("IodeviceId");

                    b.ToTable("alarmSettingDevice", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSettingItem", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint?>("AlarmSettingCategoryId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("alarmSettingCategoryID");

                    b.Property<bool>("Checked")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("checked");

                    b.Property<string>("Name")
                        .HasColumnType("text")
                        .HasColumnName("name");

                    b.Property<string>("ObjectRange")
                        .HasColumnType("text")
                        .HasColumnName("objectRange");

                    b.HasKey("Id");

                    b.HasIndex("AlarmSettingCategoryId");

                    b.ToTable("alarmSettingItem", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint?>("AlarmSettingItemId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("alarmSettingItemID");

                    b.Property<int?>("DefaultValue")
                        .HasColumnType("int")
                        .HasColumnName("defaultValue");

                    b.Property<uint?>("DeviceValueChangedId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("deviceValueChangedID");

                    b.Property<string>("GroupObject")
                        .HasColumnType("text")
                        .HasColumnName("groupObject");

                    b.Property<uint?>("GroupObjectId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("groupObjectID");

                    b.Property<int?>("MaxValue")
                        .HasColumnType("int")
                        .HasColumnName("maxValue");

                    b.Property<int?>("MinValue")
                        .HasColumnType("int")
                        .HasColumnName("minValue");

                    b.Property<string>("Value")
                        .HasColumnType("text")
                        .HasColumnName("value");

                    b.HasKey("Id");

                    b.HasIndex("AlarmSettingItemId");

                    b.HasIndex("DeviceValueChangedId");

                    b.ToTable("deviceValueChanges", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeValueMap", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint?>("DeviceValueChangeId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("deviceValueChangeID");

                    b.Property<string>("Value")
                        .HasColumnType("text")
                        .HasColumnName("value");

                    b.Property<uint?>("ValueMapId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("valueMapID");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueChangeId");

                    b.HasIndex("ValueMapId");

                    b.ToTable("deviceValueChangeMaps", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupObject", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("hasError");

                    b.Property<uint>("IODeviceId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("iodeviceID");

                    b.Property<string>("Item")
                        .HasColumnType("text")
                        .HasColumnName("item");

                    b.Property<uint?>("PreviousGroupObjectId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("previousGroupObjectId");

                    b.Property<string>("Topic")
                        .HasColumnType("text")
                        .HasColumnName("topic");

                    b.Property<uint>("Uid")
                        .HasColumnType("int unsigned")
                        .HasColumnName("uid");

                    b.Property<string>("Value")
                        .HasColumnType("text")
                        .HasColumnName("value");

                    b.HasKey("Id");

                    b.HasIndex("IODeviceId");

                    b.HasIndex("PreviousGroupObjectId");

                    b.ToTable("groupObject", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupObjectArchive", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint>("IODeviceId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Update_Date")
                        .HasColumnType("text")
                        .HasColumnName("DateUpdated");

                    b.Property<string>("Value")
                        .HasColumnType("text")
                        .HasColumnName("value");

                    b.Property<uint?>("groupObjectId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("item")
                        .HasColumnType("text")
                        .HasColumnName("item");

                    b.HasKey("Id");

                    b.HasIndex("IODeviceId");

                    b.HasIndex("groupObjectId");

                    b.ToTable("groupObjectArchive", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IODevice", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint?>("AlarmSettingDeviceId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("alarmSettingDeviceID");

                    b.Property<string>("Battery")
                        .HasColumnType("text")
                        .HasColumnName("battery");

                    b.Property<uint?>("BuildingId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("buildingID");

                    b.Property<string>("Connection")
                        .HasColumnType("text")
                        .HasColumnName("connection");

                    b.Property<string>("ConnectionState")
                        .HasColumnType("text")
                        .HasColumnName("connectionState");

                    b.Property<uint>("DeviceTypeId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("deviceTypeID");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("hasError");

                    b.Property<bool>("IsConnected")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isConnected");

                    b.Property<bool>("IsWritable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isWritable");

                    b.Property<uint?>("LocationId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("locationID");

                    b.Property<string>("LogItem")
                        .HasColumnType("text")
                        .HasColumnName("logItem");

                    b.Property<string>("MacAddress")
                        .HasColumnType("text")
                        .HasColumnName("macAddress");

                    b.Property<string>("Name")
                        .HasColumnType("text")
                        .HasColumnName("name");

                    b.Property<string>("Reachable")
                        .HasColumnType("text")
                        .HasColumnName("reachable");

                    b.Property<string>("Session")
                        .HasColumnType("text")
                        .HasColumnName("session");

                    b.Property<string>("Sid")
                        .HasColumnType("text")
                        .HasColumnName("sid");

                    b.Property<string>("Signal")
                        .HasColumnType("text")
                        .HasColumnName("signal");

                    b.Property<uint>("SourceId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("sourceID");

                    b.Property<string>("SyncState")
                        .HasColumnType("text")
                        .HasColumnName("syncState");

                    b.Property<string>("Temperature")
                        .HasColumnType("text")
                        .HasColumnName("temperature");

                    b.Property<string>("Uid")
                        .HasColumnType("text")
                        .HasColumnName("uid");

                    b.Property<string>("UnreachCause")
                        .HasColumnType("text")
                        .HasColumnName("unreachCause");

                    b.HasKey("Id");

                    b.HasIndex("AlarmSettingDeviceId");

                    b.HasIndex("BuildingId");

                    b.HasIndex("DeviceTypeId");

                    b.HasIndex("LocationId");

                    b.HasIndex("SourceId");

                    b.ToTable("iodevice", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOHub", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint?>("AlarmSettingDeviceID")
                        .HasColumnType("int unsigned")
                        .HasColumnName("alarmSettingDeviceID");

                    b.Property<uint?>("BuildingID")
                        .HasColumnType("int unsigned")
                        .HasColumnName("buildingID");

                    b.Property<string>("Devices")
                        .HasColumnType("text")
                        .HasColumnName("devices");

                    b.Property<uint>("DeviceTypeID")
                        .HasColumnType("int unsigned")
                        .HasColumnName("deviceTypeID");

                    b.Property<bool>("IsConnected")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isConnected");

                    b.Property<uint?>("LocationID")
                        .HasColumnType("int unsigned")
                        .HasColumnName("locationID");

                    b.Property<string>("MacAddress")
                        .HasColumnType("text")
                        .HasColumnName("macAddress");

                    b.Property<string>("Name")
                        .HasColumnType("text")
                        .HasColumnName("name");

                    b.Property<string>("Platform")
                        .HasColumnType("text")
                        .HasColumnName("platform");

                    b.Property<string>("SID")
                        .HasColumnType("text")
                        .HasColumnName("site");

                    b.Property<uint>("SourceID")
                        .HasColumnType("int unsigned")
                        .HasColumnName("sourceID");

                    b.Property<string>("Uid")
                        .HasColumnType("text")
                        .HasColumnName("uid");

                    b.HasKey("Id");

                    b.HasIndex("AlarmSettingDeviceID");

                    b.HasIndex("BuildingID");

                    b.HasIndex("DeviceTypeID");

                    b.HasIndex("LocationID");

                    b.HasIndex("SourceID");

                    b.ToTable("iohub", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint>("DateFormatId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("dateFormatID");

                    b.Property<string>("DateTimeFormat")
                        .HasColumnType("text")
                        .HasColumnName("dateTimeFormat");

                    b.Property<uint>("DecimalSeparatorId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("decimalSeparatorID");

                    b.Property<string>("DecmialSeparator")
                        .HasColumnType("text")
                        .HasColumnName("decmialSeparator");

                    b.Property<string>("Language1")
                        .HasColumnType("text")
                        .HasColumnName("language");

                    b.HasKey("Id");

                    b.HasIndex("DateFormatId");

                    b.HasIndex("DecimalSeparatorId");

                    b.ToTable("language", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationSetup", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint?>("BuildingId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("buildingID");

                    b.Property<uint?>("CategorieId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("categorieID");

                    b.Property<string>("IconType")
                        .HasColumnType("text")
                        .HasColumnName("iconType");

                    b.Property<uint?>("LocationId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("locationID");

                    b.Property<string>("Name")
                        .HasColumnType("text")
                        .HasColumnName("name");

                    b.Property<uint?>("ScenarioId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("scenarioID");

                    b.HasKey("Id");

                    b.HasIndex("BuildingId");

                    b.HasIndex("CategorieId");

                    b.HasIndex("LocationId");

                    b.HasIndex("ScenarioId");

                    b.ToTable("locationSetup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogLevel", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<string>("Severity")
                        .HasColumnType("text")
                        .HasColumnName("severity");

                    b.HasKey("Id");

                    b.ToTable("logLevel", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogSetting", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<string>("Automatic")
                        .HasColumnType("text")
                        .HasColumnName("automatic");

                    b.Property<bool>("Enable")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("enable");

                    b.Property<int>("MaximumRows")
                        .HasColumnType("int")
                        .HasColumnName("maximumRows");

                    b.HasKey("Id");

                    b.ToTable("logSetting", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<string>("DateFormat")
                        .HasColumnType("text")
                        .HasColumnName("dateFormat");

                    b.Property<string>("DecimalSeparator")
                        .HasColumnType("text")
                        .HasColumnName("decimalSeparator");

                    b.Property<string>("DisplayName")
                        .HasColumnType("text")
                        .HasColumnName("displayName");

                    b.Property<string>("DurationFormat")
                        .HasColumnType("text")
                        .HasColumnName("durationFormat");

                    b.Property<uint?>("GroupId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("groupID");

                    b.Property<string>("GroupList")
                        .HasColumnType("text")
                        .HasColumnName("groupList");

                    b.Property<string>("GroupName")
                        .HasColumnType("text")
                        .HasColumnName("groupName");

                    b.Property<string>("Language")
                        .HasColumnType("text")
                        .HasColumnName("language");

                    b.Property<DateTime?>("LastLoginDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("lastLoginDate");

                    b.Property<string>("LastLoginMachine")
                        .HasColumnType("text")
                        .HasColumnName("lastLoginMachine");

                    b.Property<uint?>("LastLoginMacine")
                        .HasColumnType("int unsigned")
                        .HasColumnName("lastLoginMacine");

                    b.Property<string>("Notifications")
                        .HasColumnType("text")
                        .HasColumnName("notifications");

                    b.Property<string>("Password")
                        .HasColumnType("text")
                        .HasColumnName("password");

                    b.Property<string>("PasswordHistory")
                        .HasColumnType("text")
                        .HasColumnName("passwordHistory");

                    b.Property<int>("Permissions")
                        .HasColumnType("int")
                        .HasColumnName("permissions");

                    b.Property<DateTime?>("PreviousLoginDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("previousLoginDate");

                    b.Property<string>("PreviousLoginMachine")
                        .HasColumnType("text")
                        .HasColumnName("previousLoginMachine");

                    b.Property<uint?>("PreviousLoginMachineId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("previousLoginMachineId");

                    b.Property<string>("ShiroLoginCount")
                        .HasColumnType("text")
                        .HasColumnName("shiro.loginCount");

                    b.Property<string>("Theme")
                        .HasColumnType("text")
                        .HasColumnName("theme");

                    b.Property<string>("UserId")
                        .HasColumnType("text")
                        .HasColumnName("userId");

                    b.Property<bool>("UserLocked")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("userLocked");

                    b.HasKey("Id");

                    b.ToTable("user", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserDevice", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<string>("Action")
                        .HasColumnType("text")
                        .HasColumnName("action");

                    b.Property<DateTime>("ActionTime")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("actionTime");

                    b.Property<uint>("GroupObjectId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("groupObjectID");

                    b.Property<uint>("IODeviceId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("ioDeviceID");

                    b.Property<uint>("UserId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("userID");

                    b.HasKey("Id");

                    b.HasIndex("GroupObjectId");

                    b.HasIndex("IODeviceId");

                    b.HasIndex("UserId");

                    b.ToTable("userDevice", (string)null);
                });

            modelBuilder.Entity("you_todo", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint>("CreatedBy")
                        .HasColumnType("int unsigned")
                        .HasColumnName("createdBy");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("createdDate");

                    b.Property<string>("Due")
                        .HasColumnType("text")
                        .HasColumnName("due");

                    b.Property<uint?>("GroupId")
                        .IsRequired()
                        .HasColumnType("int unsigned")
                        .HasColumnName("groupId");

                    b.Property<bool>("Issue")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("issue");

                    b.Property<string>("Text")
                        .HasColumnType("text")
                        .HasColumnName("text");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("title");

                    b.Property<uint>("UserId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("userId");

                    b.HasKey("Id");

                    b.HasIndex("GroupId");

                    b.HasIndex("UserId");

                    b.ToTable("you_todo", (string)null);
                });

            modelBuilder.Entity("you_todogroup", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<string>("Color")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("color");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("name");

                    b.HasKey("Id");

                    b.ToTable("you_todogroup", (string)null);
                });

            modelBuilder.Entity("you_todoitems", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasColumnName("id");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<uint>("Id"));

                    b.Property<uint>("CreatedBy")
                        .HasColumnType("int unsigned")
                        .HasColumnName("createdBy");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("createdDate");

                    b.Property<bool>("Done")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("done");

                    b.Property<string>("Due")
                        .HasColumnType("text")
                        .HasColumnName("due");

                    b.Property<bool>("IsBez")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("isBez");

                    b.Property<bool>("Issue")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("issue");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("text");

                    b.Property<uint>("ToDoId")
                        .HasColumnType("int unsigned")
                        .HasColumnName("toDoId");

                    b.HasKey("Id");

                    b.HasIndex("ToDoId");

                    b.ToTable("you_todoitems", (string)null);
                });

            modelBuilder.Entity("Youvi.Database.DAL.Azure.Customer", b =>
                {
                    b.HasOne("Youvi.Database.DAL.Azure.MessageBus", "MessageBus")
                        .WithMany("Customers")
                        .HasForeignKey("MessageBusId");

                    b.HasOne("Youvi.Database.DAL.Azure.OpenRemoteAccess", "OpenRemoteAccess")
                        .WithMany("Customers")
                        .HasForeignKey("OpenRemoteAccessId");

                    b.Navigation("MessageBus");

                    b.Navigation("OpenRemoteAccess");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSettingDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmSettingCategory", "AlarmSettingCategory")
                        .WithMany("AlarmSettingDevices")
                        .HasForeignKey("AlarmSettingCategoryId");

                    b.HasOne("YOUVI.Database.DAL.Models.IODevice", "IODevice")
                        .WithMany()
                        .HasForeignKey("IodeviceId");

                    b.Navigation("AlarmSettingCategory");

                    b.Navigation("IODevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSettingItem", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmSettingCategory", "AlarmSettingCategory")
                        .WithMany("AlarmSettingItems")
                        .HasForeignKey("AlarmSettingCategoryId");

                    b.Navigation("AlarmSettingCategory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmSettingItem", "AlarmSettingItem")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("AlarmSettingItemId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", null)
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DeviceValueChangedId");

                    b.Navigation("AlarmSettingItem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeValueMap", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany("ValueMaps")
                        .HasForeignKey("DeviceValueChangeId");

                    b.HasOne("YOUVI.Database.DAL.Models.ValueMap", "ValueMap")
                        .WithMany()
                        .HasForeignKey("ValueMapId");

                    b.Navigation("DeviceValueChange");

                    b.Navigation("ValueMap");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupObject", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IODevice", "IODevice")
                        .WithMany("GroupObjects")
                        .HasForeignKey("IODeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.GroupObject", "PreviousGroupObject")
                        .WithMany()
                        .HasForeignKey("PreviousGroupObjectId");

                    b.Navigation("IODevice");

                    b.Navigation("PreviousGroupObject");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupObjectArchive", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IODevice", "IODevice")
                        .WithMany()
                        .HasForeignKey("IODeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.GroupObject", "Group object")
                        .WithMany("ArchivedValues")
                        .HasForeignKey("groupObjectId");

                    b.Navigation("Group object");

                    b.Navigation("IODevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IODevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmSettingDevice", "AlarmSettingDevice")
                        .WithMany("IODevices")
                        .HasForeignKey("AlarmSettingDeviceId");

                    b.HasOne("YOUVI.Database.DAL.Models.Building", "Building")
                        .WithMany("IoDevices")
                        .HasForeignKey("BuildingId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany()
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany("IODevices")
                        .HasForeignKey("LocationId");

                    b.HasOne("YOUVI.Database.DAL.Models.TelegramSource", "Source")
                        .WithMany()
                        .HasForeignKey("SourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AlarmSettingDevice");

                    b.Navigation("Building");

                    b.Navigation("DeviceType");

                    b.Navigation("Location");

                    b.Navigation("Source");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IOHub", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AlarmSettingDevice", "AlarmSettingDevice")
                        .WithMany("IOHubs")
                        .HasForeignKey("AlarmSettingDeviceID");

                    b.HasOne("YOUVI.Database.DAL.Models.Building", "Building")
                        .WithMany("IOHubs")
                        .HasForeignKey("BuildingID");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("IOHubs")
                        .HasForeignKey("DeviceTypeID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany("IOHubs")
                        .HasForeignKey("LocationID");

                    b.HasOne("YOUVI.Database.DAL.Models.TelegramSource", "Source")
                        .WithMany("IOHubs")
                        .HasForeignKey("SourceID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AlarmSettingDevice");

                    b.Navigation("Building");

                    b.Navigation("DeviceType");

                    b.Navigation("Location");

                    b.Navigation("Source");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DateFormat", "DateFormat")
                        .WithMany()
                        .HasForeignKey("DateFormatId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DecimalSeparator", "DecimalSeparator")
                        .WithMany()
                        .HasForeignKey("DecimalSeparatorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DateFormat");

                    b.Navigation("DecimalSeparator");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Building", "Building")
                        .WithMany("LocationSetups")
                        .HasForeignKey("BuildingId");

                    b.HasOne("YOUVI.Database.DAL.Models.LocationCategory", "LocationCategory")
                        .WithMany("LocationSetups")
                        .HasForeignKey("CategorieId");

                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany("LocationSetups")
                        .HasForeignKey("LocationId");

                    b.HasOne("YOUVI.Database.DAL.Models.ScenarioSetup", "ScenarioSetup")
                        .WithMany("LocationSetups")
                        .HasForeignKey("ScenarioId");

                    b.Navigation("Building");

                    b.Navigation("Location");

                    b.Navigation("LocationCategory");

                    b.Navigation("ScenarioSetup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupObject", "GroupObject")
                        .WithMany("UserDevices")
                        .HasForeignKey("GroupObjectId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.IODevice", null)
                        .WithMany("UserDevices")
                        .HasForeignKey("IODeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("UserDevices")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GroupObject");

                    b.Navigation("User");
                });

            modelBuilder.Entity("you_todo", b =>
                {
                    b.HasOne("you_todogroup", "Group")
                        .WithMany()
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Group");

                    b.Navigation("User");
                });

            modelBuilder.Entity("you_todoitems", b =>
                {
                    b.HasOne("you_todo", "Todo")
                        .WithMany("ToDoItems")
                        .HasForeignKey("ToDoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Todo");
                });

            modelBuilder.Entity("Youvi.Database.DAL.Azure.MessageBus", b =>
                {
                    b.Navigation("Customers");
                });

            modelBuilder.Entity("Youvi.Database.DAL.Azure.OpenRemoteAccess", b =>
                {
                    b.Navigation("Customers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSettingCategory", b =>
                {
                    b.Navigation("AlarmSettingDevices");

                    b.Navigation("AlarmSettingItems");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSettingDevice", b =>
                {
                    b.Navigation("IODevices");

                    b.Navigation("IOHubs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmSettingItem", b =>
                {
                    b.Navigation("DeviceValueChanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Building", b =>
                {
                    b.Navigation("IoDevices");

                    b.Navigation("IOHubs");

                    b.Navigation("LocationSetups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Navigation("IOHubs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Navigation("DeviceValueChanges");

                    b.Navigation("ValueMaps");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupObject", b =>
                {
                    b.Navigation("ArchivedValues");

                    b.Navigation("UserDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IODevice", b =>
                {
                    b.Navigation("GroupObjects");

                    b.Navigation("UserDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Location", b =>
                {
                    b.Navigation("IODevices");

                    b.Navigation("IOHubs");

                    b.Navigation("LocationSetups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationCategory", b =>
                {
                    b.Navigation("LocationSetups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScenarioSetup", b =>
                {
                    b.Navigation("LocationSetups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramSource", b =>
                {
                    b.Navigation("IOHubs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Navigation("UserDevices");
                });

            modelBuilder.Entity("you_todo", b =>
                {
                    b.Navigation("ToDoItems");
                });
#pragma warning restore 612, 618
        }
    }
}
