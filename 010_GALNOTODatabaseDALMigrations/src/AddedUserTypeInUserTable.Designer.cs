#pragma warning disable 1591

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedUserTypeInUserTable : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            
            #pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BroadcastMessageDatum", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("broadcastmessagedata", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong?>("CreatedBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime?>("DeletedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong?>("DeletedBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("DeviceName")
                        .HasMaxLength(194)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DeviceSerialNumber")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<int>("DeviceVendorId")
                        .HasColumnType("int");

                    b.Property<bool?>("IsDeviceInRegistrationMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsDiscovered")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsTelegramGatewayDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("Latitude")
                        .HasColumnType("double");

                    b.Property<double?>("Longitude")
                        .HasColumnType("double");

                    b.Property<ulong?>("ModifiedBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("ModifiedDate")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("TelegramDeviceAddress")
                        .HasColumnType("int");

                    b.Property<string>("TelegramEncryptionKey")
                        .HasMaxLength(194)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("TelegramFirmware")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<int>("TelegramGatewayDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("TelegramName")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<int>("TelegramPeriodBase")
                        .HasColumnType("int");

                    b.Property<int>("TelegramVendorId")
                        .HasColumnType("int");

                    b.Property<TimeSpan?>("UpdatedAt")
                        .HasColumnType("time(6)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceVendorId");

                    b.HasIndex("TelegramGatewayDeviceId");

                    b.HasIndex("TelegramVendorId");

                    b.ToTable("device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProperty", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong?>("CreatedBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("DefaultValue")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("IpsoDoKey")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("MaxValue")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("MinValue")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<ulong?>("ModifiedBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("ModifiedDate")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Options")
                        .HasMaxLength(179)
                        .HasColumnType("longtext");

                    b.Property<TimeSpan?>("UpdatedAt")
                        .HasColumnType("time(6)");

                    b.HasKey("Id");

                    b.HasIndex("CreatedBy");

                    b.HasIndex("ModifiedBy");

                    b.ToTable("deviceproperty", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CommofedToClientAt")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("DevicePropertyId")
                        .HasColumnType("int");

                    b.Property<bool?>("IsValueCommoditedToClient")
                        .HasColumnName("IsValueCommoditedToClient")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("LastValueChanged")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("OldValue")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<bool?>("UpdateNextTime")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Value")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.HasKey("DeviceId", "DevicePropertyId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DevicePropertyId");

                    b.ToTable("devicevaluechange", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Error", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<bool?>("IsFreeToRemove")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("IsFreeToRemoveAt")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong?>("IsFreeToRemoveBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime?>("IsRemovedOnClientSide")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Priority")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<int>("Source")
                        .HasColumnType("int");

                    b.Property<string>("Timestamp")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("Tooltip")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("IsFreeToRemoveBy");

                    b.ToTable("error", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorAcknowledge", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DateTime")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<int>("ErrorId")
                        .HasColumnType("int");

                    b.Property<bool?>("IsAcknowledged")
                        .HasColumnType("tinyint(1)");

                    b.Property<ulong?>("IsAcknowledgedBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime?>("IsAcknowledgedOnClientSide")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong?>("IsAcknowledgedOnClientSideBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool?>("IsFreeToRemove")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("IsFreeToRemoveAt")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong?>("IsFreeToRemoveBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime?>("IsRemovedOnClientSide")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ErrorId");

                    b.HasIndex("UserId");

                    b.ToTable("erroracknowledge", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorNotificationRead", b =>
                {
                    b.Property<int>("ErrorId")
                        .HasColumnType("int");

                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.HasKey("ErrorId", "UserId");

                    b.HasIndex("ErrorId");

                    b.HasIndex("UserId");

                    b.ToTable("errornotificationread", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FsDatastore", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("MeasurementDateTimeUtc")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("PeriodCounter")
                        .HasColumnType("int");

                    b.Property<string>("TelegramName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Value")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("MeasurementDateTimeUtc");

                    b.HasIndex("TelegramName", "MeasurementDateTimeUtc");

                    b.ToTable("fs_datastore", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FsMinuteAverageValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool?>("AggregationFinished")
                        .HasColumnType("tinyint(1)");

                    b.Property<double>("AvgValue")
                        .HasColumnType("double");

                    b.Property<DateTime>("CreatedAtDateTimeUtc")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("CreatedByUserId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DeletedAtDateTimeUtc")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("DeletedByUserId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceVendorId")
                        .HasColumnType("int");

                    b.Property<int>("DevicevaluechangeDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DevicevaluechangeDevicepropertyId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Minute")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("ModifiedAtDateTimeUtc")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("NumberOfValuesInTheAverageValue")
                        .HasColumnType("int");

                    b.Property<int?>("ShlProjectDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("ShlProjectId")
                        .HasColumnType("int");

                    b.Property<int?>("UpdatedByUserId")
                        .HasColumnType("int");

                    b.Property<int>("UserGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("CreatedByUserId");

                    b.HasIndex("DeletedByUserId");

                    b.HasIndex("DeviceVendorId");

                    b.HasIndex("DevicevaluechangeDeviceId", "DevicevaluechangeDevicepropertyId");

                    b.HasIndex("ShlProjectDeviceId");

                    b.HasIndex("ShlProjectId");

                    b.HasIndex("UpdatedByUserId");

                    b.HasIndex("UserGroupId");

                    b.ToTable("fsminuteaveragevalue", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FsMinuteTotalCounterValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool?>("AggregationFinished")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("CreatedAtDateTimeUtc")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("CreatedByUserId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DeletedAtDateTimeUtc")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("DeletedByUserId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceVendorId")
                        .HasColumnType("int");

                    b.Property<int>("DevicevaluechangeDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DevicevaluechangeDevicepropertyId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Minute")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("ModifiedAtDateTimeUtc")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("NumberOfValuesInTheTotalCounterValue")
                        .HasColumnType("int");

                    b.Property<int?>("ShlProjectDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("ShlProjectId")
                        .HasColumnType("int");

                    b.Property<int?>("UpdatedByUserId")
                        .HasColumnType("int");

                    b.Property<int>("UserGroupId")
                        .HasColumnType("int");

                    b.Property<double>("ValueSum")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasIndex("CreatedByUserId");

                    b.HasIndex("DeletedByUserId");

                    b.HasIndex("DeviceVendorId");

                    b.HasIndex("DevicevaluechangeDeviceId", "DevicevaluechangeDevicepropertyId");

                    b.HasIndex("ShlProjectDeviceId");

                    b.HasIndex("ShlProjectId");

                    b.HasIndex("UpdatedByUserId");

                    b.HasIndex("UserGroupId");

                    b.ToTable("fsminutetotalcountervalue", (string)null);
                });

            modelBuilder.Entity("YouviNotification.YOUVI.Database.DAL.Models.Notification", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("CreatedBy")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<int>("UserGroupId")
                        .HasColumnType("int");

                    b.Property<string>("Version")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("notification", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OperationModeValue", b =>
                {
                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DevicePropertyId")
                        .HasColumnType("int");

                    b.Property<string>("NameOne")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("NameTwo")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("NameZero")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.HasKey("DeviceId", "DevicePropertyId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DevicePropertyId");

                    b.ToTable("operationmodevalue", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegramDatum", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Cemi")
                        .HasMaxLength(158)
                        .HasColumnType("longtext");

                    b.Property<string>("Data")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(200)");

                    b.Property<byte>("DataLength")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Date")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("HostProtocolCode")
                        .HasColumnType("longtext");

                    b.Property<string>("MessageDescription")
                        .HasColumnType("longtext");

                    b.Property<int>("MessageSegment")
                        .HasColumnType("int");

                    b.Property<short>("MessageType")
                        .HasColumnType("smallint");

                    b.Property<byte>("ObjectIndex")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("PayloadLength")
                        .HasColumnType("int");

                    b.Property<int>("PropertyId")
                        .HasColumnType("int");

                    b.Property<string>("ServiceDescription")
                        .HasColumnType("longtext");

                    b.Property<string>("ServiceMode")
                        .HasColumnType("longtext");

                    b.Property<string>("Source")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("Time")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("periodicdatetimetelegramdata", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PermissionEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("CanDelete")
                        .HasColumnType("int");

                    b.Property<int>("CanRead")
                        .HasColumnType("int");

                    b.Property<int>("CanWrite")
                        .HasColumnType("int");

                    b.Property<int>("PermissionGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("PermissionGroupId");

                    b.ToTable("permissionentry", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PermissionGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("Hidden")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(200)");

                    b.HasKey("Id");

                    b.ToTable("permissiongroup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlProject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong?>("CreatedBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime?>("CreatedDate")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<ulong?>("ModifiedBy")
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("Projectname")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(200)");

                    b.Property<int?>("UserUserGroupId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("CreatedBy");

                    b.HasIndex("ModifiedBy");

                    b.HasIndex("UserUserGroupId");

                    b.ToTable("shlproject", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("ActiveDirecoryCreated")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ActiveDirecoryCreatedString")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("ActiveDirectoryGUID")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("ActiveDirectoryGUIDString")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("ActiveDirectorySID")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("ActiveDirectorySIDString")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("ActiveDirectoryUid")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("ADObjectGUID")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("ADUniqueID")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("Displayname")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<byte[]>("Emailprofile")
                        .HasColumnType("longblob");

                    b.Property<int>("IdentityType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("InternalDBEntryCreationDateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Language")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<DateTime>("LastLoggedInDateTimeUtc")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("LastLoggedInString")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("Userlocalpath")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("Userprincipalname")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<int>("UserType")
                        .HasColumnType("int");

                    b.Property<string>("UserUid")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("Usrcountry")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("user", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong?>("CreatedByUserId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Description")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("GroupName")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<string>("ModifiedDate")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<ulong?>("ModifiedUserId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("UserGroupUserAdminId")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("UserGroupUserAdminId");

                    b.ToTable("usergroup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserHasDashboard", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DashboardUid")
                        .HasMaxLength(177)
                        .HasColumnType("longtext");

                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("userhasdashboard", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualisationEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("PermissionEntryId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("PermissionEntryId");

                    b.ToTable("visualisationentry", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProperty", "DeviceVendor")
                        .WithMany("DeviceDeviceVendors")
                        .HasForeignKey("DeviceVendorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "TelegramGatewayDevice")
                        .WithMany("InverseTelegramGatewayDevice")
                        .HasForeignKey("TelegramGatewayDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProperty", "TelegramVendor")
                        .WithMany("DeviceTelegramVendors")
                        .HasForeignKey("TelegramVendorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceVendor");

                    b.Navigation("TelegramGatewayDevice");

                    b.Navigation("TelegramVendor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProperty", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.User", "CreatedByNavigation")
                        .WithMany()
                        .HasForeignKey("CreatedBy");

                    b.HasOne("YOUVI.Database.DAL.Models.User", "ModifiedByNavigation")
                        .WithMany()
                        .HasForeignKey("ModifiedBy");

                    b.Navigation("CreatedByNavigation");

                    b.Navigation("ModifiedByNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("Devicevaluechanges")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProperty", "DeviceProperty")
                        .WithMany("Devicevaluechanges")
                        .HasForeignKey("DevicePropertyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("DeviceProperty");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Error", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.User", "IsFreeToRemoveByNavigation")
                        .WithMany("Errors")
                        .HasForeignKey("IsFreeToRemoveBy");

                    b.Navigation("IsFreeToRemoveByNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorAcknowledge", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Error", "Error")
                        .WithMany("Erroracknowledges")
                        .HasForeignKey("ErrorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("Erroracknowledges")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Error");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorNotificationRead", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Error", "Error")
                        .WithMany("Errornotificationread")
                        .HasForeignKey("ErrorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("Errornotificationread")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Error");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FsMinuteAverageValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.User", "CreatedByUser")
                        .WithMany()
                        .HasForeignKey("CreatedByUserId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YOUVI.Database.DAL.Models.User", "DeletedByUser")
                        .WithMany()
                        .HasForeignKey("DeletedByUserId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProperty", "DeviceVendor")
                        .WithMany()
                        .HasForeignKey("DeviceVendorId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "Devicevaluechange")
                        .WithMany()
                        .HasForeignKey("DevicevaluechangeDeviceId", "DevicevaluechangeDevicepropertyId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "ShlProjectDevice")
                        .WithMany("FsMinuteAverageValues")
                        .HasForeignKey("ShlProjectDeviceId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlProject", "ShlProject")
                        .WithMany("Fsminuteaveragevalues")
                        .HasForeignKey("ShlProjectId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YOUVI.Database.DAL.Models.User", "UpdatedByUser")
                        .WithMany()
                        .HasForeignKey("UpdatedByUserId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YouviNotification.YOUVI.Database.DAL.Models.Notification", "UserGroup")
                        .WithMany()
                        .HasForeignKey("UserGroupId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("CreatedByUser");

                    b.Navigation("DeletedByUser");

                    b.Navigation("DeviceVendor");

                    b.Navigation("Devicevaluechange");

                    b.Navigation("ShlProject");

                    b.Navigation("ShlProjectDevice");

                    b.Navigation("UpdatedByUser");

                    b.Navigation("UserGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FsMinuteTotalCounterValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.User", "CreatedByUser")
                        .WithMany()
                        .HasForeignKey("CreatedByUserId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YOUVI.Database.DAL.Models.User", "DeletedByUser")
                        .WithMany()
                        .HasForeignKey("DeletedByUserId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProperty", "DeviceVendor")
                        .WithMany()
                        .HasForeignKey("DeviceVendorId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "Devicevaluechange")
                        .WithMany()
                        .HasForeignKey("DevicevaluechangeDeviceId", "DevicevaluechangeDevicepropertyId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "ShlProjectDevice")
                        .WithMany("FsMinuteTotalCounterValues")
                        .HasForeignKey("ShlProjectDeviceId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlProject", "ShlProject")
                        .WithMany("FsMinuteTotalCounterValues")
                        .HasForeignKey("ShlProjectId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YOUVI.Database.DAL.Models.User", "UpdatedByUser")
                        .WithMany()
                        .HasForeignKey("UpdatedByUserId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YouviNotification.YOUVI.Database.DAL.Models.Notification", "UserGroup")
                        .WithMany()
                        .HasForeignKey("UserGroupId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("CreatedByUser");

                    b.Navigation("DeletedByUser");

                    b.Navigation("DeviceVendor");

                    b.Navigation("Devicevaluechange");

                    b.Navigation("ShlProject");

                    b.Navigation("ShlProjectDevice");

                    b.Navigation("UpdatedByUser");

                    b.Navigation("UserGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OperationModeValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("Operationmodevalues")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProperty", "DeviceProperty")
                        .WithMany("Operationmodevalues")
                        .HasForeignKey("DevicePropertyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");

                    b.Navigation("DeviceProperty");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PermissionEntry", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PermissionGroup", "PermissionGroup")
                        .WithMany("Permissionentries")
                        .HasForeignKey("PermissionGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("PermissionGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlProject", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.User", "CreatedByNavigation")
                        .WithMany()
                        .HasForeignKey("CreatedBy");

                    b.HasOne("YOUVI.Database.DAL.Models.User", "ModifiedByNavigation")
                        .WithMany()
                        .HasForeignKey("ModifiedBy");

                    b.HasOne("YOUVI.Database.DAL.Models.UserGroup", "UserUserGroup")
                        .WithMany("Shlprojects")
                        .HasForeignKey("UserUserGroupId");

                    b.Navigation("CreatedByNavigation");

                    b.Navigation("ModifiedByNavigation");

                    b.Navigation("UserUserGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.User", "UserGroupUserAdmin")
                        .WithMany("Usergroups")
                        .HasForeignKey("UserGroupUserAdminId");

                    b.Navigation("UserGroupUserAdmin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserHasDashboard", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("Userhasdashboards")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisualisationEntry", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PermissionEntry", "PermissionEntry")
                        .WithMany("Visualisationentries")
                        .HasForeignKey("PermissionEntryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("PermissionEntry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("Devicevaluechanges");

                    b.Navigation("FsMinuteAverageValues");

                    b.Navigation("FsMinuteTotalCounterValues");

                    b.Navigation("InverseTelegramGatewayDevice");

                    b.Navigation("Operationmodevalues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceProperty", b =>
                {
                    b.Navigation("DeviceDeviceVendors");

                    b.Navigation("DeviceTelegramVendors");

                    b.Navigation("Devicevaluechanges");

                    b.Navigation("Operationmodevalues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Error", b =>
                {
                    b.Navigation("Erroracknowledges");

                    b.Navigation("Errornotificationread");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PermissionEntry", b =>
                {
                    b.Navigation("Visualisationentries");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PermissionGroup", b =>
                {
                    b.Navigation("Permissionentries");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlProject", b =>
                {
                    b.Navigation("Fsminuteaveragevalues");

                    b.Navigation("FsMinuteTotalCounterValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Navigation("Erroracknowledges");

                    b.Navigation("Errornotificationread");

                    b.Navigation("Errors");

                    b.Navigation("Userhasdashboards");

                    b.Navigation("Usergroups");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroup", b =>
                {
                    b.Navigation("Shlprojects");
                });
            #pragma warning restore 612, 618
        }
    }
}
