using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddClientConfigurationId : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "5.0.3");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CBusCommandConfig", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ClientDeviceTypeNaON")
                        .HasColumnType("int(11)");

                    b.Property<int>("CommandNaON")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceTypeNaON")
                        .HasColumnType("int(11)");

                    b.Property<short>("EmergencyAcceleration1")
                        .HasColumnType("smallint(5)");

                    b.Property<short>("EmergencyAcceleration2")
                        .HasColumnType("smallint(5)");

                    b.Property<short>("EmergencyLongHold")
                        .HasColumnType("smallint(5)");

                    b.Property<string>("EncryptedCommand")
                        .HasMaxLength(2500)
                        .HasColumnType("varchar(2500) CHARACTER SET utf8mb4");

                    b.Property<string>("EncryptedCommandStop")
                        .HasMaxLength(2500)
                        .HasColumnType("varchar(2500) CHARACTER SET utf8mb4");

                    b.Property<string>("EncryptionKeyProtocol")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<short>("NumAddresses")
                        .HasColumnType("smallint(5)");

                    b.Property<string>("Protocol")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("ClientDeviceTypeNaON");

                    b.HasIndex("CommandNaON");

                    b.HasIndex("DeviceTypeNaON");

                    b.ToTable("ShlCBusCommandConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommandMode", b =>
                {
                    b.Property<int>("IdCommandMode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdCommandMode");

                    b.HasIndex("IdCommandMode")
                        .IsUnique();

                    b.ToTable("ShlCommandMode");

                    b.HasData(
                        new
                        {
                            IdCommandMode = 0,
                            Name = "Normal"
                        },
                        new
                        {
                            IdCommandMode = 1,
                            Name = "FAN_1"
                        },
                        new
                        {
                            IdCommandMode = 2,
                            Name = "FAN_2"
                        },
                        new
                        {
                            IdCommandMode = 3,
                            Name = "FAN_3"
                        },
                        new
                        {
                            IdCommandMode = 4,
                            Name = "DC_ON"
                        },
                        new
                        {
                            IdCommandMode = 5,
                            Name = "DC_OFF"
                        },
                        new
                        {
                            IdCommandMode = 6,
                            Name = "CO2_1"
                        },
                        new
                        {
                            IdCommandMode = 7,
                            Name = "CO2_2"
                        },
                        new
                        {
                            IdCommandMode = 8,
                            Name = "CO2_3"
                        },
                        new
                        {
                            IdCommandMode = 9,
                            Name = "HUM_1"
                        },
                        new
                        {
                            IdCommandMode = 10,
                            Name = "HUM_2"
                        },
                        new
                        {
                            IdCommandMode = 11,
                            Name = "HUM_3"
                        },
                        new
                        {
                            IdCommandMode = 12,
                            Name = "COOL_1"
                        },
                        new
                        {
                            IdCommandMode = 13,
                            Name = "COOL_2"
                        },
                        new
                        {
                            IdCommandMode = 14,
                            Name = "COOL_3"
                        },
                        new
                        {
                            IdCommandMode = 15,
                            Name = "HEAT_1"
                        },
                        new
                        {
                            IdCommandMode = 16,
                            Name = "HEAT_2"
                        },
                        new
                        {
                            IdCommandMode = 17,
                            Name = "HEAT_3"
                        },
                        new
                        {
                            IdCommandMode = 18,
                            Name = "MORNING_HEAT_1"
                        },
                        new
                        {
                            IdCommandMode = 19,
                            Name = "MORNING_HEAT_2"
                        },
                        new
                        {
                            IdCommandMode = 20,
                            Name = "MORNING_HEAT_3"
                        },
                        new
                        {
                            IdCommandMode = 21,
                            Name = "FAN_STOP"
                        },
                        new
                        {
                            IdCommandMode = 22,
                            Name = "DC_STOP"
                        },
                        new
                        {
                            IdCommandMode = 23,
                            Name = "CO2_STOP"
                        },
                        new
                        {
                            IdCommandMode = 24,
                            Name = "HUM_STOP"
                        },
                        new
                        {
                            IdCommandMode = 25,
                            Name = "COOL_STOP"
                        },
                        new
                        {
                            IdCommandMode = 26,
                            Name = "HEAT_STOP"
                        },
                        new
                        {
                            IdCommandMode = 27,
                            Name = "MORNING_HEAT_STOP"
                        },
                        new
                        {
                            IdCommandMode = 28,
                            Name = "VENT"
                        },
                        new
                        {
                            IdCommandMode = 29,
                            Name = "VENT_STOP"
                        },
                        new
                        {
                            IdCommandMode = 30,
                            Name = "13"
                        },
                        new
                        {
                            IdCommandMode = 31,
                            Name = "14"
                        },
                        new
                        {
                            IdCommandMode = 32,
                            Name = "15"
                        },
                        new
                        {
                            IdCommandMode = 33,
                            Name = "16"
                        },
                        new
                        {
                            IdCommandMode = 34,
                            Name = "17"
                        },
                        new
                        {
                            IdCommandMode = 35,
                            Name = "18"
                        },
                        new
                        {
                            IdCommandMode = 36,
                            Name = "19"
                        },
                        new
                        {
                            IdCommandMode = 37,
                            Name = "20"
                        },
                        new
                        {
                            IdCommandMode = 38,
                            Name = "21"
                        },
                        new
                        {
                            IdCommandMode = 39,
                            Name = "22"
                        },
                        new
                        {
                            IdCommandMode = 40,
                            Name = "23"
                        },
                        new
                        {
                            IdCommandMode = 41,
                            Name = "24"
                        },
                        new
                        {
                            IdCommandMode = 42,
                            Name = "25"
                        },
                        new
                        {
                            IdCommandMode = 43,
                            Name = "26"
                        },
                        new
                        {
                            IdCommandMode = 44,
                            Name = "27"
                        },
                        new
                        {
                            IdCommandMode = 45,
                            Name = "28"
                        },
                        new
                        {
                            IdCommandMode = 46,
                            Name = "29"
                        },
                        new
                        {
                            IdCommandMode = 47,
                            Name = "30"
                        },
                        new
                        {
                            IdCommandMode = 48,
                            Name = "31"
                        },
                        new
                        {
                            IdCommandMode = 49,
                            Name = "32"
                        },
                        new
                        {
                            IdCommandMode = 50,
                            Name = "33"
                        },
                        new
                        {
                            IdCommandMode = 51,
                            Name = "34"
                        },
                        new
                        {
                            IdCommandMode = 52,
                            Name = "35"
                        },
                        new
                        {
                            IdCommandMode = 53,
                            Name = "36"
                        },
                        new
                        {
                            IdCommandMode = 54,
                            Name = "37"
                        },
                        new
                        {
                            IdCommandMode = 55,
                            Name = "38"
                        },
                        new
                        {
                            IdCommandMode = 56,
                            Name = "39"
                        },
                        new
                        {
                            IdCommandMode = 57,
                            Name = "40"
                        },
                        new
                        {
                            IdCommandMode = 58,
                            Name = "41"
                        },
                        new
                        {
                            IdCommandMode = 59,
                            Name = "42"
                        },
                        new
                        {
                            IdCommandMode = 60,
                            Name = "43"
                        },
                        new
                        {
                            IdCommandMode = 61,
                            Name = "44"
                        },
                        new
                        {
                            IdCommandMode = 62,
                            Name = "45"
                        },
                        new
                        {
                            IdCommandMode = 63,
                            Name = "46"
                        },
                        new
                        {
                            IdCommandMode = 64,
                            Name = "47"
                        },
                        new
                        {
                            IdCommandMode = 65,
                            Name = "48"
                        },
                        new
                        {
                            IdCommandMode = 66,
                            Name = "49"
                        },
                        new
                        {
                            IdCommandMode = 67,
                            Name = "50"
                        },
                        new
                        {
                            IdCommandMode = 68,
                            Name = "51"
                        },
                        new
                        {
                            IdCommandMode = 69,
                            Name = "52"
                        },
                        new
                        {
                            IdCommandMode = 70,
                            Name = "53"
                        },
                        new
                        {
                            IdCommandMode = 71,
                            Name = "54"
                        },
                        new
                        {
                            IdCommandMode = 72,
                            Name = "55"
                        },
                        new
                        {
                            IdCommandMode = 73,
                            Name = "56"
                        },
                        new
                        {
                            IdCommandMode = 74,
                            Name = "57"
                        },
                        new
                        {
                            IdCommandMode = 75,
                            Name = "58"
                        },
                        new
                        {
                            IdCommandMode = 76,
                            Name = "59"
                        },
                        new
                        {
                            IdCommandMode = 77,
                            Name = "60"
                        },
                        new
                        {
                            IdCommandMode = 78,
                            Name = "61"
                        },
                        new
                        {
                            IdCommandMode = 79,
                            Name = "62"
                        },
                        new
                        {
                            IdCommandMode = 80,
                            Name = "63"
                        },
                        new
                        {
                            IdCommandMode = 81,
                            Name = "64"
                        },
                        new
                        {
                            IdCommandMode = 82,
                            Name = "65"
                        },
                        new
                        {
                            IdCommandMode = 83,
                            Name = "66"
                        },
                        new
                        {
                            IdCommandMode = 84,
                            Name = "67"
                        },
                        new
                        {
                            IdCommandMode = 85,
                            Name = "68"
                        },
                        new
                        {
                            IdCommandMode = 86,
                            Name = "69"
                        },
                        new
                        {
                            IdCommandMode = 87,
                            Name = "70"
                        },
                        new
                        {
                            IdCommandMode = 88,
                            Name = "71"
                        },
                        new
                        {
                            IdCommandMode = 89,
                            Name = "72"
                        },
                        new
                        {
                            IdCommandMode = 90,
                            Name = "73"
                        },
                        new
                        {
                            IdCommandMode = 91,
                            Name = "74"
                        },
                        new
                        {
                            IdCommandMode = 92,
                            Name = "75"
                        },
                        new
                        {
                            IdCommandMode = 93,
                            Name = "76"
                        },
                        new
                        {
                            IdCommandMode = 94,
                            Name = "77"
                        },
                        new
                        {
                            IdCommandMode = 95,
                            Name = "78"
                        },
                        new
                        {
                            IdCommandMode = 96,
                            Name = "79"
                        },
                        new
                        {
                            IdCommandMode = 97,
                            Name = "80"
                        },
                        new
                        {
                            IdCommandMode = 98,
                            Name = "81"
                        },
                        new
                        {
                            IdCommandMode = 99,
                            Name = "82"
                        },
                        new
                        {
                            IdCommandMode = 100,
                            Name = "83"
                        },
                        new
                        {
                            IdCommandMode = 101,
                            Name = "84"
                        },
                        new
                        {
                            IdCommandMode = 102,
                            Name = "85"
                        },
                        new
                        {
                            IdCommandMode = 103,
                            Name = "86"
                        },
                        new
                        {
                            IdCommandMode = 104,
                            Name = "87"
                        },
                        new
                        {
                            IdCommandMode = 105,
                            Name = "88"
                        },
                        new
                        {
                            IdCommandMode = 106,
                            Name = "89"
                        },
                        new
                        {
                            IdCommandMode = 107,
                            Name = "90"
                        },
                        new
                        {
                            IdCommandMode = 108,
                            Name = "91"
                        },
                        new
                        {
                            IdCommandMode = 109,
                            Name = "92"
                        },
                        new
                        {
                            IdCommandMode = 110,
                            Name = "93"
                        },
                        new
                        {
                            IdCommandMode = 111,
                            Name = "94"
                        },
                        new
                        {
                            IdCommandMode = 112,
                            Name = "95"
                        },
                        new
                        {
                            IdCommandMode = 113,
                            Name = "96"
                        },
                        new
                        {
                            IdCommandMode = 114,
                            Name = "97"
                        },
                        new
                        {
                            IdCommandMode = 115,
                            Name = "98"
                        },
                        new
                        {
                            IdCommandMode = 116,
                            Name = "99"
                        },
                        new
                        {
                            IdCommandMode = 117,
                            Name = "PREHEAT"
                        },
                        new
                        {
                            IdCommandMode = 118,
                            Name = "HEAT_STEP_1"
                        },
                        new
                        {
                            IdCommandMode = 119,
                            Name = "HEAT_STEP_2"
                        },
                        new
                        {
                            IdCommandMode = 120,
                            Name = "ECO"
                        },
                        new
                        {
                            IdCommandMode = 121,
                            Name = "COMPFAN_STEP_1"
                        },
                        new
                        {
                            IdCommandMode = 122,
                            Name = "COMPFAN_STEP_2"
                        },
                        new
                        {
                            IdCommandMode = 123,
                            Name = "COLD_START"
                        },
                        new
                        {
                            IdCommandMode = 124,
                            Name = "WOOD_STOVE_ON"
                        },
                        new
                        {
                            IdCommandMode = 125,
                            Name = "WOOD_STOVE_OFF"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("IdDevice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("ClientIdClient")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ControlIdControl")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceTypeId")
                        .HasColumnType("int(11)");

                    b.Property<bool?>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsPaused")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsVisible")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("NodeId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("NodeIdNavigationId")
                        .HasColumnType("int(11)");

                    b.Property<double?>("Offset")
                        .HasColumnType("double");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int(11)");

                    b.Property<string>("RefAi")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("RefAo")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("RefAv")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("RefBi")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("RefBo")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("RefBv")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("UserProfileIdUserProfile")
                        .HasColumnType("int(11)");

                    b.HasKey("IdDevice");

                    b.HasIndex("ClientIdClient");

                    b.HasIndex("ControlIdControl");

                    b.HasIndex("DeviceTypeId");

                    b.HasIndex("NodeIdNavigationId");

                    b.HasIndex("UserProfileIdUserProfile");

                    b.ToTable("ShlDevice");

                    b.HasData(
                        new
                        {
                            IdDevice = 0,
                            IsVisible = false,
                            Name = "Status",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 1,
                            IsVisible = true,
                            Name = "CarparkLevel1",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 2,
                            IsVisible = true,
                            Name = "CarparkLevel2",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 3,
                            IsVisible = true,
                            Name = "CarparkLevel3",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 4,
                            IsVisible = false,
                            Name = "LittleStation",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 5,
                            IsVisible = false,
                            Name = "Lvc-A1",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 7,
                            IsVisible = false,
                            Name = "Lvc-A2",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 9,
                            IsVisible = false,
                            Name = "Lvc-A3",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 11,
                            IsVisible = false,
                            Name = "Lvc-B1",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 13,
                            IsVisible = true,
                            Name = "Lvc-B2",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 15,
                            IsVisible = false,
                            Name = "Lvc-GF",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 16,
                            IsVisible = false,
                            Name = "Inverter",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 17,
                            IsVisible = false,
                            Name = "Coe1_Open",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 18,
                            IsVisible = false,
                            Name = "Coe2_Open",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 19,
                            IsVisible = false,
                            Name = "Coe3_Open",
                            Offset = -7.0
                        },
                        new
                        {
                            IdDevice = 20,
                            IsVisible = false,
                            Name = "Coe4_Open",
                            Offset = -7.0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("IdDeviceType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdDeviceType");

                    b.ToTable("ShlDeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Interface", b =>
                {
                    b.Property<int>("IdInterface")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdInterface");

                    b.HasIndex("IdInterface")
                        .IsUnique();

                    b.ToTable("ShlInterface");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxControl", b =>
                {
                    b.Property<int>("IdControl")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool?>("Auto")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Def")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<bool?>("ErrorFlag")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Manual")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.HasKey("IdControl");

                    b.ToTable("ShlKnxControl");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxControl_Group", b =>
                {
                    b.Property<int>("ControlId")
                        .HasColumnType("int(11)");

                    b.Property<int>("GroupId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("IdKnxControl_Group")
                        .HasColumnType("int(11)");

                    b.Property<int?>("KnxControl_GroupTypeId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("KnxControlId")
                        .HasColumnType("int(11)");

                    b.HasKey("ControlId", "GroupId");

                    b.HasIndex("KnxControl_GroupTypeId");

                    b.HasIndex("KnxControlId");

                    b.ToTable("ShlKnxControl_Group");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxControl_GroupType", b =>
                {
                    b.Property<int>("IdControl_GroupType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdControl_GroupType");

                    b.HasIndex("IdControl_GroupType")
                        .IsUnique();

                    b.ToTable("ShlKnxControl_GroupType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxDeviceParameters", b =>
                {
                    b.Property<int>("IdParameters")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("AnswerFlag")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AutoControl")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("FanPreActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<double>("FanPreMaxHz")
                        .HasColumnType("double");

                    b.Property<double>("FanPreMaxPa")
                        .HasColumnType("double");

                    b.Property<double>("FanPreMinHz")
                        .HasColumnType("double");

                    b.Property<double>("FanPreMinPa")
                        .HasColumnType("double");

                    b.Property<int>("InstanceCode")
                        .HasColumnType("int(11)");

                    b.Property<bool>("KnxAV")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("KnxControl")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("KnxFromBus")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("KnxNotify")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("KnxStatus")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Manufacturer")
                        .HasColumnType("int(11)");

                    b.HasKey("IdParameters");

                    b.ToTable("ScKnxDeviceParameters");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxDeviceTypeParam", b =>
                {
                    b.Property<int>("IdParam")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdParam");

                    b.ToTable("ShlKnxDeviceTypeParam");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxScene", b =>
                {
                    b.Property<int>("IdScene")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Add")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdScene");

                    b.ToTable("ShlKnxScene");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxSceneCommand", b =>
                {
                    b.Property<int>("IdKnxSceneCommand")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Command")
                        .HasColumnType("int(11)");

                    b.Property<int?>("IdScene")
                        .HasColumnType("int(11)");

                    b.Property<int>("IdSceneNavigationId")
                        .HasColumnType("int(11)");

                    b.HasKey("IdKnxSceneCommand");

                    b.HasIndex("IdSceneNavigationId");

                    b.ToTable("ShlKnxSceneCommand");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxScheduler", b =>
                {
                    b.Property<int>("IdScheduler")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Command")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime>("EndTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Hour")
                        .HasColumnType("int(11)");

                    b.Property<bool?>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsCompleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsValid")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("Minute")
                        .HasColumnType("int(11)");

                    b.Property<int>("Month")
                        .HasColumnType("int(11)");

                    b.Property<int>("RowModifiedIntervalSec")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("StartTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Weekday")
                        .HasColumnType("int(11)");

                    b.HasKey("IdScheduler");

                    b.HasIndex("IdScheduler")
                        .IsUnique();

                    b.ToTable("ShlKnxScheduler");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxSchedulerExclusions", b =>
                {
                    b.Property<int>("IdSchedulerExclusion")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("Date")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("IdScheduler")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<DateTime>("RangeFrom")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("RangeTo")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("SchedulerIdSchedulerNavigationId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Type")
                        .HasColumnType("int(11)");

                    b.HasKey("IdSchedulerExclusion");

                    b.HasIndex("SchedulerIdSchedulerNavigationId");

                    b.ToTable("ShlKnxSchedulerExclusions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxSchedulerSceneCommand", b =>
                {
                    b.Property<int>("IdKnxSchedulerSceneCommand")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("CommandSchedulerType")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("IdScheduler")
                        .HasColumnType("int(11)");

                    b.Property<int>("SceneCommandIdKnxSceneCommand")
                        .HasColumnType("int(11)");

                    b.Property<int>("SchedulerSceneCommand")
                        .HasColumnType("int(11)");

                    b.HasKey("IdKnxSchedulerSceneCommand");

                    b.HasIndex("SceneCommandIdKnxSceneCommand");

                    b.ToTable("ScKnxSchedulerSceneCommand");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxScript", b =>
                {
                    b.Property<int>("IdScript")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Command")
                        .HasColumnType("int(11)");

                    b.Property<int?>("InstanceScriptIdInstanceScript")
                        .HasColumnType("int(11)");

                    b.Property<int>("InstanceScriptInterface")
                        .HasColumnType("int(11)");

                    b.Property<int>("Mode")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("PayloadId")
                        .HasColumnType("int(11)");

                    b.Property<string>("PayloadName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Type")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Value")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("IdScript");

                    b.HasIndex("InstanceScriptIdInstanceScript");

                    b.ToTable("ShlKnxScript");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxScriptHistory", b =>
                {
                    b.Property<int>("IdHistory")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ClientConfiguration")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("ClientData")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("Command")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("DateTimeFinal")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("DateTimeInitial")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("InstanceScriptIdInstanceScript")
                        .HasColumnType("int(11)");

                    b.Property<int>("InstanceScriptInterface")
                        .HasColumnType("int(11)");

                    b.Property<int>("Mode")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("PayloadId")
                        .HasColumnType("int(11)");

                    b.Property<string>("PayloadName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Value")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("apiResponseData")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("apiResponseHeader")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("apiResponseStatusCode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("IdHistory");

                    b.HasIndex("InstanceScriptIdInstanceScript");

                    b.ToTable("ScKnxScriptHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Manufacturer", b =>
                {
                    b.Property<int>("IdManufacturer")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdManufacturer");

                    b.ToTable("ScManufacturer");

                    b.HasData(
                        new
                        {
                            IdManufacturer = 0,
                            Name = "Grothe"
                        },
                        new
                        {
                            IdManufacturer = 1,
                            Name = "BMT"
                        },
                        new
                        {
                            IdManufacturer = 2,
                            Name = "Simon Voss"
                        },
                        new
                        {
                            IdManufacturer = 3,
                            Name = "Blitzpartner"
                        },
                        new
                        {
                            IdManufacturer = 4,
                            Name = "Intec"
                        },
                        new
                        {
                            IdManufacturer = 5,
                            Name = "Comelit"
                        },
                        new
                        {
                            IdManufacturer = 6,
                            Name = "Vektor"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Node", b =>
                {
                    b.Property<int>("IdNode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("ColorComponent1")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ColorComponent2")
                        .HasColumnType("int(11)");

                    b.Property<bool?>("IsTemplate")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("Type")
                        .HasColumnType("int(11)");

                    b.Property<string>("TypeDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdNode");

                    b.ToTable("ShlNode");

                    b.HasData(
                        new
                        {
                            IdNode = 0,
                            ColorComponent1 = 6,
                            ColorComponent2 = 6,
                            IsTemplate = false,
                            Name = "Normal"
                        },
                        new
                        {
                            IdNode = 1,
                            ColorComponent1 = 58,
                            ColorComponent2 = 13,
                            IsTemplate = false,
                            Name = "Smart"
                        },
                        new
                        {
                            IdNode = 2,
                            ColorComponent1 = 56,
                            ColorComponent2 = 13,
                            IsTemplate = false,
                            Name = "Green"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Node_NodeInput", b =>
                {
                    b.Property<int>("NodeId")
                        .HasColumnType("int(11)");

                    b.Property<int>("NodeInputId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("IdNodeInput_NodeInput")
                        .HasColumnType("int(11)");

                    b.Property<int>("NodeInputTypeId")
                        .HasColumnType("int(11)");

                    b.HasKey("NodeId", "NodeInputId");

                    b.HasIndex("NodeInputTypeId");

                    b.ToTable("ShlNode_NodeInput");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Node_NodeInputType", b =>
                {
                    b.Property<int>("IdNode_InputType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdNode_InputType");

                    b.HasIndex("IdNode_InputType")
                        .IsUnique();

                    b.ToTable("ShlNode_NodeInputType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NodeConfiguration", b =>
                {
                    b.Property<int>("IdNodeConfiguration")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("ClientIdClient")
                        .HasColumnType("int(11)");

                    b.Property<bool?>("CloudConnected")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("EthernetIpAddressChanged")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("EthernetIpChanged")
                        .HasColumnType("tinyint(1)");

                    b.Property<short?>("EthernetStaticIpStatus")
                        .HasColumnType("smallint(5)");

                    b.Property<string>("EthernetSubnetMaskIP")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("NodeId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("NodeIdNavigationId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("UserProfileIdUserProfile")
                        .HasColumnType("int(11)");

                    b.HasKey("IdNodeConfiguration");

                    b.HasIndex("ClientIdClient");

                    b.HasIndex("NodeIdNavigationId");

                    b.HasIndex("UserProfileIdUserProfile");

                    b.ToTable("ShlNodeConfiguration");

                    b.HasData(
                        new
                        {
                            IdNodeConfiguration = 0,
                            CloudConnected = false,
                            EthernetIpAddressChanged = false,
                            EthernetIpChanged = false,
                            EthernetStaticIpStatus = (short)-1,
                            ParentId = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NodePrimaryInput", b =>
                {
                    b.Property<int>("IdNodePrimaryInput")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("NodeInputId")
                        .HasColumnType("int(11)");

                    b.Property<int>("PositionValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Type")
                        .HasColumnType("int(11)");

                    b.HasKey("IdNodePrimaryInput");

                    b.ToTable("ShlNodePrimaryInput");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlKnxHeatingMode", b =>
                {
                    b.Property<int>("IdHeatingMode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdHeatingMode");

                    b.ToTable("ShlKnxHeatingMode");

                    b.HasData(
                        new
                        {
                            IdHeatingMode = 0,
                            Name = "Cancel"
                        },
                        new
                        {
                            IdHeatingMode = 1,
                            Name = "Rui"
                        },
                        new
                        {
                            IdHeatingMode = 2,
                            Name = "Heating"
                        },
                        new
                        {
                            IdHeatingMode = 3,
                            Name = "Cooling"
                        },
                        new
                        {
                            IdHeatingMode = 4,
                            Name = "Auto"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlKnxHotelMode", b =>
                {
                    b.Property<int>("IdHotelMode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdHotelMode");

                    b.ToTable("ShlKnxHotelMode");

                    b.HasData(
                        new
                        {
                            IdHotelMode = 0,
                            Name = "Normal"
                        },
                        new
                        {
                            IdHotelMode = 1,
                            Name = "Vacent"
                        },
                        new
                        {
                            IdHotelMode = 2,
                            Name = "Standby"
                        },
                        new
                        {
                            IdHotelMode = 3,
                            Name = "Sleep"
                        },
                        new
                        {
                            IdHotelMode = 4,
                            Name = "Window"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlKnxOperatingMode", b =>
                {
                    b.Property<int>("IdOperatingMode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdOperatingMode");

                    b.ToTable("ShlKnxOperatingMode");

                    b.HasData(
                        new
                        {
                            IdOperatingMode = 0,
                            name = "Unknown"
                        },
                        new
                        {
                            IdOperatingMode = 1,
                            name = "Comfort"
                        },
                        new
                        {
                            IdOperatingMode = 2,
                            name = "Standby"
                        },
                        new
                        {
                            IdOperatingMode = 3,
                            name = "Day"
                        },
                        new
                        {
                            IdOperatingMode = 4,
                            name = "WeekEnd"
                        },
                        new
                        {
                            IdOperatingMode = 5,
                            name = "Night"
                        },
                        new
                        {
                            IdOperatingMode = 6,
                            name = "Protection"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlKnxSetPointMode", b =>
                {
                    b.Property<int>("IdSetPointMode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdSetPointMode");

                    b.ToTable("ShlKnxSetPointMode");

                    b.HasData(
                        new
                        {
                            IdSetPointMode = 0,
                            Name = "New"
                        },
                        new
                        {
                            IdSetPointMode = 1,
                            Name = "Cancel"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Client", b =>
                {
                    b.Property<int>("IdClient")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Address")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("City")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Cu")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<bool?>("IsDefault")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsQRGenerated")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("LastConnection")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("QRGenerationCount")
                        .IsRequired()
                        .HasColumnType("int(11)");

                    b.Property<string>("QRVersion")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Region")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Sire")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("State")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Superfan")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("UserAdminName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("UserAdminPass")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("Versions")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("ZIP")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("IdClient");

                    b.ToTable("ScClient");

                    b.HasData(
                        new
                        {
                            IdClient = 0,
                            Address = "Current",
                            City = "Db",
                            Name = "Demo",
                            QRGenerationCount = 0,
                            UserAdminName = "null",
                            UserAdminPass = "null"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ClientIdClient")
                        .HasColumnType("int(11)");

                    b.Property<string>("Configuration")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("SerializedData")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("ClientIdClient");

                    b.ToTable("ScClientConfiguration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigurationModel", b =>
                {
                    b.Property<int>("IdConfigurationModel")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Configuration")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("Date")
                        .IsRequired()
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Message")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int?>("Status")
                        .IsRequired()
                        .HasColumnType("int(11)");

                    b.Property<int?>("StatusCode")
                        .IsRequired()
                        .HasColumnType("int(11)");

                    b.HasKey("IdConfigurationModel");

                    b.ToTable("ScConfiguration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CBusCommandConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "ClientDeviceTypeNa")
                        .WithMany("CBusCommandConfigClientDeviceTypeNa")
                        .HasForeignKey("ClientDeviceTypeNaON")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.KnxControl", "CommandNa")
                        .WithMany("CBusCommandConfigCommandNa")
                        .HasForeignKey("CommandNaON")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceTypeNa")
                        .WithMany("CBusCommandConfigDeviceTypeNa")
                        .HasForeignKey("DeviceTypeNaON")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommandMode", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxControl", "IdCommandModeNavigation")
                        .WithOne("CommandMode")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CommandMode", "IdCommandMode")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Client", "Client")
                        .WithMany("Devices")
                        .HasForeignKey("ClientIdClient");

                    b.HasOne("YOUVI.Database.DAL.Models.KnxControl", "Control")
                        .WithMany("Devices")
                        .HasForeignKey("ControlIdControl");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("Devices")
                        .HasForeignKey("DeviceTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.Node", "NodeIdNavigation")
                        .WithMany("Devices")
                        .HasForeignKey("NodeIdNavigationId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.User", "UserProfileIdUserProfileNavigation")
                        .WithMany("Devices")
                        .HasForeignKey("UserProfileIdUserProfile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxControl_Group", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxControl_GroupType", "KnxControl_GroupType")
                        .WithMany("KnxControl_Groups")
                        .HasForeignKey("KnxControl_GroupTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.KnxControl", "Knxcontrol")
                        .WithMany("KnxControl_Group")
                        .HasForeignKey("KnxControlId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxSceneCommand", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxScene", "IdSceneNavigation")
                        .WithMany("KnxSceneCommand")
                        .HasForeignKey("IdSceneNavigationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxSchedulerExclusions", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxScheduler", "SchedulerIdSchedulerNavigation")
                        .WithMany("KnxSchedulerExclusions")
                        .HasForeignKey("SchedulerIdSchedulerNavigationId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxSchedulerSceneCommand", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxSceneCommand", "SceneCommandIdKnxSceneCommandNavigation")
                        .WithMany("KnxSchedulerSceneCommand")
                        .HasForeignKey("SceneCommandIdKnxSceneCommand")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxScript", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxScript", "InstanceScriptIdInstanceScriptNavigation")
                        .WithMany("InverseInstanceScriptIdInstanceScriptNavigation")
                        .HasForeignKey("InstanceScriptIdInstanceScript");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxScriptHistory", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.KnxScript", "InstanceScriptIdInstanceScriptNavigation")
                        .WithMany("KnxScriptHistory")
                        .HasForeignKey("InstanceScriptIdInstanceScript");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Node_NodeInput", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Node_NodeInputType", "IdNode_InputTypeNavigation")
                        .WithMany("Node_NodeInput")
                        .HasForeignKey("NodeInputTypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NodeConfiguration", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Client", "ClientIdClientNavigation")
                        .WithMany("NodeConfigurations")
                        .HasForeignKey("ClientIdClient");

                    b.HasOne("YOUVI.Database.DAL.Models.Node", "NodeIdNavigation")
                        .WithMany("NodeConfigurations")
                        .HasForeignKey("NodeIdNavigationId");

                    b.HasOne("YOUVI.Database.DAL.Models.User", "UserProfileIdUserProfileNavigation")
                        .WithMany("NodeConfigurations")
                        .HasForeignKey("UserProfileIdUserProfile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ClientConfiguration", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Client", "Client")
                        .WithMany("ClientConfigurations")
                        .HasForeignKey("ClientIdClient")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
