using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211018090314_AddPressureSensorSetup")]
    partial class AddPressureSensorSetup
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.UseCollation("utf8_general_ci");

            modelBuilder.HasCharSet("utf8");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CompanyNr")
                        .HasColumnType("int(11)");

                    b.Property<string>("CurrentAppVersion")
                        .HasMaxLength(6)
                        .HasColumnType("varchar(6) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<DateTime?>("LastConnection")
                        .HasColumnType("datetime");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("Type")
                        .HasMaxLength(2)
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsManualSendsKeepAlive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasError")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasCustomPosition")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("CompanyNr");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSetting", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<byte[]>("FileContent")
                        .HasColumnType("binary(60)");

                    b.Property<string>("FileId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<DateTime>("LastUpdate")
                        .HasColumnType("datetime");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("DeviceSetting");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<double?>("Value")
                        .HasColumnType("double(10,2)");

                    b.Property<int>("ValueId")
                        .HasColumnType("int(11)");

                    b.HasKey("Timestamp", "DeviceId");

                    b.HasIndex("DeviceId", "ValueId", "Timestamp");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PressureSensorSetup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<short>("BarometricPressure")
                        .HasColumnType("smallint(6)");

                    b.Property<int>("DataframeForSetting")
                        .HasColumnType("int(11)");

                    b.Property<string>("DptOid")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("EncodedConfigString")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<double>("FrequencyEndRange")
                        .HasColumnType("double");

                    b.Property<double>("FrequencyStartRange")
                        .HasColumnType("double");

                    b.Property<string>("InterruptOid")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<double>("PressureEndRange")
                        .HasColumnType("double");

                    b.Property<string>("PressureSensitivity")
                        .IsRequired()
                        .HasMaxLength(35)
                        .HasColumnType("varchar(35) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<double>("PressureStartRange")
                        .HasColumnType("double");

                    b.Property<short>("TegRailRefValue")
                        .HasColumnType("smallint(6)");

                    b.HasKey("Id");

                    b.ToTable("PressureSensorSetup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("AreSensorsSetOk")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasUnsentSignal")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("RailCoordinates")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("IsOnline")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsReset")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSendNotificationBySms")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsVisibleOnDashboard")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("PhoneNumberForNotification")
                        .HasMaxLength(17)
                        .HasColumnType("varchar(17) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<long>("PpsApplicationId")
                        .HasMaxLength(50)
                        .HasColumnType("bigint");

                    b.Property<int?>("PressureSensorSetupId")
                        .HasColumnType("int(11)");

                    b.Property<bool>("RecoverExpectedState")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SendNotificationByEmail")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ShlConfigurationId")
                        .HasColumnType("int(11)");

                    b.Property<string>("ShlFriendlyName")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("ShlModel")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("UdpPort")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("PressureSensorSetupId");

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDataframeSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Guid")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("varchar(36) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("ShlDeviceDataframeSetting");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<byte[]>("State")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varbinary(30)");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.HasAlternateKey("State", "ShlDeviceId");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("ShlDeviceState");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSysTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("timestamp");

                    b.Property<int>("ShlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("Timestamp", "Id", "ShlDeviceId");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("ShlSysTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunctions", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("CreationTimeUtc")
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceValueChangeDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("DeviceValueChangeTimestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime");

                    b.Property<int>("GroupNr")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsChecked")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false)
                        .HasColumnName("IsChecked");

                    b.Property<int>("SendLog")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueChangeTimestamp", "DeviceValueChangeDeviceId");

                    b.ToTable("FlattenGroupFunctions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<byte[]>("DefaultParametersConfiguration")
                        .HasColumnType("json");

                    b.Property<int>("DefaultTimeZone")
                        .HasColumnType("int(11)");

                    b.Property<bool>("CanUserEditSettings")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DetailedAboutView")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ForcePresenceRecovery")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsCommunicationWorking")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsGshDebugLogActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSystemActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsUdpDebugLogActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ShlDebugMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("SystemState")
                        .HasColumnType("int(11)");

                    b.Property<bool>("UseDetailedLogs")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("SystemConfiguration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Company", "CompanyNrNavigation")
                        .WithMany("Device")
                        .HasForeignKey("CompanyNr")
                        .OnDelete(DeleteBehavior.ClientSetNull);

                    b.Navigation("CompanyNrNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceSetting", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceSetting")
                        .HasForeignKey("DeviceId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PressureSensorSetup", "PressureSensorSetup")
                        .WithMany("ShlDevice")
                        .HasForeignKey("PressureSensorSetupId");

                    b.Navigation("PressureSensorSetup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceState", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany()
                        .HasForeignKey("ShlDeviceId")
                        .IsRequired()
                        .OnDelete(DeleteBehavior.ClientSetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSysTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlSysTelegram")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunctions", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany()
                        .HasForeignKey("DeviceValueChangeTimestamp", "DeviceValueChangeDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueChange");
                });
#pragma warning restore 612, 618
        }
    }
}
