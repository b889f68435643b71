using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20231024111907_AddedRefreshTokenToUserTable")]
    partial class AddedRefreshTokenToUserTable
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Customer", b =>
                {
                    b.Property<int>("CustomerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("CustomerId");

                    b.ToTable("Customers");

                    b.HasData(
                        new
                        {
                            CustomerId = 1,
                            Name = "CUSTOMER 1"
                        },
                        new
                        {
                            CustomerId = 2,
                            Name = "CUSTOMER 2"
                        },
                        new
                        {
                            CustomerId = 3,
                            Name = "CUSTOMER 3"
                        },
                        new
                        {
                            CustomerId = 4,
                            Name = "CUSTOMER 4"
                        },
                        new
                        {
                            CustomerId = 5,
                            Name = "CUSTOMER 5"
                        },
                        new
                        {
                            CustomerId = 6,
                            Name = "CUSTOMER 6"
                        },
                        new
                        {
                            CustomerId = 7,
                            Name = "CUSTOMER 7"
                        },
                        new
                        {
                            CustomerId = 8,
                            Name = "CUSTOMER 8"
                        },
                        new
                        {
                            CustomerId = 9,
                            Name = "CUSTOMER 9"
                        },
                        new
                        {
                            CustomerId = 10,
                            Name = "CUSTOMER 10"
                        },
                        new
                        {
                            CustomerId = 11,
                            Name = "CUSTOMER 11"
                        },
                        new
                        {
                            CustomerId = 12,
                            Name = "CUSTOMER 12"
                        },
                        new
                        {
                            CustomerId = 13,
                            Name = "CUSTOMER 13"
                        },
                        new
                        {
                            CustomerId = 14,
                            Name = "CUSTOMER 14"
                        },
                        new
                        {
                            CustomerId = 15,
                            Name = "CUSTOMER 15"
                        },
                        new
                        {
                            CustomerId = 16,
                            Name = "CUSTOMER 16"
                        },
                        new
                        {
                            CustomerId = 17,
                            Name = "CUSTOMER 17"
                        },
                        new
                        {
                            CustomerId = 18,
                            Name = "CUSTOMER 18"
                        },
                        new
                        {
                            CustomerId = 19,
                            Name = "CUSTOMER 16"
                        },
                        new
                        {
                            CustomerId = 20,
                            Name = "CUSTOMER 17"
                        },
                        new
                        {
                            CustomerId = 21,
                            Name = "CUSTOMER 18"
                        },
                        new
                        {
                            CustomerId = 22,
                            Name = "CUSTOMER 22"
                        },
                        new
                        {
                            CustomerId = 23,
                            Name = "CUSTOMER 23"
                        },
                        new
                        {
                            CustomerId = 24,
                            Name = "CUSTOMER 24"
                        },
                        new
                        {
                            CustomerId = 25,
                            Name = "CUSTOMER 25"
                        },
                        new
                        {
                            CustomerId = 26,
                            Name = "CUSTOMER 26"
                        },
                        new
                        {
                            CustomerId = 27,
                            Name = "CUSTOMER 27"
                        },
                        new
                        {
                            CustomerId = 28,
                            Name = "CUSTOMER 28"
                        },
                        new
                        {
                            CustomerId = 29,
                            Name = "CUSTOMER 29"
                        },
                        new
                        {
                            CustomerId = 30,
                            Name = "CUSTOMER 30"
                        },
                        new
                        {
                            CustomerId = 31,
                            Name = "CUSTOMER 31"
                        },
                        new
                        {
                            CustomerId = 32,
                            Name = "CUSTOMER 32"
                        },
                        new
                        {
                            CustomerId = 33,
                            Name = "CUSTOMER 33"
                        },
                        new
                        {
                            CustomerId = 34,
                            Name = "CUSTOMER 34"
                        },
                        new
                        {
                            CustomerId = 35,
                            Name = "CUSTOMER 35"
                        },
                        new
                        {
                            CustomerId = 36,
                            Name = "CUSTOMER 36"
                        },
                        new
                        {
                            CustomerId = 37,
                            Name = "CUSTOMER 37"
                        },
                        new
                        {
                            CustomerId = 38,
                            Name = "CUSTOMER 38"
                        },
                        new
                        {
                            CustomerId = 39,
                            Name = "GALNOTO"
                        },
                        new
                        {
                            CustomerId = 40,
                            Name = "CUSTOMER 40"
                        },
                        new
                        {
                            CustomerId = 41,
                            Name = "CUSTOMER 41"
                        },
                        new
                        {
                            CustomerId = 42,
                            Name = "CUSTOMER 42"
                        },
                        new
                        {
                            CustomerId = 43,
                            Name = "CUSTOMER 43"
                        },
                        new
                        {
                            CustomerId = 44,
                            Name = "CUSTOMER 44"
                        },
                        new
                        {
                            CustomerId = 45,
                            Name = "CUSTOMER 45"
                        },
                        new
                        {
                            CustomerId = 46,
                            Name = "CUSTOMER 46"
                        },
                        new
                        {
                            CustomerId = 47,
                            Name = "CUSTOMER 47"
                        },
                        new
                        {
                            CustomerId = 48,
                            Name = "CUSTOMER 48"
                        },
                        new
                        {
                            CustomerId = 49,
                            Name = "CUSTOMER 49"
                        },
                        new
                        {
                            CustomerId = 50,
                            Name = "CUSTOMER 50"
                        },
                        new
                        {
                            CustomerId = 51,
                            Name = "CUSTOMER 51"
                        },
                        new
                        {
                            CustomerId = 52,
                            Name = "CUSTOMER 52"
                        },
                        new
                        {
                            CustomerId = 53,
                            Name = "CUSTOMER 53"
                        },
                        new
                        {
                            CustomerId = 54,
                            Name = "CUSTOMER 54"
                        },
                        new
                        {
                            CustomerId = 55,
                            Name = "CUSTOMER 55"
                        },
                        new
                        {
                            CustomerId = 56,
                            Name = "CUSTOMER 56"
                        },
                        new
                        {
                            CustomerId = 57,
                            Name = "CUSTOMER 57"
                        },
                        new
                        {
                            CustomerId = 58,
                            Name = "CUSTOMER 58"
                        },
                        new
                        {
                            CustomerId = 59,
                            Name = "CUSTOMER 59"
                        },
                        new
                        {
                            CustomerId = 60,
                            Name = "CUSTOMER 60"
                        },
                        new
                        {
                            CustomerId = 61,
                            Name = "CUSTOMER 61"
                        },
                        new
                        {
                            CustomerId = 62,
                            Name = "CUSTOMER 62"
                        },
                        new
                        {
                            CustomerId = 63,
                            Name = "CUSTOMER 63"
                        },
                        new
                        {
                            CustomerId = 64,
                            Name = "CUSTOMER 64"
                        },
                        new
                        {
                            CustomerId = 65,
                            Name = "CUSTOMER 65"
                        },
                        new
                        {
                            CustomerId = 66,
                            Name = "CUSTOMER 66"
                        },
                        new
                        {
                            CustomerId = 67,
                            Name = "CUSTOMER 67"
                        },
                        new
                        {
                            CustomerId = 68,
                            Name = "CUSTOMER 68"
                        },
                        new
                        {
                            CustomerId = 69,
                            Name = "CUSTOMER 69"
                        },
                        new
                        {
                            CustomerId = 70,
                            Name = "CUSTOMER 70"
                        },
                        new
                        {
                            CustomerId = 71,
                            Name = "CUSTOMER 71"
                        },
                        new
                        {
                            CustomerId = 72,
                            Name = "CUSTOMER 72"
                        },
                        new
                        {
                            CustomerId = 73,
                            Name = "CUSTOMER 73"
                        },
                        new
                        {
                            CustomerId = 74,
                            Name = "CUSTOMER 74"
                        },
                        new
                        {
                            CustomerId = 75,
                            Name = "CUSTOMER 75"
                        },
                        new
                        {
                            CustomerId = 76,
                            Name = "CUSTOMER 76"
                        },
                        new
                        {
                            CustomerId = 77,
                            Name = "CUSTOMER 77"
                        },
                        new
                        {
                            CustomerId = 78,
                            Name = "CUSTOMER 78"
                        },
                        new
                        {
                            CustomerId = 79,
                            Name = "CUSTOMER 79"
                        },
                        new
                        {
                            CustomerId = 80,
                            Name = "CUSTOMER 80"
                        },
                        new
                        {
                            CustomerId = 81,
                            Name = "CUSTOMER 81"
                        },
                        new
                        {
                            CustomerId = 82,
                            Name = "CUSTOMER 82"
                        },
                        new
                        {
                            CustomerId = 83,
                            Name = "CUSTOMER 83"
                        },
                        new
                        {
                            CustomerId = 84,
                            Name = "CUSTOMER 84"
                        },
                        new
                        {
                            CustomerId = 85,
                            Name = "CUSTOMER 85"
                        },
                        new
                        {
                            CustomerId = 86,
                            Name = "CUSTOMER 86"
                        },
                        new
                        {
                            CustomerId = 87,
                            Name = "CUSTOMER 87"
                        },
                        new
                        {
                            CustomerId = 88,
                            Name = "CUSTOMER 88"
                        },
                        new
                        {
                            CustomerId = 89,
                            Name = "CUSTOMER 89"
                        },
                        new
                        {
                            CustomerId = 90,
                            Name = "CUSTOMER 90"
                        },
                        new
                        {
                            CustomerId = 91,
                            Name = "CUSTOMER 91"
                        },
                        new
                        {
                            CustomerId = 92,
                            Name = "CUSTOMER 92"
                        },
                        new
                        {
                            CustomerId = 93,
                            Name = "CUSTOMER 93"
                        },
                        new
                        {
                            CustomerId = 94,
                            Name = "CUSTOMER 94"
                        },
                        new
                        {
                            CustomerId = 95,
                            Name = "CUSTOMER 95"
                        },
                        new
                        {
                            CustomerId = 96,
                            Name = "CUSTOMER 96"
                        },
                        new
                        {
                            CustomerId = 97,
                            Name = "CUSTOMER 97"
                        },
                        new
                        {
                            CustomerId = 98,
                            Name = "CUSTOMER 98"
                        },
                        new
                        {
                            CustomerId = 99,
                            Name = "CUSTOMER 99"
                        },
                        new
                        {
                            CustomerId = 100,
                            Name = "CUSTOMER 100"
                        },
                        new
                        {
                            CustomerId = 101,
                            Name = "CUSTOMER 101"
                        },
                        new
                        {
                            CustomerId = 102,
                            Name = "CUSTOMER 102"
                        },
                        new
                        {
                            CustomerId = 103,
                            Name = "CUSTOMER 103"
                        },
                        new
                        {
                            CustomerId = 104,
                            Name = "CUSTOMER 104"
                        },
                        new
                        {
                            CustomerId = 105,
                            Name = "CUSTOMER 105"
                        },
                        new
                        {
                            CustomerId = 106,
                            Name = "CUSTOMER 106"
                        },
                        new
                        {
                            CustomerId = 107,
                            Name = "CUSTOMER 107"
                        },
                        new
                        {
                            CustomerId = 108,
                            Name = "CUSTOMER 108"
                        },
                        new
                        {
                            CustomerId = 109,
                            Name = "CUSTOMER 109"
                        },
                        new
                        {
                            CustomerId = 110,
                            Name = "CUSTOMER 110"
                        },
                        new
                        {
                            CustomerId = 111,
                            Name = "CUSTOMER 111"
                        },
                        new
                        {
                            CustomerId = 112,
                            Name = "CUSTOMER 112"
                        },
                        new
                        {
                            CustomerId = 113,
                            Name = "CUSTOMER 113"
                        },
                        new
                        {
                            CustomerId = 114,
                            Name = "CUSTOMER 114"
                        },
                        new
                        {
                            CustomerId = 115,
                            Name = "CUSTOMER 115"
                        },
                        new
                        {
                            CustomerId = 116,
                            Name = "CUSTOMER 116"
                        },
                        new
                        {
                            CustomerId = 117,
                            Name = "CUSTOMER 117"
                        },
                        new
                        {
                            CustomerId = 118,
                            Name = "CUSTOMER 118"
                        },
                        new
                        {
                            CustomerId = 119,
                            Name = "CUSTOMER 119"
                        },
                        new
                        {
                            CustomerId = 120,
                            Name = "CUSTOMER 120"
                        },
                        new
                        {
                            CustomerId = 121,
                            Name = "CUSTOMER 121"
                        },
                        new
                        {
                            CustomerId = 122,
                            Name = "CUSTOMER 122"
                        },
                        new
                        {
                            CustomerId = 123,
                            Name = "CUSTOMER 123"
                        },
                        new
                        {
                            CustomerId = 124,
                            Name = "CUSTOMER 124"
                        },
                        new
                        {
                            CustomerId = 125,
                            Name = "CUSTOMER 125"
                        },
                        new
                        {
                            CustomerId = 126,
                            Name = "CUSTOMER 126"
                        },
                        new
                        {
                            CustomerId = 127,
                            Name = "CUSTOMER 127"
                        },
                        new
                        {
                            CustomerId = 128,
                            Name = "CUSTOMER 128"
                        },
                        new
                        {
                            CustomerId = 129,
                            Name = "CUSTOMER 129"
                        },
                        new
                        {
                            CustomerId = 130,
                            Name = "CUSTOMER 130"
                        },
                        new
                        {
                            CustomerId = 131,
                            Name = "CUSTOMER 131"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Role", b =>
                {
                    b.Property<int>("RoleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("RoleId");

                    b.ToTable("Roles");

                    b.HasData(
                        new
                        {
                            RoleId = 1,
                            Description = "CustomerAdmin",
                            Name = "CustomerAdmin"
                        },
                        new
                        {
                            RoleId = 2,
                            Description = "Installer",
                            Name = "Installer"
                        },
                        new
                        {
                            RoleId = 3,
                            Description = "User",
                            Name = "User"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Setting", b =>
                {
                    b.Property<int>("SettingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("SettingId");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("Settings");

                    b.HasData(
                        new
                        {
                            SettingId = 1,
                            Description = "Local measurements keep days",
                            Name = "LocalMeasurementsKeepDays",
                            Value = "10"
                        },
                        new
                        {
                            SettingId = 2,
                            Description = "Len of link",
                            Name = "LinkLength",
                            Value = "32"
                        },
                        new
                        {
                            SettingId = 3,
                            Description = "Long polling while-time",
                            Name = "LongPollingLoopMs",
                            Value = "350"
                        },
                        new
                        {
                            SettingId = 4,
                            Description = "Cyclic event transmitter emovement wait idle",
                            Name = "CyclicEventTransmitterMovementWaitMs",
                            Value = "350"
                        },
                        new
                        {
                            SettingId = 5,
                            Description = "Cyclic event transmitter idle wait idle",
                            Name = "CyclicEventTransmitterIdleWaitMs",
                            Value = "1000"
                        },
                        new
                        {
                            SettingId = 6,
                            Description = "Cyclic event transmitter rotation slow movment cycl delay",
                            Name = "CyclicEventTransmitterRotationSlowMovementDelayMs",
                            Value = "1000"
                        },
                        new
                        {
                            SettingId = 7,
                            Description = "Cyclic event transmitter rotation normal movment cycl delay",
                            Name = "CyclicEventTransmitterRotationNormalMovementDelayMs",
                            Value = "400"
                        },
                        new
                        {
                            SettingId = 8,
                            Description = "Cyclic event transmitter sensor max cycl delay",
                            Name = "CyclicEventTransmitterSensorMaxCyclDelayMs",
                            Value = "20000"
                        },
                        new
                        {
                            SettingId = 9,
                            Description = "Arm timeout in seconds",
                            Name = "ArmTimeoutS",
                            Value = "120"
                        },
                        new
                        {
                            SettingId = 10,
                            Description = "Transmit trigger source active",
                            Name = "TransmitTriggerSourceActive",
                            Value = "4"
                        },
                        new
                        {
                            SettingId = 11,
                            Description = "Transmit trigger source inactive",
                            Name = "TransmitTriggerSourceInactive",
                            Value = "5"
                        },
                        new
                        {
                            SettingId = 12,
                            Description = "Last module test fine telegramm transmit interval min",
                            Name = "LastModuleTestFineTelegrammTransmitIntervalMinutes",
                            Value = "1"
                        },
                        new
                        {
                            SettingId = 13,
                            Description = "Last module test fine telegramm transmit interval sec",
                            Name = "LastModuleTestFineTelegrammTransmitIntervalSec",
                            Value = "20"
                        },
                        new
                        {
                            SettingId = 14,
                            Description = "Cyclic transmit telegram hours",
                            Name = "CyclicTransmitTelegramHours",
                            Value = "4"
                        },
                        new
                        {
                            SettingId = 15,
                            Description = "Clean up telegrams to database interval",
                            Name = "CleanUpDbTelegramsIntervalMs",
                            Value = "10800000"
                        },
                        new
                        {
                            SettingId = 16,
                            Description = "Clean up done cmd to database interval",
                            Name = "CleanUpDbDoneCmdIntervalMs",
                            Value = "10800000"
                        },
                        new
                        {
                            SettingId = 17,
                            Description = "Client telegram process wait (1 sec)",
                            Name = "ClientTelegramProcessWaitMs",
                            Value = "1000"
                        },
                        new
                        {
                            SettingId = 18,
                            Description = "Arm logout after hours",
                            Name = "ArmLogoutHours",
                            Value = "4"
                        },
                        new
                        {
                            SettingId = 19,
                            Description = "Authentication failed max times",
                            Name = "AuthenticationFailedMaxTimes",
                            Value = "4"
                        },
                        new
                        {
                            SettingId = 20,
                            Description = "Authentication failed lock out time hours",
                            Name = "AuthenticationFailedLockOutTimeHours",
                            Value = "24"
                        },
                        new
                        {
                            SettingId = 21,
                            Description = "Watchdog run loop time",
                            Name = "WatchdogRunLoopTime",
                            Value = "24"
                        },
                        new
                        {
                            SettingId = 22,
                            Description = "Watchdog measurement down after minutes",
                            Name = "WatchdogMeasurementDownMin",
                            Value = "1440"
                        },
                        new
                        {
                            SettingId = 23,
                            Description = "Watchdog measurement down after minutes for telegrams",
                            Name = "WatchdogMeasurementDownMinForTelegrams",
                            Value = "86400"
                        },
                        new
                        {
                            SettingId = 24,
                            Description = "Allow Arm event calculation",
                            Name = "ArmAllowReThresholding",
                            Value = "1"
                        },
                        new
                        {
                            SettingId = 25,
                            Description = "Logout after hours since failed request",
                            Name = "LogoutUserHoursSinceFailedRequest",
                            Value = "3"
                        },
                        new
                        {
                            SettingId = 26,
                            Description = "Bind sensor linked device online status timeout minutes",
                            Name = "BindSensorLinkedDeviceOnlineStatusMinutes",
                            Value = "5"
                        },
                        new
                        {
                            SettingId = 27,
                            Description = "Auto log off inactive user hours",
                            Name = "AutoLogOffInactiveUserHours",
                            Value = "0"
                        },
                        new
                        {
                            SettingId = 28,
                            Description = "Force view event by user",
                            Name = "ForceViewEventByUser",
                            Value = "false"
                        },
                        new
                        {
                            SettingId = 29,
                            Description = "Contact us email",
                            Name = "ContactUsEmail",
                            Value = ""
                        },
                        new
                        {
                            SettingId = 30,
                            Description = "Arm onboard weak battery stop trys",
                            Name = "ArmOnboardWeakBatteryStopTrys",
                            Value = "8"
                        },
                        new
                        {
                            SettingId = 31,
                            Description = "Periodic measurement get days from",
                            Name = "PeriodicMeasurementGetDaysFrom",
                            Value = "20"
                        },
                        new
                        {
                            SettingId = 32,
                            Description = "Webapp version",
                            Name = "WebappVersion",
                            Value = "5.1.12"
                        },
                        new
                        {
                            SettingId = 33,
                            Description = "Api version",
                            Name = "ApiVersion",
                            Value = "5.4.10"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UnitType", b =>
                {
                    b.Property<int>("UnitTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("UnitTypeId");

                    b.ToTable("UnitTypes");

                    b.HasData(
                        new
                        {
                            UnitTypeId = 1,
                            Description = "Carwash",
                            Name = "Carwash"
                        },
                        new
                        {
                            UnitTypeId = 2,
                            Description = "Greece",
                            Name = "Greece"
                        },
                        new
                        {
                            UnitTypeId = 3,
                            Description = "Italy",
                            Name = "Italy"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("UserId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Area")
                        .HasColumnType("int");

                    b.Property<bool>("Blocked")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("BlockedLoginFailedTimes")
                        .HasColumnType("int");

                    b.PrimitiveCollection<string>("BlockedModuleIDList")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasDefaultValueSql("'[]'");

                    b.Property<int>("CustomerId")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("FullName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime?>("LastLogin")
                        .HasMaxLength(0)
                        .HasColumnType("datetime");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.PrimitiveCollection<string>("PrivateModulesIDList")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasDefaultValueSql("'[]'");

                    b.Property<int>("RoleId")
                        .HasColumnType("int");

                    b.Property<string>("UserLevel")
                        .IsRequired()
                        .HasMaxLength(1)
                        .HasColumnType("varchar(1)");

                    b.HasKey("UserId");

                    b.HasIndex("RoleId");

                    b.HasIndex("Email", "CustomerId")
                        .IsUnique();

                    b.ToTable("Users", t =>
                        {
                            t.Property("BlockedModuleIDList")
                                .HasColumnName("BlockedModuleIDList");

                            t.Property("PrivateModulesIDList")
                                .HasColumnName("PrivateModulesIDList");
                        });

                    b.HasData(
                        new
                        {
                            UserId = 1,
                            Active = true,
                            Area = 0,
                            Blocked = false,
                            BlockedLoginFailedTimes = 0,
                            CustomerId = 1,
                            Email = "admin",
                            FullName = "Admin",
                            Password = "<ADMIN_PASSWORD_HASH>",
                            RoleId = 1,
                            UserLevel = "0"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.User", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Role", "Role")
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Role");
                });
#pragma warning restore 612, 618
        }
    }
}
