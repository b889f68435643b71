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
    [Migration("20250717100939_AddedSaltToShlWebWidgetSetupTable")]
    partial class AddedSaltToShlWebWidgetSetupTable
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("utf8mb4_general_ci")
                .HasCharSet("utf8mb4")
                .HasAnnotation("ProductVersion", "5.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddressType", b =>
                {
                    b.Property<int>("AddressTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("AddressTypeId");

                    b.ToTable("AddressType");

                    b.HasData(
                        new
                        {
                            AddressTypeId = 1,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(4926),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(4926),
                            Description = "A physical, real-world location, identified by a street address. (aka Work Address)",
                            Name = "Physical Residential Address"
                        },
                        new
                        {
                            AddressTypeId = 2,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5011),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5011),
                            Description = "A mailbox or similar location, identified by facility name and a box number",
                            Name = "Postal Delivery Location (PDL)"
                        },
                        new
                        {
                            AddressTypeId = 3,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5021),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5021),
                            Description = "A secondary, physical, real-world location, identified by a street address. (aka Home Address)",
                            Name = "Physical Secondary Address"
                        },
                        new
                        {
                            AddressTypeId = 4,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5028),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5029),
                            Description = "A mailbox or similar location, identified by facility name and a box number",
                            Name = "Postal Delivery Secondary Location (PDL)"
                        },
                        new
                        {
                            AddressTypeId = 5,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5035),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5035),
                            Description = "A general address reference",
                            Name = "General"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AshTelegram", b =>
                {
                    b.Property<int>("AshTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Telegram")
                        .IsRequired()
                        .HasColumnType("varchar(2000)");

                    b.HasKey("AshTelegramId");

                    b.ToTable("AshTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AuthMigrationTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Telegram")
                        .IsRequired()
                        .HasColumnType("varchar(2000)");

                    b.HasKey("Id");

                    b.ToTable("AuthMigrationTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CacheUpdateConfig", b =>
                {
                    b.Property<ulong>("CacheUpdateConfigId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<int>("MinIntervalMS")
                        .HasColumnType("int");

                    b.HasKey("CacheUpdateConfigId");

                    b.ToTable("CacheUpdateConfig");

                    b.HasData(
                        new
                        {
                            CacheUpdateConfigId = 2uL,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5074),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5074),
                            MinIntervalMS = 0
                        },
                        new
                        {
                            CacheUpdateConfigId = 1uL,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5079),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5079),
                            MinIntervalMS = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<byte>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Description")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("DeviceId");

                    b.ToTable("Device");

                    b.HasData(
                        new
                        {
                            DeviceId = (byte)1,
                            Description = "",
                            Name = "api"
                        },
                        new
                        {
                            DeviceId = (byte)2,
                            Description = "",
                            Name = "app"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSession", b =>
                {
                    b.Property<ulong>("DeviceSessionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("AccessSalt")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<DateTime>("AccessSaltArrivalDate")
                        .HasColumnType("datetime");

                    b.Property<string>("AccessZero")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<DateTime>("AccessZeroArrivalDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ActiveKey")
                        .IsRequired()
                        .HasColumnType("varchar(1500)");

                    b.Property<DateTime>("ActiveKeyEpochDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ActiveRKey")
                        .IsRequired()
                        .HasColumnType("varchar(1500)");

                    b.Property<uint>("ActiveRKeyAuthDataId")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("ActiveRKeyEpochDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ApiVersion")
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime>("AssignedDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("AuthMigrationDate")
                        .HasColumnType("datetime");

                    b.Property<bool?>("AuthMigrationRequired")
                        .HasColumnType("bit(1)");

                    b.Property<string>("DeviceIdentifier")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<DateTime?>("DisabledDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("IdentifierDateVerified")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("NewIdentifierDate")
                        .HasColumnType("datetime");

                    b.Property<string>("NewIdentifierValue")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<ulong>("UserProfileId")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("DeviceSessionId");

                    b.HasIndex("UserProfileId");

                    b.ToTable("DeviceSession");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<ulong>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<byte?>("ComputerId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnType("varchar(2000)");

                    b.Property<uint>("DataTypeId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DataValueClassification")
                        .HasColumnType("int unsigned");

                    b.Property<ulong>("DeviceSessionId")
                        .HasColumnType("bigint unsigned");

                    b.Property<uint>("DigestCode")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime>("EventDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("ParameterName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<byte>("SourceDeviceId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("SourceDeviceInstanceId")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("UniqueID")
                        .HasColumnType("int unsigned");

                    b.HasKey("DeviceValueChangeId");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ListConfig", b =>
                {
                    b.Property<uint>("ListConfigId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ListName")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("ListConfigId");

                    b.HasIndex("ListName")
                        .IsUnique();

                    b.ToTable("ListConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ListConfigItem", b =>
                {
                    b.Property<uint>("ListConfigItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<uint>("ListConfigId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<uint>("Value")
                        .HasColumnType("int unsigned");

                    b.HasKey("ListConfigItemId");

                    b.HasIndex("ListConfigId");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("ListConfigItem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationType", b =>
                {
                    b.Property<int>("LocationTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("LocationTypeId");

                    b.ToTable("LocationType");

                    b.HasData(
                        new
                        {
                            LocationTypeId = 1,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5113),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5113),
                            Description = "A physical, real-world location, itentified by a street address.",
                            Name = "Physical Location"
                        },
                        new
                        {
                            LocationTypeId = 2,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5128),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5128),
                            Description = "A mailbox or similar location, identified by facility name and a box number",
                            Name = "Postal Delivery Location (PDL)"
                        },
                        new
                        {
                            LocationTypeId = 3,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5133),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5134),
                            Description = "A post office box, identified by facility name and a box number",
                            Name = "Post Office Box (POB)"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("PeriodicDateTimeTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Telegram")
                        .IsRequired()
                        .HasColumnType("varchar(2000)");

                    b.HasKey("PeriodicDateTimeTelegramId");

                    b.ToTable("PeriodicDateTimeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.QueueMessage", b =>
                {
                    b.Property<ulong>("QueueMessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("CompletedTimestampUtc")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<DateTime?>("DispatchAfterTimestampUtc")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DispatchedTimestampUtc")
                        .HasColumnType("datetime");

                    b.Property<string>("ExceptionShortMessage")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ExceptionText")
                        .HasColumnType("mediumtext");

                    b.Property<DateTime>("InitializedTimestampUtc")
                        .HasColumnType("datetime");

                    b.Property<string>("MethodFullyQualifiedName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MethodGroup")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MethodInstanceId")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MethodOperator")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<uint>("MethodParamCount")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("MethodParamData")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<uint>("MethodParamHash")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MethodParamSize")
                        .HasColumnType("int unsigned");

                    b.Property<string>("MethodTargetApp")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("QueueMessageId");

                    b.ToTable("QueueMessage");

                    b.HasData(
                        new
                        {
                            QueueMessageId = 1uL,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5185),
                            InitializedTimestampUtc = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5184),
                            MethodFullyQualifiedName = "YOUVI.Feature.PanelDevice.Manager.BatteryChargeManager.GetBatteryChargeUsage, YOUVI.Feature.PanelDevice",
                            MethodGroup = "YOUVI.Feature.PanelDevice.BatteryCharge",
                            MethodOperator = "YOUVI.Feature.PanelDevice.Manager.BatteryChargeManager",
                            MethodParamCount = 1u,
                            MethodParamData = new byte[] { 127, 255, 255, 255, 255, 255, 255, 160 },
                            MethodParamHash = 2863311530u,
                            MethodParamSize = 8u,
                            MethodTargetApp = "YOUVI.Feature.PanelDevice"
                        },
                        new
                        {
                            QueueMessageId = 2uL,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5195),
                            InitializedTimestampUtc = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5195),
                            MethodFullyQualifiedName = "YOUVI.Feature.AshControl.Manager.BatteryChargeManager.GetBatteryChargeUsage, YOUVI.Feature.AshControl",
                            MethodGroup = "YOUVI.Feature.AshControl.BatteryCharge",
                            MethodOperator = "YOUVI.Feature.AshControl.Manager.BatteryChargeManager",
                            MethodParamCount = 1u,
                            MethodParamData = new byte[] { 127, 255, 255, 255, 255, 255, 255, 160 },
                            MethodParamHash = 2863311530u,
                            MethodParamSize = 8u,
                            MethodTargetApp = "YOUVI.Feature.AshControl"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDownload", b =>
                {
                    b.Property<long>("ShlDownloadId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<byte?>("ComputerId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<long>("ShlId")
                        .HasColumnType("bigint");

                    b.Property<long?>("UserProfileId")
                        .HasColumnType("bigint");

                    b.HasKey("ShlDownloadId");

                    b.ToTable("ShlDownload");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", b =>
                {
                    b.Property<string>("ShlWebWidgetSetupId")
                        .HasMaxLength(22)
                        .HasColumnType("varchar(22)");

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<byte[]>("Salt")
                        .HasColumnType("varbinary(16)");

                    b.Property<byte>("Scope")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Viewers")
                        .HasColumnType("varchar(20000)");

                    b.HasKey("ShlWebWidgetSetupId")
                        .HasName("PRIMARY");

                    b.ToTable("ShlWebWidgetSetup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramQueue", b =>
                {
                    b.Property<int>("TelegramQueueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Telegram")
                        .IsRequired()
                        .HasColumnType("varchar(2000)");

                    b.HasKey("TelegramQueueId");

                    b.ToTable("TelegramQueue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserRole", b =>
                {
                    b.Property<int>("UserRoleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("UserRoleId");

                    b.ToTable("UserRole");

                    b.HasData(
                        new
                        {
                            UserRoleId = 1,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5599),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5599),
                            Description = "Recipient is User",
                            Name = "User"
                        },
                        new
                        {
                            UserRoleId = 2,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5608),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5608),
                            Description = "Recipient is Proxy Holder",
                            Name = "Proxy Holder"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserRoleMapping", b =>
                {
                    b.Property<int>("UserRoleMappingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("RawValue")
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<int>("UserRoleId")
                        .HasColumnType("int");

                    b.HasKey("UserRoleMappingId");

                    b.HasIndex("UserRoleId");

                    b.ToTable("UserRoleMapping");

                    b.HasData(
                        new
                        {
                            UserRoleMappingId = 1,
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5636),
                            RawValue = "OWN",
                            UserRoleId = 1
                        },
                        new
                        {
                            UserRoleMappingId = 2,
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5657),
                            RawValue = "AP",
                            UserRoleId = 2
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSession", b =>
                {
                    b.Property<ulong>("UserSessionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("ExpireDate")
                        .HasColumnType("datetime");

                    b.Property<string>("HashedCode")
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<DateTime>("StartDate")
                        .HasColumnType("datetime");

                    b.Property<int>("UserIdentifier")
                        .HasColumnType("int");

                    b.Property<int>("UserSessionTypeId")
                        .HasColumnType("int");

                    b.HasKey("UserSessionId");

                    b.HasIndex("UserSessionTypeId");

                    b.ToTable("UserSession");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSessionDiagnostic", b =>
                {
                    b.Property<ulong>("UserSessionDiagnosticId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnType("varchar(3000)");

                    b.Property<ulong>("UserSessionId")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("UserSessionDiagnosticId");

                    b.HasIndex("UserSessionId");

                    b.ToTable("UserSessionDiagnostic");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSessionType", b =>
                {
                    b.Property<int>("UserSessionTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<TimeSpan>("DefaultDuration")
                        .HasColumnType("time(6)");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("UserSessionTypeId");

                    b.ToTable("UserSessionType");

                    b.HasData(
                        new
                        {
                            UserSessionTypeId = 1,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5749),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5749),
                            DefaultDuration = new TimeSpan(0, 0, 0, 0, 0),
                            Description = "Session created by user is automatically extended",
                            Name = "Sliding Session"
                        },
                        new
                        {
                            UserSessionTypeId = 2,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5758),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5758),
                            DefaultDuration = new TimeSpan(7, 0, 0, 0, 0),
                            Description = "Extended sliding sessions for selected user account",
                            Name = "Sliding Extended Session"
                        },
                        new
                        {
                            UserSessionTypeId = 3,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5764),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5764),
                            DefaultDuration = new TimeSpan(30, 0, 0, 0, 0),
                            Description = "Extended sliding sessions for selected special user account",
                            Name = "Sliding Special Extended Session"
                        },
                        new
                        {
                            UserSessionTypeId = 4,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5772),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5772),
                            DefaultDuration = new TimeSpan(0, 7, 0, 0, 0),
                            Description = "12-Hour Session done by the system",
                            Name = "System Forced Session"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSettings", b =>
                {
                    b.Property<int>("UserSettingsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("AccessMessageSubject")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("AccessMessageTemplate")
                        .HasColumnType("longtext");

                    b.Property<bool?>("AllowLoggedNotifications")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~1'");

                    b.Property<bool?>("AllowNotifications")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool?>("AllowProviderReceivableNotifications")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool?>("AllowProviderSharableNotifications")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool?>("AllowProviderViewableNotifications")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool?>("AllowReceivableNotifications")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool?>("AllowSharableNotifications")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool?>("AllowViewableNotifications")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<int>("UserProfileId")
                        .HasColumnType("int");

                    b.HasKey("UserSettingsId");

                    b.HasIndex("UserProfileId")
                        .IsUnique();

                    b.ToTable("UserSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddressFormatCode", b =>
                {
                    b.HasBaseType("YOUVI.Database.DAL.Models.AddressType");

                    b.HasDiscriminator().HasValue("AddressFormatCode");

                    b.HasData(
                        new
                        {
                            AddressTypeId = 1,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(4926),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(4926),
                            Description = "A physical, real-world location, identified by a street address. (aka Work Address)",
                            Name = "Physical Residential Address"
                        },
                        new
                        {
                            AddressTypeId = 2,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5011),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5011),
                            Description = "A mailbox or similar location, identified by facility name and a box number",
                            Name = "Postal Delivery Location (PDL)"
                        },
                        new
                        {
                            AddressTypeId = 3,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5021),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5021),
                            Description = "A secondary, physical, real-world location, identified by a street address. (aka Home Address)",
                            Name = "Physical Secondary Address"
                        },
                        new
                        {
                            AddressTypeId = 4,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5028),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5029),
                            Description = "A mailbox or similar location, identified by facility name and a box number",
                            Name = "Postal Delivery Secondary Location (PDL)"
                        },
                        new
                        {
                            AddressTypeId = 5,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5035),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5035),
                            Description = "A general address reference",
                            Name = "General"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EPP", b =>
                {
                    b.Property<uint>("EPPId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<bool>("DeactivationRequested")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<DateTime?>("DeactivationRequestedDate")
                        .HasColumnType("datetime");

                    b.Property<string>("DeactivationRequestedMessage")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<ulong?>("DeactivationRequestedUserProfileId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("EPPCommand_AutomaticRenewalSetting")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("EPPCommand_CommandTelegram")
                        .IsRequired()
                        .HasColumnType("varchar(30000)");

                    b.Property<string>("EPPCommand_CommandType")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<string>("EPPCommand_DelegationGmvStage")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("EPPCommand_DomainIdType")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("EPPCommand_EppTransactionId")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("EPPCommand_FriendlyName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<bool>("EPPCommand_Logged")
                        .HasColumnType("bit(1)");

                    b.Property<string>("EPPCommand_Module")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("EPPCommand_OperationTelegram")
                        .IsRequired()
                        .HasColumnType("varchar(55000)");

                    b.Property<string>("EPPCommand_RequestID")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<uint?>("EPPQuery_CommandId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("EPPQuery_CommandType")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<string>("EPPQuery_DomainIdType")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime?>("EPPQuery_EffectiveExpirationDate")
                        .HasColumnType("datetime");

                    b.Property<bool?>("EPPQuery_IsRegistered")
                        .HasColumnType("bit(1)");

                    b.Property<bool>("EPPQuery_Logged")
                        .HasColumnType("bit(1)");

                    b.Property<string>("EPPQuery_ResponseFriendlyName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("EPPQuery_ResponseHash")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("EPPQuery_ResponseObjectData")
                        .IsRequired()
                        .HasColumnType("varchar(8000)");

                    b.Property<string>("EPPQuery_ResponseObjectDataType")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<string>("EPPQuery_ResponseObjectTelegram")
                        .IsRequired()
                        .HasColumnType("varchar(30000)");

                    b.Property<DateTime?>("EPPQuery_RetrieveDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("EPPQuery_ReturnDate")
                        .HasColumnType("datetime");

                    b.Property<string>("EPPQuery_TransactionId")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<byte?>("EPPQuery_TransactionStateId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("EppHandlerId")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsDelegation")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool>("IsPrimary")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("OwnerReferenceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("OwnerReferenceType")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("EPPId");

                    b.HasIndex("EppHandlerId");

                    b.HasData(
                        new
                        {
                            EPPId = 1u,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5186),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5187),
                            DeactivationRequested = false,
                            EPPCommand_AutomaticRenewalSetting = "",
                            EPPCommand_CommandTelegram = "",
                            EPPCommand_CommandType = "",
                            EPPCommand_DelegationGmvStage = "GMV_NOT_REQUIRED",
                            EPPCommand_DomainIdType = "",
                            EPPCommand_EppTransactionId = "",
                            EPPCommand_FriendlyName = "",
                            EPPCommand_Logged = false,
                            EPPCommand_Module = "",
                            EPPCommand_OperationTelegram = "",
                            EPPCommand_RequestID = "",
                            EPPQuery_CommandType = "",
                            EPPQuery_DomainIdType = "",
                            EPPQuery_Logged = false,
                            EPPQuery_ResponseFriendlyName = "",
                            EPPQuery_ResponseHash = "",
                            EPPQuery_ResponseObjectData = "",
                            EPPQuery_ResponseObjectDataType = "",
                            EPPQuery_ResponseObjectTelegram = "",
                            EPPQuery_TransactionId = "",
                            EppHandlerId = 1u,
                            IsDelegation = false,
                            IsPrimary = false,
                            OwnerReferenceId = 0uL,
                            OwnerReferenceType = ""
                        },
                        new
                        {
                            EPPId = 2u,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5189),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5189),
                            DeactivationRequested = false,
                            EPPCommand_AutomaticRenewalSetting = "",
                            EPPCommand_CommandTelegram = "",
                            EPPCommand_CommandType = "",
                            EPPCommand_DelegationGmvStage = "GMV_NOT_REQUIRED",
                            EPPCommand_DomainIdType = "",
                            EPPCommand_EppTransactionId = "",
                            EPPCommand_FriendlyName = "",
                            EPPCommand_Logged = false,
                            EPPCommand_Module = "",
                            EPPCommand_OperationTelegram = "",
                            EPPCommand_RequestID = "",
                            EPPQuery_CommandType = "",
                            EPPQuery_DomainIdType = "",
                            EPPQuery_Logged = false,
                            EPPQuery_ResponseFriendlyName = "",
                            EPPQuery_ResponseHash = "",
                            EPPQuery_ResponseObjectData = "",
                            EPPQuery_ResponseObjectDataType = "",
                            EPPQuery_ResponseObjectTelegram = "",
                            EPPQuery_TransactionId = "",
                            EppHandlerId = 1u,
                            IsDelegation = false,
                            IsPrimary = false,
                            OwnerReferenceId = 0uL,
                            OwnerReferenceType = ""
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EPPHandler", b =>
                {
                    b.Property<uint>("EPPHandlerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("EPPHandlerIdentification")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PendingContent")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("PendingContentRequested")
                        .HasColumnType("datetime");

                    b.Property<bool?>("ProtectedHolder")
                        .HasColumnType("bit(1)");

                    b.Property<string>("RegistrantGoodDescription")
                        .IsRequired()
                        .HasColumnType("varchar(4000)");

                    b.Property<string>("RegistrantGoodIdentification")
                        .IsRequired()
                        .HasColumnType("varchar(4000)");

                    b.Property<string>("RegistrantRegulatedGoodDescription")
                        .IsRequired()
                        .HasColumnType("varchar(4000)");

                    b.Property<string>("RegistrantRegulatedProfession")
                        .IsRequired()
                        .HasColumnType("varchar(4000)");

                    b.Property<string>("RegistrantRegulatedProfessionDescription")
                        .IsRequired()
                        .HasColumnType("varchar(4000)");

                    b.Property<int>("RegistrantTypeHandlerId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("RegistryApplySuccessfulOnDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("RegistryApplyTerminationOnDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("RegistryApprovedOnDate")
                        .HasColumnType("datetime");

                    b.Property<string>("RegistryCorrespondenceRequestedDateTime")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<string>("RegistryCorrespondenceReturnedDateTime")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<string>("RegistryCorrespondenceType")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("RegistryCreateTelegram")
                        .IsRequired()
                        .HasColumnType("varchar(10000)");

                    b.Property<string>("RegistryCreateTelegramRequest")
                        .HasMaxLength(10000)
                        .HasColumnType("varchar(10000)");

                    b.Property<string>("RegistryCreateTelegramResult")
                        .HasMaxLength(10000)
                        .HasColumnType("varchar(10000)");

                    b.Property<string>("RegistryDeleteComment")
                        .IsRequired()
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime?>("RegistryDeleteDate")
                        .HasColumnType("datetime");

                    b.Property<string>("RegistryDeleteTelegram")
                        .IsRequired()
                        .HasColumnType("varchar(10000)");

                    b.Property<DateTime>("RegistryExpirationDate")
                        .HasColumnType("datetime");

                    b.Property<long?>("RegistryGoodDefaultIdentification")
                        .HasColumnType("bigint");

                    b.Property<int>("RegistryHandlerStatusId")
                        .HasColumnType("int");

                    b.Property<string>("RegistryInfoTelegram")
                        .IsRequired()
                        .HasColumnType("varchar(10000)");

                    b.Property<string>("RegistryInfoTelegramRequest")
                        .HasMaxLength(10000)
                        .HasColumnType("varchar(10000)");

                    b.Property<string>("RegistryInfoTelegramResult")
                        .HasMaxLength(10000)
                        .HasColumnType("varchar(10000)");

                    b.Property<DateTime>("RegistryLastQueryDate")
                        .HasColumnType("datetime");

                    b.Property<ulong?>("RegistryLastQueryEppId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("RegistryLastQueryErrorId")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool>("RegistryLastQueryHasErrors")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool?>("RegistryLastQueryValue")
                        .HasColumnType("bit(1)");

                    b.Property<DateTime?>("RegistryNextGoodVerificationDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("RegistryNextMaintenancePollDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("RegistryNextQueryDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("RegistryNextVerificationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("RegistryNicheValue01")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("RegistryNicheValue02")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime>("RegistryPurgeDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("RegistryPurgeScheduledDate")
                        .HasColumnType("datetime");

                    b.Property<long?>("RegistryRegulatedDefaultIdentification")
                        .HasColumnType("bigint");

                    b.Property<string>("RegistryRemarks")
                        .IsRequired()
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime?>("RegistryRenewDate")
                        .HasColumnType("datetime");

                    b.Property<string>("RegistryRenewTelegram")
                        .IsRequired()
                        .HasColumnType("varchar(10000)");

                    b.Property<string>("RegistryRenewTelegramRequest")
                        .HasMaxLength(10000)
                        .HasColumnType("varchar(10000)");

                    b.Property<string>("RegistryRenewTelegramResult")
                        .HasMaxLength(10000)
                        .HasColumnType("varchar(10000)");

                    b.Property<string>("RegistryRequestLastTransferAuthorizationCode")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime?>("RegistryRuleEligibilityAppliedDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("RegistryStatusChangeDateTime")
                        .HasColumnType("datetime");

                    b.Property<bool?>("RegistryTransferAway")
                        .HasColumnType("bit(1)");

                    b.Property<DateTime?>("RegistryTransferAwayDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("RegistryTransferExpirationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("RegistryUpdateRequestedDescription")
                        .IsRequired()
                        .HasMaxLength(4000)
                        .HasColumnType("varchar(4000)");

                    b.HasKey("EPPHandlerId");

                    b.HasIndex("EPPHandlerIdentification")
                        .IsUnique();

                    b.ToTable("EPPHandler");

                    b.HasData(
                        new
                        {
                            EPPHandlerId = 1u,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5192),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5192),
                            EPPHandlerIdentification = "Youvi_00000001",
                            Name = "YouVi API",
                            PendingContent = "",
                            ProtectedHolder = true,
                            RegistrantGoodDescription = "{}",
                            RegistrantGoodIdentification = "{}",
                            RegistrantRegulatedGoodDescription = "{}",
                            RegistrantRegulatedProfession = "{}",
                            RegistrantRegulatedProfessionDescription = "{}",
                            RegistrantTypeHandlerId = 0,
                            RegistryCorrespondenceRequestedDateTime = "",
                            RegistryCorrespondenceReturnedDateTime = "",
                            RegistryCorrespondenceType = "",
                            RegistryCreateTelegram = "",
                            RegistryCreateTelegramRequest = "",
                            RegistryCreateTelegramResult = "",
                            RegistryDeleteComment = "",
                            RegistryDeleteTelegram = "",
                            RegistryExpirationDate = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            RegistryHandlerStatusId = 0,
                            RegistryInfoTelegram = "",
                            RegistryInfoTelegramRequest = "",
                            RegistryInfoTelegramResult = "",
                            RegistryLastQueryDate = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            RegistryLastQueryErrorId = "",
                            RegistryNextQueryDate = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            RegistryNextVerificationDate = new DateTime(1111, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            RegistryNicheValue01 = "",
                            RegistryNicheValue02 = "",
                            RegistryPurgeDate = new DateTime(1111, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            RegistryRemarks = "",
                            RegistryRenewTelegram = "",
                            RegistryRenewTelegramRequest = "",
                            RegistryRenewTelegramResult = "",
                            RegistryUpdateRequestedDescription = ""
                        },
                        new
                        {
                            EPPHandlerId = 2u,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5196),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5196),
                            EPPHandlerIdentification = "Youvi_00000000",
                            Name = "YouVi NO-REGISTRY Handler",
                            PendingContent = "",
                            ProtectedHolder = true,
                            RegistrantGoodDescription = "{}",
                            RegistrantGoodIdentification = "{}",
                            RegistrantRegulatedGoodDescription = "{}",
                            RegistrantRegulatedProfession = "{}",
                            RegistrantRegulatedProfessionDescription = "{}",
                            RegistrantTypeHandlerId = 0,
                            RegistryCorrespondenceRequestedDateTime = "",
                            RegistryCorrespondenceReturnedDateTime = "",
                            RegistryCorrespondenceType = "",
                            RegistryCreateTelegram = "",
                            RegistryCreateTelegramRequest = "",
                            RegistryCreateTelegramResult = "",
                            RegistryDeleteComment = "",
                            RegistryDeleteTelegram = "",
                            RegistryExpirationDate = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            RegistryHandlerStatusId = 0,
                            RegistryInfoTelegram = "",
                            RegistryInfoTelegramRequest = "",
                            RegistryInfoTelegramResult = "",
                            RegistryLastQueryDate = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            RegistryLastQueryErrorId = "",
                            RegistryNextQueryDate = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            RegistryNextVerificationDate = new DateTime(1111, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            RegistryNicheValue01 = "",
                            RegistryNicheValue02 = "",
                            RegistryPurgeDate = new DateTime(1111, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            RegistryRemarks = "",
                            RegistryRenewTelegram = "",
                            RegistryRenewTelegramRequest = "",
                            RegistryRenewTelegramResult = "",
                            RegistryUpdateRequestedDescription = ""
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EPPRegistrantChange", b =>
                {
                    b.Property<ulong>("EPPRegistrantChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<bool>("IsExecuting")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool>("IsFinished")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool>("IsReady")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<bool>("IsStarted")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<DateTime?>("RegistrantChangeFinalizedOnDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("RegistrantChangeGmvStageFinalizedOnDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("RegistrantChangeGmvStageReadyOnDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("RegistrantChangeGmvStageSubmitedOnDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("RegistrantChangeGmvStageVerifiedOnDate")
                        .HasColumnType("datetime");

                    b.Property<string>("RegistrantChangeRemarks")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<ulong>("RegistrantHandlerDestinationId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("RegistrantHandlerId")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("EPPRegistrantChangeId");

                    b.HasIndex("RegistrantHandlerDestinationId");

                    b.HasIndex("RegistrantHandlerId");

                    b.ToTable("EPPRegistrantChange");

                    b.HasData(
                        new
                        {
                            EPPRegistrantChangeId = 1uL,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5197),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5198),
                            IsExecuting = false,
                            IsFinished = false,
                            IsReady = false,
                            IsStarted = false,
                            RegistrantChangeRemarks = "",
                            RegistrantHandlerDestinationId = 0uL,
                            RegistrantHandlerId = 0uL
                        },
                        new
                        {
                            EPPRegistrantChangeId = 2uL,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5199),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5199),
                            IsExecuting = false,
                            IsFinished = false,
                            IsReady = false,
                            IsStarted = false,
                            RegistrantChangeRemarks = "",
                            RegistrantHandlerDestinationId = 0uL,
                            RegistrantHandlerId = 0uL
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EPPRegistryMap", b =>
                {
                    b.Property<uint>("EPPRegistryMapId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("ValueDescription")
                        .HasMaxLength(2000)
                        .HasColumnType("varchar(2000)");

                    b.Property<string>("ValueDomain")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("ValueExpiry")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ValueGmv")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("ValueGmvIndexPrefix")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("ValueGmvType")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<int>("ValueMemberTypeId")
                        .HasColumnType("int");

                    b.Property<string>("ValueName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<uint>("ValueNoticeId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ValueSide")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<int>("ValueStatuteId")
                        .HasColumnType("int");

                    b.Property<ulong>("ValueTldID")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("ValueTypeId")
                        .HasColumnType("int");

                    b.HasKey("EPPRegistryMapId");

                    b.HasIndex("ValueTldID");

                    b.ToTable("EPPRegistryMap");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EPPRegistryMapOperation", b =>
                {
                    b.Property<uint>("EPPRegistryMapOperationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<int?>("ExtensionOperationEventFlagsMmbrBundle")
                        .HasColumnType("int");

                    b.Property<int?>("ExtensionOperationEventFlagsMmbrLpckgApndmntBundle")
                        .HasColumnType("int");

                    b.Property<int?>("ExtensionOperationEventFlagsTmcndBundle")
                        .HasColumnType("int");

                    b.Property<int?>("ExtensionOperationEventFlagsTmdntBundle")
                        .HasColumnType("int");

                    b.Property<string>("OperationName")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.HasKey("EPPRegistryMapOperationId");

                    b.HasIndex("ExtensionOperationEventFlagsMmbrBundle");

                    b.HasIndex("ExtensionOperationEventFlagsMmbrLpckgApndmntBundle");

                    b.HasIndex("ExtensionOperationEventFlagsTmcndBundle");

                    b.HasIndex("ExtensionOperationEventFlagsTmdntBundle");

                    b.ToTable("EPPRegistryMapOperation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EPPTld", b =>
                {
                    b.Property<ulong>("EPPTldId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ConfigTypeLabelExternal")
                        .IsRequired()
                        .HasColumnType("varchar(4000)");

                    b.Property<string>("ConfigTypeLabelInternal")
                        .IsRequired()
                        .HasColumnType("varchar(4000)");

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("EPPCommandAuthorizationCode")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<byte?>("NetworkRegistryMappingProfileId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool>("Active")
                        .HasColumnType("bit(1)");

                    b.Property<string>("TldAsBase26")
                        .IsRequired()
                        .HasColumnType("varchar(50)");

                    b.Property<string>("TldAsHex")
                        .IsRequired()
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime>("TldCreatedDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("TldExpirationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("TldName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("TldRegistryName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<uint?>("TldRegistryOperatorId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("TldRegistryUrl")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("EPPTldId");

                    b.HasIndex("NetworkRegistryMappingProfileId");

                    b.HasIndex("TldRegistryOperatorId");

                    b.ToTable("EPPTld");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EPPTldGuidanceMapValue", b =>
                {
                    b.Property<uint>("EPPTldGuidanceMapValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<uint>("EPPGuidanceValuesMapGroupId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FriendlyName")
                        .IsRequired()
                        .HasColumnType("varchar(100)");

                    b.Property<uint>("MapTemplateId")
                        .HasColumnType("int unsigned");

                    b.HasKey("EPPTldGuidanceMapValueId");

                    b.HasIndex("EPPGuidanceValuesMapGroupId");

                    b.HasIndex("MapTemplateId");

                    b.ToTable("EPPTldGuidanceMapValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EPPTldGuidanceMapValueGroup", b =>
                {
                    b.Property<uint>("EPPTldGuidanceMapValueGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("EPPTldGuidanceMapValueGroupId");

                    b.ToTable("EPPTldGuidanceMapValueGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EPUpmaAssignment", b =>
                {
                    b.Property<int>("EPUpmaAssignmentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<uint>("EPMessageAssignmentId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("EPPId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("EPPSubProductId")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<uint>("EPUpmaId")
                        .HasColumnType("int unsigned");

                    b.Property<byte>("FamilyId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("PanelMpId")
                        .HasColumnType("int unsigned");

                    b.Property<byte>("ProviderDeviceId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("SubProductId")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("SubProductIdDescriptor")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("SubProductIdType")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.HasKey("EPUpmaAssignmentId");

                    b.ToTable("EPUpmaAssignment");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MemberType", b =>
                {
                    b.Property<int>("MemberTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Notes")
                        .HasColumnType("varchar(1000)");

                    b.HasKey("MemberTypeId");

                    b.ToTable("MemberType");

                    b.HasData(
                        new
                        {
                            MemberTypeId = 1,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5534),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5535),
                            Description = "A natural person, or a corporate body",
                            Name = "Organization, Partnership, Individually Proprietorship, Self-Employed"
                        },
                        new
                        {
                            MemberTypeId = 2,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5547),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5548),
                            Description = "A natural person only",
                            Name = "Individual"
                        },
                        new
                        {
                            MemberTypeId = 3,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5552),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5552),
                            Description = "A family, represented by an adult member",
                            Name = "Family, represented by an adult member"
                        },
                        new
                        {
                            MemberTypeId = 4,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5559),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5559),
                            Description = "A group (or association) of natural persons and/or corporate bodies",
                            Name = "Group, Association"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Notice", b =>
                {
                    b.Property<uint>("NoticeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("EPPTldRegistryId")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("NoticeMessageDetail")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000)");

                    b.Property<string>("objURL")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.HasKey("NoticeId");

                    b.ToTable("Notice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Notification", b =>
                {
                    b.Property<ulong>("NotificationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Notice")
                        .IsRequired()
                        .HasColumnType("varchar(5000)");

                    b.Property<string>("NoticeHeader")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("NoticeTime")
                        .HasColumnType("datetime");

                    b.Property<string>("ReferenceId")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("NotificationId");

                    b.ToTable("Notification");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelDevice", b =>
                {
                    b.Property<uint>("PanelDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<ulong>("DeviceSessionId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("FriendlyName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("InstalledDate")
                        .HasColumnType("datetime");

                    b.Property<bool?>("IsDenied")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit(1)")
                        .HasDefaultValueSql("b'~0'");

                    b.Property<string>("OemDeviceCode")
                        .IsRequired()
                        .HasColumnType("varchar(15000)");

                    b.Property<string>("OemName")
                        .IsRequired()
                        .HasColumnType("varchar(255)");

                    b.Property<string>("OemUniqueIdentifier")
                        .IsRequired()
                        .HasColumnType("varchar(512)");

                    b.Property<string>("OwnerPass")
                        .IsRequired()
                        .HasColumnType("varchar(10)");

                    b.HasKey("PanelDeviceId");

                    b.HasIndex("DeviceSessionId");

                    b.ToTable("PanelDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.QueuedMessageGroup", b =>
                {
                    b.Property<ulong>("QueuedMessageGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("InitializedTimestampUtc")
                        .HasColumnType("datetime");

                    b.Property<string>("MethodName")
                        .IsRequired()
                        .HasColumnType("varchar(3000)");

                    b.Property<ulong>("ParentQueueMessageid")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("QueueMessageId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("QueueMessageMethodFullyQualifiedName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("QueuedMessageGroupId");

                    b.HasIndex("QueueMessageId");

                    b.ToTable("QueuedMessageGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RecipientProcessStatusValue", b =>
                {
                    b.Property<int>("RecipientProcessStatusValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("RecipientProcessStatusValueId");

                    b.ToTable("RecipientProcessStatusValue");

                    b.HasData(
                        new
                        {
                            RecipientProcessStatusValueId = 1,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5583),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5583),
                            Description = "Recipient status unknown",
                            Name = "Unknown Status"
                        },
                        new
                        {
                            RecipientProcessStatusValueId = 2,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5590),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5590),
                            Description = "Recipient is verifying",
                            Name = "Verifying"
                        },
                        new
                        {
                            RecipientProcessStatusValueId = 3,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5593),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5593),
                            Description = "Recipient verification completed",
                            Name = "Completed"
                        },
                        new
                        {
                            RecipientProcessStatusValueId = 4,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5599),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5600),
                            Description = "Recipient verififaction failed, requires user to resubmit the verification process",
                            Name = "Failed, retry allowed"
                        },
                        new
                        {
                            RecipientProcessStatusValueId = 5,
                            DateInitialized = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5606),
                            DateModified = new DateTime(2024, 12, 6, 6, 13, 37, 596, DateTimeKind.Utc).AddTicks(5606),
                            Description = "Recipient verification failed after maximum retries already occurred, the process is killed and requires starting process from the beginning.",
                            Name = "Failed, retry not allowed"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeliveryJob", b =>
                {
                    b.Property<long>("ShlDeliveryJobId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<byte?>("ComputerId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<long>("ShlId")
                        .HasColumnType("bigint");

                    b.Property<long>("ShlIssuedAccessLabelId")
                        .HasColumnType("bigint");

                    b.HasKey("ShlDeliveryJobId");

                    b.ToTable("ShlDeliveryJob");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlEntry", b =>
                {
                    b.Property<long>("ShlEntryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<byte?>("ComputerId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("ContentType")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)")
                        .HasDefaultValue("application/octet-stream");

                    b.Property<DateTime?>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime?>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<string>("EntryData")
                        .IsRequired()
                        .HasColumnType("varchar(1000000)");

                    b.Property<ulong>("FlowInstanceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("FlowNodeOperationProcessAttributeId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("FlowNodeOperationProcessId")
                        .HasColumnType("bigint unsigned");

                    b.Property<uint>("HashCode")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Label")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<uint>("LowerLimitValue")
                        .HasColumnType("int unsigned");

                    b.Property<string>("MediaType")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<uint>("Size")
                        .HasColumnType("int unsigned");

                    b.Property<ulong>("StructuredDataId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("StructuredDataMd5")
                        .HasColumnType("varchar(32)");

                    b.Property<ulong>("TypeOfId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("TypeOfName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<uint>("UpperLimitValue")
                        .HasColumnType("int unsigned");

                    b.HasKey("ShlEntryId");

                    b.ToTable("ShlEntry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlFile", b =>
                {
                    b.Property<long>("ShlFileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<long>("OwnerShlFileId")
                        .HasColumnType("bigint");

                    b.Property<string>("OwnerShlFileType")
                        .IsRequired()
                        .HasMaxLength(75)
                        .HasColumnType("varchar(75)");

                    b.Property<long>("ShlId")
                        .HasColumnType("bigint");

                    b.Property<string>("ShlLastFileDownloadStatusValue")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ShlFileId");

                    b.HasIndex("OwnerShlFileType", "OwnerShlFileId")
                        .IsUnique();

                    b.ToTable("ShlFile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlJobArchive", b =>
                {
                    b.Property<long>("ShlJobArchiveId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<byte?>("ComputerId")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("DateInitialized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("current_timestamp()");

                    b.Property<DateTime>("DateModified")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("current_timestamp() ON UPDATE current_timestamp()");

                    b.Property<ulong>("FlowInstanceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("FlowNodeOperationProcessAttributeId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("FlowNodeOperationProcessId")
                        .HasColumnType("bigint unsigned");

                    b.Property<long?>("GeneratedShlId")
                        .HasColumnType("bigint");

                    b.Property<string>("GeneratedShlLink")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("JobId")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("PayloadCacheKey")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<long>("ShlId")
                        .HasColumnType("bigint");

                    b.Property<long>("ShlIssuedAccessLabelId")
                        .HasColumnType("bigint");

                    b.Property<ulong?>("SourceFlowInstanceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("SourceFlowNodeOperationProcessAttributeId")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("SourceFlowNodeOperationProcessId")
                        .HasColumnType("bigint unsigned");

                    b.Property<long?>("SourceGeneratedShlId")
                        .HasColumnType("bigint");

                    b.HasKey("ShlJobArchiveId");

                    b.ToTable("ShlJobArchive");
                });
#pragma warning restore 612, 618
        }
    }
}
