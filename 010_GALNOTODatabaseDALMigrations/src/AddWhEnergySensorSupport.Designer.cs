using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddWhEnergySensorSupport : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.8");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetRole", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ConcurrencyStamp")
                        .HasColumnType("longtext");

                    b.Property<string>("DisplayName")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasDatabaseName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetRoleClaim", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ClaimType")
                        .HasColumnType("longtext");

                    b.Property<string>("ClaimValue")
                        .HasColumnType("longtext");

                    b.Property<string>("RoleId")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetRoleClaims");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUser", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Address")
                        .HasColumnType("longtext");

                    b.Property<int>("AppType")
                        .HasColumnType("int");

                    b.Property<int>("AreaId")
                        .HasColumnType("int");

                    b.Property<int>("AreaInfoId")
                        .HasColumnType("int");

                    b.Property<int>("AreaLayoutId")
                        .HasColumnType("int");

                    b.Property<int>("AreaMapId")
                        .HasColumnType("int");

                    b.Property<int>("AreaProtection")
                        .HasColumnType("int");

                    b.Property<DateTime?>("AreaProtectionDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("AreaProtectionParameter")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("AreaStayProtectionEndDate")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("AreaWeatherId")
                        .HasColumnType("int");

                    b.Property<string>("City")
                        .HasColumnType("longtext");

                    b.Property<string>("ConcurrencyStamp")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("CronActionLastRun")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Email")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<bool>("EmailConfirmed")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("FailedRequests")
                        .HasColumnType("int");

                    b.Property<string>("FirstName")
                        .HasColumnType("longtext");

                    b.Property<byte>("HouseType")
                        .HasColumnType("tinyint(1) unsigned");

                    b.Property<string>("LastName")
                        .HasColumnType("longtext");

                    b.Property<bool>("LockoutEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTimeOffset?>("LockoutEnd")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Nationality")
                        .HasColumnType("int");

                    b.Property<string>("NormalizedEmail")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("NormalizedUserName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<bool>("PendingEmailChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("longtext");

                    b.Property<bool>("PhoneNumberConfirmed")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("PowerFromPvWh")
                        .HasColumnType("int");

                    b.Property<int>("PowerToPvWh")
                        .HasColumnType("int");

                    b.Property<string>("PreAuthCode")
                        .HasColumnType("longtext");

                    b.Property<string>("PreAuthClient")
                        .HasColumnType("longtext");

                    b.Property<int>("Room")
                        .HasColumnType("int");

                    b.Property<int>("RoomLayout")
                        .HasColumnType("int");

                    b.Property<string>("SecurityStamp")
                        .HasColumnType("longtext");

                    b.Property<bool>("SuperLogger")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Token")
                        .HasColumnType("longtext");

                    b.Property<string>("TwoFactorQrImg")
                        .HasColumnType("longtext");

                    b.Property<string>("TwoFactorQrString")
                        .HasColumnType("longtext");

                    b.Property<bool>("TwoFactorValidated")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("TwoFacValidationLimit")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("TwoFacValidationTry")
                        .HasColumnType("int");

                    b.Property<int>("TwoFactorAuthentication")
                        .HasColumnType("int");

                    b.Property<int>("UserBackupId")
                        .HasColumnType("int");

                    b.Property<byte>("UserGroup")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("UserRights")
                        .HasColumnType("int");

                    b.Property<string>("Username")
                        .HasColumnType("longtext");

                    b.Property<int>("WallLayout")
                        .HasColumnType("int");

                    b.Property<double>("WindOrientation")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasIndex("AreaId");

                    b.HasIndex("NormalizedEmail")
                        .HasDatabaseName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasDatabaseName("UserNameIndex");

                    b.HasIndex("UserBackupId");

                    b.ToTable("AspNetUsers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserClaim", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ClaimType")
                        .HasColumnType("longtext");

                    b.Property<string>("ClaimValue")
                        .HasColumnType("longtext");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserClaims");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserLogin", b =>
                {
                    b.Property<string>("LoginProvider")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ProviderKey")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ProviderDisplayName")
                        .HasColumnType("longtext");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.HasKey("LoginProvider", "ProviderKey");

                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserRole", b =>
                {
                    b.Property<string>("UserId")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("RoleId")
                        .HasColumnType("varchar(255)");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserToken", b =>
                {
                    b.Property<string>("UserId")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("LoginProvider")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("ValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ColumName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<long?>("EditTime")
                        .HasColumnType("bigint");

                    b.Property<string>("NewValue")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("UserAccount")
                        .HasMaxLength(254)
                        .HasColumnType("varchar(254) CHARACTER SET utf8mb4");

                    b.HasKey("ValueChangeId");

                    b.HasIndex("UserAccount");

                    b.ToTable("DeviceValueChange", t =>
                        {
                            t.HasComment("Logging von Änderungen an Geräten");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DynDnsProvider", b =>
                {
                    b.Property<int>("DynDnsProviderId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Password")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("ProviderApi")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("ProviderType")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<string>("ProviderUpdateApi")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("ProviderUrl")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("UserEmail")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("UserName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<string>("UsernameOfProvider")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.HasKey("DynDnsProviderId");

                    b.ToTable("DynDnsProvider", t =>
                        {
                            t.HasComment("DynDnsProvider von Django Einstellung. WIRD NICHT MEHR VERWENDET");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Historicalvalue", b =>
                {
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(3)");

                    b.Property<ulong>("Key")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("AreaKey")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("Crc")
                        .HasColumnType("int");

                    b.Property<string>("DeviceKey")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("RoomKey")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Value")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("Timestamp", "Key");

                    b.HasIndex("AreaKey");

                    b.HasIndex("Key");

                    b.HasIndex("RoomKey");

                    b.ToTable("historicalvalues", t =>
                        {
                            t.HasComment("Historisierungstabelle");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogEntry", b =>
                {
                    b.Property<long>("TimeStamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("AreaId")
                        .HasColumnType("longtext");

                    b.Property<string>("AreaName")
                        .HasColumnType("longtext");

                    b.Property<string>("Category")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("CategoryId")
                        .HasColumnType("int");

                    b.Property<int>("ContentId")
                        .HasColumnType("int");

                    b.Property<string>("Data")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<bool>("IsPrivate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSystemLog")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("LogLevel")
                        .HasColumnType("int");

                    b.Property<string>("ProcessType")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("ProcessTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Topic")
                        .HasColumnType("longtext");

                    b.Property<string>("UserGroup")
                        .HasColumnType("longtext");

                    b.Property<string>("UserId")
                        .HasColumnType("longtext");

                    b.Property<string>("UserName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("TimeStamp", "ContentId");

                    b.HasIndex("AreaId");

                    b.HasIndex("AreaName");

                    b.HasIndex("CategoryId");

                    b.HasIndex("TimeStamp", "Category", "CategoryId");

                    b.ToTable("log", t =>
                        {
                            t.HasComment("Auf dem Client debugg/log-Informationen");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MqttClient", b =>
                {
                    b.Property<string>("ClientGuid")
                        .HasColumnType("char(36)");

                    b.Property<string>("User")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.Property<int>("ConnectedState")
                        .HasColumnType("int");

                    b.Property<int>("ConnectionStatus")
                        .HasColumnType("int");

                    b.Property<long>("LastIdentification")
                        .HasColumnType("bigint");

                    b.Property<int>("MqttPort")
                        .HasColumnType("int");

                    b.Property<int>("ProtectionLevel")
                        .HasColumnType("int");

                    b.Property<uint>("Sqn")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("TimeOffset")
                        .HasColumnType("int unsigned");

                    b.Property<string>("User1")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256) CHARACTER SET utf8mb4");

                    b.HasKey("ClientGuid");

                    b.ToTable("Mqtt_clients", t =>
                        {
                            t.HasComment("Client im Anlagenpark dient auch zur Mqtt-Kommunikation");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MqttDevice", b =>
                {
                    b.Property<string>("DeviceKey")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("AreaKey")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("ClientGuid")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<double>("MaxValue")
                        .HasColumnType("double");

                    b.Property<double>("MinValue")
                        .HasColumnType("double");

                    b.Property<string>("RoomKey")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("DeviceKey");

                    b.HasIndex("ClientGuid");

                    b.ToTable("Mqtt_devices", t =>
                        {
                            t.HasComment("Geräte beim Anlagenpark dient zur Mqtt-Kommunikation");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TaldaLor", b =>
                {
                    b.Property<int>("TaldalorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Download")
                        .HasColumnType("int");

                    b.Property<int?>("FesUploadState")
                        .HasColumnType("int");

                    b.Property<int>("FirmwareLevel")
                        .HasColumnType("int");

                    b.Property<DateTime?>("FpaStartDate")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<string>("StatusMessage")
                        .HasMaxLength(254)
                        .HasColumnType("varchar(254) CHARACTER SET utf8mb4");

                    b.Property<int>("Update")
                        .HasColumnType("int");

                    b.Property<bool>("UpdateAvailable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("VersionPA")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32) CHARACTER SET utf8mb4");

                    b.Property<string>("VersionPD")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32) CHARACTER SET utf8mb4");

                    b.HasKey("TaldalorId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pvpredictedpower", b =>
                {
                    b.Property<DateTime>("DatetimeSet")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(3)");

                    b.Property<DateTime>("DatetimeForecast")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(3)");

                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<uint>("Power")
                        .HasColumnType("int unsigned");

                    b.HasKey("DatetimeSet", "DatetimeForecast");

                    b.HasIndex("Id");

                    b.ToTable("pvpredictedpower", t =>
                        {
                            t.HasComment("Von Django geforderter Stromerzeugungsvorhersage des PV-Arrays in W");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PvtimePowerBackup", b =>
                {
                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(3)");

                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<uint?>("Power")
                        .HasColumnType("int unsigned");

                    b.HasKey("Timestamp");

                    b.ToTable("pvtime_power_backup", t =>
                        {
                            t.HasComment("Auguntes archiv");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SchemaMigration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("longtext");

                    b.Property<string>("ProductVersion")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("__EFMigrationsHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shlarea", b =>
                {
                    b.Property<int>("AreaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<long?>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<string>("Name")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("AreaId");

                    b.HasIndex("AreaKey")
                        .HasDatabaseName("AreaKeyIndex");

                    b.ToTable("shl_area", t =>
                        {
                            t.HasComment("Bereich im Anlagenpark");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlarecPveu", b =>
                {
                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AdmCode")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<long?>("ClientTimestampEnd")
                        .HasColumnType("bigint");

                    b.Property<long?>("ClientTimestampStart")
                        .HasColumnType("bigint");

                    b.Property<string>("ErrorCode")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<double?>("Error_Percentage")
                        .HasColumnType("double");

                    b.Property<double?>("P_In")
                        .HasColumnType("double");

                    b.Property<double?>("P_Out")
                        .HasColumnType("double");

                    b.Property<double?>("Power")
                        .HasColumnType("double");

                    b.Property<bool?>("RecStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("T_Amb")
                        .HasColumnType("double");

                    b.Property<double?>("T_Out")
                        .HasColumnType("double");

                    b.Property<double?>("Usable_Heat")
                        .HasColumnType("double");

                    b.HasKey("RecId");

                    b.ToTable("shl_arec_pveu", t =>
                        {
                            t.HasComment("Records read from PVEU");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevConAnaTmp", b =>
                {
                    b.Property<int>("DevId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<long?>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<float?>("CurrentValue")
                        .HasColumnType("float");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<byte?>("DevTermination")
                        .HasColumnType("tinyint(1) unsigned");

                    b.Property<bool?>("Dimmable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<long?>("DriverReference")
                        .HasColumnType("bigint");

                    b.Property<uint?>("FirstChar")
                        .HasColumnType("int unsigned");

                    b.Property<float?>("MaxValue")
                        .HasColumnType("float");

                    b.Property<float?>("MinValue")
                        .HasColumnType("float");

                    b.Property<string>("NexusDesc")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("NexusNextRefreshInSec")
                        .HasColumnType("int unsigned");

                    b.Property<string>("NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<long?>("PreDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long?>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<bool?>("SecondaryDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.HasKey("DevId");

                    b.ToTable("shldev_con_ana_tmp");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevConAnalogTm", b =>
                {
                    b.Property<long>("DeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<float?>("CurrentValue")
                        .HasColumnType("float");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<byte>("DevTermination")
                        .HasColumnType("tinyint(1) unsigned");

                    b.Property<float?>("DimValue")
                        .HasColumnType("float");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long>("DriverReference")
                        .HasColumnType("bigint");

                    b.Property<int?>("Em_Type")
                        .HasColumnType("int");

                    b.Property<ushort?>("FirstChar")
                        .HasColumnType("smallint unsigned");

                    b.Property<float?>("MaxValue")
                        .HasColumnType("float");

                    b.Property<float?>("MinValue")
                        .HasColumnType("float");

                    b.Property<string>("NexusDesc")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("NexusNextRefreshInSec")
                        .HasColumnType("int unsigned");

                    b.Property<string>("NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<long?>("PreDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<bool?>("SecondaryDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.HasKey("DeviceKey");

                    b.HasIndex("AreaKey");

                    b.ToTable("shldev_con_analog_tm", t =>
                        {
                            t.HasComment("Analogwert für Gerät im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevConBinaryTm", b =>
                {
                    b.Property<long>("DeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long>("DriverReference")
                        .HasColumnType("bigint");

                    b.Property<ushort?>("FirstChar")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusDesc")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("NexusNextRefreshInSec")
                        .HasColumnType("int unsigned");

                    b.Property<string>("NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<byte[]>("PAnlBits")
                        .HasColumnType("varbinary(8)");

                    b.Property<long?>("PreDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<bool?>("SecondaryDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<bool?>("ValueBit")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Variant")
                        .HasColumnType("int");

                    b.HasKey("DeviceKey");

                    b.HasIndex("AreaKey")
                        .HasDatabaseName("AreaKeyIndex");

                    b.ToTable("shldev_con_binary_tm", t =>
                        {
                            t.HasComment("Binärschalter für Gerät im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevConDali", b =>
                {
                    b.Property<int>("DevConDaliID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("GroupMask")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<byte?>("Level")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("SingleAddress")
                        .HasColumnType("int unsigned");

                    b.HasKey("DevConDaliID");

                    b.ToTable("shldev_con_dali");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevConEnaMonitorTm", b =>
                {
                    b.Property<int>("EnaMonitorTmId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<long?>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<byte>("DevTermination")
                        .HasColumnType("tinyint(1) unsigned");

                    b.Property<float>("DimValue")
                        .HasColumnType("float");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long?>("DriverReference")
                        .HasColumnType("bigint");

                    b.Property<ushort?>("FirstChar")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusDesc")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("NexusNextRefreshInSec")
                        .HasColumnType("int unsigned");

                    b.Property<string>("NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<long?>("PreDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long?>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<bool?>("SecondaryDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<int?>("Trig")
                        .HasColumnType("int");

                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.HasKey("EnaMonitorTmId");

                    b.ToTable("shldev_con_ena_monitor_tm");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevConFixValues", b =>
                {
                    b.Property<int>("DevConFixValuesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<double>("MinValue")
                        .HasColumnType("double");

                    b.Property<string>("Type")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.HasKey("DevConFixValuesId");

                    b.ToTable("shldev_con_fix_values");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevCtrl", b =>
                {
                    b.Property<long>("DeviceKey")
                        .HasColumnType("bigint");

                    b.Property<int>("AreaId")
                        .HasColumnType("int");

                    b.Property<string>("City")
                        .HasColumnType("longtext");

                    b.Property<float?>("CurrentValue")
                        .HasColumnType("float");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<byte>("DevTermination")
                        .HasColumnType("tinyint(1) unsigned");

                    b.Property<float?>("DimValue")
                        .HasColumnType("float");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long>("DriverReference")
                        .HasColumnType("bigint");

                    b.Property<string>("EmMethod")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("EmType")
                        .HasColumnType("int");

                    b.Property<int>("FirmwareLevel")
                        .HasColumnType("int");

                    b.Property<int?>("FirmwareLevelEmail")
                        .HasColumnType("int");

                    b.Property<ushort?>("FirstChar")
                        .HasColumnType("smallint unsigned");

                    b.Property<int>("Flags")
                        .HasColumnType("int");

                    b.Property<float?>("MaxValue")
                        .HasColumnType("float");

                    b.Property<float>("MinValue")
                        .HasColumnType("float");

                    b.Property<string>("NexusDesc")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("NexusNextRefreshInSec")
                        .HasColumnType("int unsigned");

                    b.Property<string>("NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<long>("PreDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<bool>("SecondaryDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.Property<string>("VendorName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("DeviceKey");

                    b.HasIndex("EmType");

                    b.ToTable("shldev_ctrl", t =>
                        {
                            t.HasComment("Steuerung im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevCtrlCon", b =>
                {
                    b.Property<long>("DeviceKey")
                        .HasColumnType("bigint");

                    b.Property<string>("City")
                        .HasColumnType("longtext");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<byte?>("DevTermination")
                        .HasColumnType("tinyint(1) unsigned");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long>("DriverReference")
                        .HasColumnType("bigint");

                    b.Property<uint?>("FirstChar")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("NexusNextRefreshInSec")
                        .HasColumnType("int unsigned");

                    b.Property<int?>("P1DevConType")
                        .HasColumnType("int");

                    b.Property<string>("P1NexusDesc")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("P1NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("P1NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("P1NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("P1NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("P2DevConType")
                        .HasColumnType("int");

                    b.Property<string>("P2NexusDesc")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("P2NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("P2NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("P2NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("P2NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Pattern1DaliGrpMask")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Pattern1DaliGrpMask2")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("Pattern1DaliGrpSingleAddr")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Pattern2DaliGrpMask")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("Pattern2DaliGrpSingleAddr")
                        .HasColumnType("int unsigned");

                    b.Property<long>("PreDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<int?>("Type")
                        .HasColumnType("int");

                    b.Property<int?>("Variant")
                        .HasColumnType("int");

                    b.HasKey("DeviceKey");

                    b.ToTable("shldev_ctrl_con", t =>
                        {
                            t.HasComment("Steuerungsgerät für Geräte im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevEmail", b =>
                {
                    b.Property<long>("DeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<float?>("CurrentValue")
                        .HasColumnType("float");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<byte>("DevTermination")
                        .HasColumnType("tinyint(1) unsigned");

                    b.Property<bool>("Dimmable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long>("DriverReference")
                        .HasColumnType("bigint");

                    b.Property<ushort?>("FirstChar")
                        .HasColumnType("smallint unsigned");

                    b.Property<float?>("MaxValue")
                        .HasColumnType("float");

                    b.Property<float>("MinValue")
                        .HasColumnType("float");

                    b.Property<string>("NexusDesc")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("NexusNextRefreshInSec")
                        .HasColumnType("int unsigned");

                    b.Property<string>("NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<long>("PreDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<bool?>("SecondaryDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.HasKey("DeviceKey");

                    b.ToTable("shldev_email", t =>
                        {
                            t.HasComment("E-Mail Gerät im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevGeneral", b =>
                {
                    b.Property<long>("DeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<float?>("CurrentValue")
                        .HasColumnType("float");

                    b.Property<string>("Description")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<float>("DimValue")
                        .HasColumnType("float");

                    b.Property<byte>("DevTermination")
                        .HasColumnType("tinyint(1) unsigned");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long>("DriverReference")
                        .HasColumnType("bigint");

                    b.Property<int?>("EmType")
                        .HasColumnType("int");

                    b.Property<ushort?>("FirstChar")
                        .HasColumnType("smallint unsigned");

                    b.Property<float?>("MaxValue")
                        .HasColumnType("float");

                    b.Property<float?>("MinValue")
                        .HasColumnType("float");

                    b.Property<string>("NexusDesc")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("NexusNextRefreshInSec")
                        .HasColumnType("int unsigned");

                    b.Property<string>("NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<long>("PreDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long?>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<bool?>("SecondaryDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<int>("Trig")
                        .HasColumnType("int");

                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.HasKey("DeviceKey");

                    b.HasIndex("EmType");

                    b.ToTable("shldev_general", t =>
                        {
                            t.HasComment("allgemein im Gebäude - z.B: iLon Modem Status");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevNexus", b =>
                {
                    b.Property<int>("NexusDevId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("AddressCAN")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("APIPage")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("Active")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<uint?>("ActualPin")
                        .HasColumnType("int unsigned");

                    b.Property<int?>("AssignedByMiddleware")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("Comment")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("CommissionY_N")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("ControllerLocked")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("Delete_Y_N")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("DisableLocalView")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<uint?>("DriverID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Driverpath")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("ECG_Version")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("FirmwareRetrieved")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("HistoryModule")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("HistoryRevision")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("HistoryVersion")
                        .HasColumnType("int unsigned");

                    b.Property<long?>("KommissionDate")
                        .HasColumnType("bigint");

                    b.Property<string>("KommissionName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("KommissionTechnician")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("KommissionTitle")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("MinAPI_year")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("MinAPI_Version")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("MinSoftVersion_Revision")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("MinSoftVersion_Version")
                        .HasColumnType("int unsigned");

                    b.Property<string>("MyServer")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("NativeAddr_Crit")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("NativeAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint>("NextRefreshInSec")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasDefaultValueSql("'30'");

                    b.Property<string>("NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("NexusOffChannel")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("NexusOnChannel")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("OBCID")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("OnAndOffAvailable")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<uint?>("PA_Revision")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PA_Year")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PA_Version")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("PartNumber")
                        .HasColumnType("int unsigned");

                    b.Property<string>("RecentDiagnostics")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("Removed")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("RestartPA")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("SerialNumber")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("SoftCL_Revision")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("SoftCL_Version")
                        .HasColumnType("int unsigned");

                    b.Property<int?>("Status")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("StatusText")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("Subnet")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("SW_Revision")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("SW_Version")
                        .HasColumnType("int unsigned");

                    b.Property<int?>("TerminationUA")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<uint?>("Type")
                        .HasColumnType("int unsigned");

                    b.Property<int?>("UsedFeature_b00")
                        .HasColumnType("int");

                    b.Property<int?>("UsedFeature_b01")
                        .HasColumnType("int");

                    b.Property<int?>("UsedFeature_b02")
                        .HasColumnType("int");

                    b.Property<int?>("UsedFeature_b03")
                        .HasColumnType("int");

                    b.Property<int?>("UsedFeature_b07")
                        .HasColumnType("int");

                    b.Property<int?>("UsedFeatures")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<uint?>("VEN")
                        .HasColumnType("int unsigned");

                    b.HasKey("NexusDevId");

                    b.ToTable("shldev_nexus", t =>
                        {
                            t.HasComment("Nexus's im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevWeather", b =>
                {
                    b.Property<long>("DeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<string>("City")
                        .HasColumnType("longtext");

                    b.Property<float?>("CurrentValue")
                        .HasColumnType("float");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    b.Property<byte>("DevTermination")
                        .HasColumnType("tinyint(1) unsigned");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long>("DriverReference")
                        .HasColumnType("bigint");

                    b.Property<int?>("Em_Type")
                        .HasColumnType("int");

                    b.Property<ushort?>("FirstChar")
                        .HasColumnType("smallint unsigned");

                    b.Property<int?>("FirmwareLevelEmail")
                        .HasColumnType("int");

                    b.Property<int>("Flags")
                        .HasColumnType("int");

                    b.Property<float?>("MaxValue")
                        .HasColumnType("float");

                    b.Property<float>("MinValue")
                        .HasColumnType("float");

                    b.Property<string>("NexusDesc")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("NexusMap")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<uint?>("NexusNextRefreshInSec")
                        .HasColumnType("int unsigned");

                    b.Property<string>("NexusPair")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<ushort?>("NexusPort")
                        .HasColumnType("smallint unsigned");

                    b.Property<string>("NexusSection")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<long>("PreDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<long>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<bool?>("SecondaryDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.HasKey("DeviceKey");

                    b.HasIndex("Em_Type");

                    b.ToTable("shldev_weather", t =>
                        {
                            t.HasComment("Wetterstation im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevWeatherWindObservations", b =>
                {
                    b.Property<int>("WindId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<float?>("WindDirection")
                        .HasColumnType("float");

                    b.Property<float?>("WindSpeed")
                        .HasColumnType("float");

                    b.HasKey("WindId");

                    b.ToTable("shldev_weather_wind_observations", t =>
                        {
                            t.HasComment("Das NEXUS Texisense Opyion Gerät loggt über 10 min. nachdem es gestartet ist die Windgeschwindigkeit \u0026 -Richtung in diese Tabelle im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanEvents", b =>
                {
                    b.Property<int>("EventId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DeviceKey")
                        .HasColumnType("int");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Timestamp")
                        .HasColumnType("int");

                    b.HasKey("EventId");

                    b.HasIndex("DeviceKey");

                    b.ToTable("shlplan_events", t =>
                        {
                            t.HasComment("Verantwortlich für SunPV, SunAzimut, Sunrison usw. .. im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanProfiles", b =>
                {
                    b.Property<int>("ProfileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("ActiveProfile")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Friday")
                        .HasColumnType("longtext");

                    b.Property<string>("Monday")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<string>("Saturday")
                        .HasColumnType("longtext");

                    b.Property<string>("Sunday")
                        .HasColumnType("longtext");

                    b.Property<string>("Thursday")
                        .HasColumnType("longtext");

                    b.Property<string>("Tuesday")
                        .HasColumnType("longtext");

                    b.Property<string>("Wednesday")
                        .HasColumnType("longtext");

                    b.HasKey("ProfileId");

                    b.ToTable("shlplan_profiles", t =>
                        {
                            t.HasComment("Profil für Aktionen im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanStates", b =>
                {
                    b.Property<int>("StateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DeviceKey")
                        .HasColumnType("int");

                    b.Property<string>("Status")
                        .HasColumnType("longtext");

                    b.Property<string>("WeeklySetting")
                        .HasColumnType("longtext");

                    b.HasKey("StateId");

                    b.HasIndex("DeviceKey");

                    b.ToTable("shlplan_states", t =>
                        {
                            t.HasComment("Status im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanTimesEvents", b =>
                {
                    b.Property<int>("TimesEveId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Event")
                        .HasColumnType("int");

                    b.Property<int?>("Timestamp")
                        .HasColumnType("int");

                    b.HasKey("TimesEveId");

                    b.HasIndex("Event");

                    b.ToTable("shlplan_times_events", t =>
                        {
                            t.HasComment("Datum im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanTimesNumIDRef", b =>
                {
                    b.Property<int>("TimesNumIdRefId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Event")
                        .HasColumnType("int");

                    b.Property<int?>("NumId")
                        .HasColumnType("int");

                    b.Property<int?>("Timestamp")
                        .HasColumnType("int");

                    b.HasKey("TimesNumIdRefId");

                    b.HasIndex("Event");

                    b.HasIndex("NumId");

                    b.ToTable("shlplan_times_num_id_ref", t =>
                        {
                            t.HasComment("Timestamp für Actions im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanTimesProfiles", b =>
                {
                    b.Property<int>("TimesProId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ProfileId")
                        .HasColumnType("int");

                    b.Property<int>("Timestamp")
                        .HasColumnType("int");

                    b.Property<float>("Value")
                        .HasColumnType("float");

                    b.HasKey("TimesProId");

                    b.HasIndex("ProfileId");

                    b.ToTable("shlplan_times_profiles", t =>
                        {
                            t.HasComment("Dimmung, Dali im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanTimesProfilesClone", b =>
                {
                    b.Property<int>("TimesProIdClone")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("ProfileIdClone")
                        .HasColumnType("int");

                    b.Property<int?>("Timestamp")
                        .HasColumnType("int");

                    b.Property<float?>("Value")
                        .HasColumnType("float");

                    b.HasKey("TimesProIdClone");

                    b.ToTable("shlplan_times_profiles_clone");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanTimesStates", b =>
                {
                    b.Property<int>("TimesStId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("StateId")
                        .HasColumnType("int");

                    b.Property<int?>("Timestamp")
                        .HasColumnType("int");

                    b.HasKey("TimesStId");

                    b.HasIndex("StateId");

                    b.ToTable("shlplan_times_states", t =>
                        {
                            t.HasComment("Verantwortlich für DeviceStatus, Zustande usw. .. im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanVectors", b =>
                {
                    b.Property<int>("VectorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Command")
                        .HasColumnType("longtext");

                    b.Property<int?>("DeviceKey")
                        .HasColumnType("int");

                    b.Property<int?>("Event")
                        .HasColumnType("int");

                    b.Property<bool>("Onoff")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ProfileId")
                        .HasColumnType("int");

                    b.HasKey("VectorId");

                    b.HasIndex("DeviceKey");

                    b.HasIndex("Event");

                    b.HasIndex("ProfileId");

                    b.ToTable("shlplan_vectors", t =>
                        {
                            t.HasComment("Aktion (Akku laden) im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlroomEnaMonitor", b =>
                {
                    b.Property<long>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<long>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<bool?>("BalanceCheck")
                        .HasColumnType("tinyint(1)");

                    b.Property<float?>("BalanceLimit")
                        .HasColumnType("float");

                    b.Property<string>("Description")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<uint?>("DoorOpenDelay")
                        .HasColumnType("int unsigned");

                    b.Property<long?>("DoorOpenDevKey")
                        .HasColumnType("bigint");

                    b.Property<string>("InputDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<string>("LightingDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<string>("MainLightDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<long?>("MotionSensorDevKey")
                        .HasColumnType("bigint");

                    b.Property<int?>("MotionStatus")
                        .HasColumnType("int");

                    b.Property<int?>("PeakPowerProfileId")
                        .HasColumnType("int");

                    b.Property<string>("RoomName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long>("StatusKey")
                        .HasColumnType("bigint");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<int>("StatusTimeout")
                        .HasColumnType("int");

                    b.Property<string>("ThermostatDevKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<int>("Timeout")
                        .HasColumnType("int");

                    b.Property<int>("Timer")
                        .HasColumnType("int");

                    b.Property<int>("TimerCrc")
                        .HasColumnType("int");

                    b.HasKey("RoomKey");

                    b.ToTable("shlroom_ena_monitor", t =>
                        {
                            t.HasComment("ToDo beschreiben!");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlroomenaTm", b =>
                {
                    b.Property<long>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<long?>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<string>("Description")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<string>("InputDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<string>("MainLightDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<string>("MotionSensorKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<int?>("MotionStatus")
                        .HasColumnType("int");

                    b.Property<string>("RoomName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<string>("ScenarioTargets")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<int?>("SequenceEventId")
                        .HasColumnType("int");

                    b.Property<long?>("StatusKey")
                        .HasColumnType("bigint");

                    b.Property<long?>("TargetState")
                        .HasColumnType("bigint");

                    b.HasKey("RoomKey");

                    b.HasIndex("AreaKey");

                    b.ToTable("shlroomena_tm", t =>
                        {
                            t.HasComment("Informationen bzgl. eines Raumes");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlroomenaTmold", b =>
                {
                    b.Property<long>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<long?>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<bool?>("BalanceCheck")
                        .HasColumnType("tinyint(1)");

                    b.Property<float?>("BalanceLimit")
                        .HasColumnType("float");

                    b.Property<string>("Description")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<uint?>("DoorOpenDelay")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("DoorOpenDevKey")
                        .HasColumnType("int unsigned");

                    b.Property<bool?>("DoorOpenMonitorInUse")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("InputDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<string>("LightingDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<string>("MainLightDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<long?>("MotionSensorDevKey")
                        .HasColumnType("bigint");

                    b.Property<int?>("MotionStatus")
                        .HasColumnType("int");

                    b.Property<int?>("PeakPowerProfileId")
                        .HasColumnType("int");

                    b.Property<string>("RoomName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long?>("StatusKey")
                        .HasColumnType("bigint");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<int?>("StatusTimeout")
                        .HasColumnType("int");

                    b.Property<long?>("TargetState")
                        .HasColumnType("bigint");

                    b.Property<int?>("Timer")
                        .HasColumnType("int");

                    b.Property<int?>("TimerCrc")
                        .HasColumnType("int");

                    b.HasKey("RoomKey");

                    b.HasIndex("AreaKey");

                    b.ToTable("shlroomena_tmold", t =>
                        {
                            t.HasComment("Informationen bzgl. eines Raumes");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlroomenaTmp", b =>
                {
                    b.Property<long>("RoomKey")
                        .HasColumnType("bigint");

                    b.Property<long?>("AreaKey")
                        .HasColumnType("bigint");

                    b.Property<bool?>("BalanceCheck")
                        .HasColumnType("tinyint(1)");

                    b.Property<float?>("BalanceLimit")
                        .HasColumnType("float");

                    b.Property<string>("Description")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<uint?>("DoorOpenDelay")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("DoorOpenDevKey")
                        .HasColumnType("int unsigned");

                    b.Property<bool?>("DoorOpenMonitorInUse")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("InputDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<string>("LightingDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<string>("MainLightDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<long?>("MotionSensorDevKey")
                        .HasColumnType("bigint");

                    b.Property<int?>("MotionStatus")
                        .HasColumnType("int");

                    b.Property<int?>("PeakPowerProfileId")
                        .HasColumnType("int");

                    b.Property<string>("RoomName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long?>("StatusKey")
                        .HasColumnType("bigint");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<int?>("StatusTimeout")
                        .HasColumnType("int");

                    b.Property<long?>("TargetState")
                        .HasColumnType("bigint");

                    b.Property<int?>("Timer")
                        .HasColumnType("int");

                    b.Property<int?>("TimerCrc")
                        .HasColumnType("int");

                    b.HasKey("RoomKey");

                    b.ToTable("shlroomena_tmp", t =>
                        {
                            t.HasComment("Informationen bzgl. eines Raumes");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlroomenaTmp1", b =>
                {
                    b.Property<long>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<bool?>("BalanceCheck")
                        .HasColumnType("tinyint(1)");

                    b.Property<float?>("BalanceLimit")
                        .HasColumnType("float");

                    b.Property<string>("Description")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<uint?>("DoorOpenDelay")
                        .HasColumnType("int unsigned");

                    b.Property<long?>("DoorOpenDevKey")
                        .HasColumnType("bigint");

                    b.Property<int?>("DoorOpenMonitorInUse")
                        .HasColumnType("int");

                    b.Property<string>("InputDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<string>("LightingDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<string>("MainLightDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<long?>("MotionSensorDevKey")
                        .HasColumnType("bigint");

                    b.Property<int?>("MotionStatus")
                        .HasColumnType("int");

                    b.Property<int?>("PeakPowerProfileId")
                        .HasColumnType("int");

                    b.Property<string>("RoomName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long?>("RoomTargetStateKey")
                        .HasColumnType("bigint");

                    b.Property<long?>("TargetState")
                        .HasColumnType("bigint");

                    b.Property<long?>("Timer")
                        .HasColumnType("bigint");

                    b.Property<long?>("TimerCrc")
                        .HasColumnType("bigint");

                    b.HasKey("RecId");

                    b.ToTable("shlroomena_tmp1", t =>
                        {
                            t.HasComment("ToDo beschreiben!");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlscenariosEnaMonitorTargetsTm", b =>
                {
                    b.Property<int>("SceEnaMonTargetsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<long?>("DeviceKey")
                        .HasColumnType("bigint");

                    b.Property<float>("DimValue")
                        .HasColumnType("float");

                    b.Property<int?>("TargetState")
                        .HasColumnType("int");

                    b.HasKey("SceEnaMonTargetsId");

                    b.ToTable("shlscenarios_ena_monitor_targets_tm", t =>
                        {
                            t.HasComment("Sog.SceneAssist, Hauptbeleuchtung ein, Passivhaus für den Raum im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlscenariosEnaMonitorTm", b =>
                {
                    b.Property<int>("EnaMonitorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("BalanceCheck")
                        .HasColumnType("int");

                    b.Property<float?>("BalanceLimit")
                        .HasColumnType("float");

                    b.Property<string>("Description")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<uint?>("DoorOpenDelay")
                        .HasColumnType("int unsigned");

                    b.Property<long?>("DoorOpenDevKey")
                        .HasColumnType("bigint");

                    b.Property<long?>("InputDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<string>("InputDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<long?>("LightingDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<string>("LightingDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<long?>("MainLightDeviceKey")
                        .HasColumnType("bigint");

                    b.Property<string>("MainLightDeviceKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<long?>("MotionSensorDevKey")
                        .HasColumnType("bigint");

                    b.Property<string>("MotionSensorDevKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<int?>("MotionStatus")
                        .HasColumnType("int");

                    b.Property<string>("RoomName")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4");

                    b.Property<long?>("StatusKey")
                        .HasColumnType("bigint");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<int?>("StatusTimeout")
                        .HasColumnType("int");

                    b.Property<string>("ThermostatDevKeys")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512) CHARACTER SET utf8mb4");

                    b.Property<int?>("Timer")
                        .HasColumnType("int");

                    b.Property<int?>("TimerCrc")
                        .HasColumnType("int");

                    b.HasKey("EnaMonitorId");

                    b.ToTable("shlscenarios_ena_monitor_tm", t =>
                        {
                            t.HasComment("Sog.SceneAssist, Hauptbeleuchtung ein, Passivhaus für den Raum im Gebäude");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserParameter", b =>
                {
                    b.Property<string>("UsId")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("ParameterName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("ParameterValue")
                        .HasColumnType("longtext");

                    b.Property<long>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("UsId", "ParameterName");

                    b.ToTable("user_parameter", t =>
                        {
                            t.HasComment("History\u0026Statistik Konfiguration/daten");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.V1013", b =>
                {
                    b.Property<string>("colName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("dataType")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("length")
                        .HasColumnType("int");

                    b.Property<string>("tabname")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.ToTable("v_10_13");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.V1019", b =>
                {
                    b.Property<string>("colName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("dataType")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("length")
                        .HasColumnType("int");

                    b.Property<string>("tabname")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.ToTable("v_10_19");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetRoleClaim", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AspNetRole", "Role")
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUser", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Shlarea", "AreaNavigation")
                        .WithMany("AspNetUsers")
                        .HasForeignKey("AreaId");

                    b.HasOne("YOUVI.Database.DAL.Models.AspNetUser", "UserBackup")
                        .WithMany()
                        .HasForeignKey("UserBackupId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserClaim", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AspNetUser", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserLogin", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AspNetUser", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserRole", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AspNetRole", "Role")
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.AspNetUser", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AspNetUserToken", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AspNetUser", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AspNetUser", "UserAccountNavigation")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("UserAccount");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Historicalvalue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Shlarea", "AreaKeyNavigation")
                        .WithMany("Historicalvalues")
                        .HasForeignKey("AreaKey")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YOUVI.Database.DAL.Models.ShldevCtrl", "KeyNavigation")
                        .WithMany("Historicalvalues")
                        .HasForeignKey("Key")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("YOUVI.Database.DAL.Models.Shlroom", "RoomKeyNavigation")
                        .WithMany("Historicalvalues")
                        .HasForeignKey("RoomKey")
                        .OnDelete(DeleteBehavior.NoAction);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogEntry", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Shlarea", "Area")
                        .WithMany()
                        .HasForeignKey("AreaId");

                    b.HasOne("YOUVI.Database.DAL.Models.Shlarea", null)
                        .WithMany()
                        .HasForeignKey("AreaName");

                    b.HasOne("YOUVI.Database.DAL.Models.LogCategory", "CategoryNavigation")
                        .WithMany("LogEntries")
                        .HasForeignKey("CategoryId");

                    b.HasOne("YOUVI.Database.DAL.Models.LogCategory", null)
                        .WithMany()
                        .HasForeignKey("TimeStamp", "Category", "CategoryId")
                        .OnDelete(DeleteBehavior.NoAction);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MqttDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MqttClient", "ClientGu")
                        .WithMany()
                        .HasForeignKey("ClientGuid");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pvpredictedpower", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShldevCtrl", "IdNavigation")
                        .WithMany("Pvpredictedpowers")
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PvtimePowerBackup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShldevCtrl", "IdNavigation")
                        .WithMany("PvtimePowerBackups")
                        .HasForeignKey("Id");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevConAnalogTm", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Shlarea", "Key")
                        .WithMany("ShldevConAnalogTms")
                        .HasForeignKey("AreaKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevConBinaryTm", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Shlarea", "Key")
                        .WithMany("ShldevConBinaryTms")
                        .HasForeignKey("AreaKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevCtrl", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlemType", "EmTypeNavigation")
                        .WithMany("ShldevCtrls")
                        .HasForeignKey("EmType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevGeneral", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlemType", "EmTypeNavigation")
                        .WithMany("ShldevGenerals")
                        .HasForeignKey("EmType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevNexus", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShldevGeneral", null)
                        .WithMany("ShldevNexus")
                        .HasForeignKey("NexusDevId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShldevWeather", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlemType", "EmTypeNavigation")
                        .WithMany("ShldevWeathers")
                        .HasForeignKey("Em_Type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanEvents", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShldevCtrl", "DeviceKeyNavigation")
                        .WithMany("ShlplanEvents")
                        .HasForeignKey("DeviceKey");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanStates", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShldevCtrl", "DeviceKeyNavigation")
                        .WithMany("ShlplanStates")
                        .HasForeignKey("DeviceKey");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanTimesEvents", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlplanEvents", "EventNavigation")
                        .WithMany("ShlplanTimesEvents")
                        .HasForeignKey("Event");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanTimesNumIDRef", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlplanEvents", "EventNavigation")
                        .WithMany("ShlplanTimesNumIDRefs")
                        .HasForeignKey("Event");

                    b.HasOne("YOUVI.Database.DAL.Models.ShldevCtrl", "NumIDRefNavigation")
                        .WithMany("ShlplanTimesNumIDRefs")
                        .HasForeignKey("NumId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanTimesProfiles", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlplanProfiles", "Profile")
                        .WithMany("ShlplanTimesProfiles")
                        .HasForeignKey("ProfileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanTimesStates", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlplanStates", "State")
                        .WithMany("ShlplanTimesStates")
                        .HasForeignKey("StateId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlplanVectors", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShldevCtrl", "DeviceKeyNavigation")
                        .WithMany("ShlplanVectors")
                        .HasForeignKey("DeviceKey");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlplanEvents", "EventNavigation")
                        .WithMany("ShlplanVectors")
                        .HasForeignKey("Event");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlplanProfiles", "ProfileNavigation")
                        .WithMany("ShlplanVectors")
                        .HasForeignKey("ProfileId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlroomEnaMonitor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Shlarea", "Key")
                        .WithMany("ShlroomEnaMonitors")
                        .HasForeignKey("AreaKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlroomenaTm", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Shlarea", "AreaK")
                        .WithMany("ShlroomenaTms")
                        .HasForeignKey("AreaKey");
                });
        }
    }
}
