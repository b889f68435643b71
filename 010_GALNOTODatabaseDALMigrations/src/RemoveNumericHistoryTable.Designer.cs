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
    public partial class RemoveNumericHistoryTable : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("MySql:CharSet", "utf8mb4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelCV", b =>
                {
                    b.Navigation("Schedulers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControlCV", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("Schedulers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Bmk")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Description")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<int?>("FkDeviceTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Location")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("Location");

                    b.Property<int>("PkDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Bmk");

                    b.HasIndex("FkDeviceTypeId");

                    b.ToTable("devices", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.HasData(
                        new
                        {
                            Id = 1,
                            BmkBasis = "A",
                            Name = "Taster",
                            Typ = 0
                        },
                        new
                        {
                            Id = 2,
                            BmkBasis = "B",
                            Name = "Lichtschranke",
                            Typ = 0
                        },
                        new
                        {
                            Id = 3,
                            BmkBasis = "C",
                            Name = "Kapazitivensensor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 4,
                            BmkBasis = "E",
                            Name = "Leuchte",
                            Typ = 1
                        },
                        new
                        {
                            Id = 5,
                            BmkBasis = "K",
                            Name = "Schütz",
                            Typ = 1
                        },
                        new
                        {
                            Id = 6,
                            BmkBasis = "G",
                            Name = "Generator",
                            Typ = 0
                        },
                        new
                        {
                            Id = 7,
                            BmkBasis = "M",
                            Name = "Motor ",
                            Typ = 1
                        },
                        new
                        {
                            Id = 8,
                            BmkBasis = "R",
                            Name = "Widerstand/Heizung",
                            Typ = 1
                        },
                        new
                        {
                            Id = 9,
                            BmkBasis = "B",
                            Name = "Drehzahlsensor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 10,
                            BmkBasis = "B",
                            Name = "Wegsensor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 12,
                            BmkBasis = "Y",
                            Name = "Pneumatikventil/Magnetschalter",
                            Typ = 1
                        },
                        new
                        {
                            Id = 13,
                            BmkBasis = "A",
                            Name = "Elektronik-Tickgeber",
                            Typ = 0
                        },
                        new
                        {
                            Id = 14,
                            BmkBasis = "B",
                            Name = "Industrielle Kamera",
                            Typ = 0
                        },
                        new
                        {
                            Id = 16,
                            BmkBasis = "Z",
                            Name = "Hubstation",
                            Typ = 3
                        },
                        new
                        {
                            Id = 17,
                            BmkBasis = "Z",
                            Name = "Statorelement",
                            Typ = 3
                        },
                        new
                        {
                            Id = 18,
                            BmkBasis = "Z",
                            Name = "Wendelement",
                            Typ = 3
                        },
                        new
                        {
                            Id = 19,
                            BmkBasis = "Z",
                            Name = "Fördereinheit",
                            Typ = 3
                        },
                        new
                        {
                            Id = 20,
                            BmkBasis = "Z",
                            Name = "Shuttleeinheit",
                            Typ = 3
                        },
                        new
                        {
                            Id = 21,
                            BmkBasis = "Z",
                            Name = "Verteilerstation",
                            Typ = 3
                        },
                        new
                        {
                            Id = 22,
                            BmkBasis = "Z",
                            Name = "mPro Roboter",
                            Typ = 3
                        },
                        new
                        {
                            Id = 23,
                            BmkBasis = "Z",
                            Name = "mPro Gleiter",
                            Typ = 3
                        },
                        new
                        {
                            Id = 24,
                            BmkBasis = "Z",
                            Name = "mPro Transfer",
                            Typ = 3
                        },
                        new
                        {
                            Id = 25,
                            BmkBasis = "Z",
                            Name = "mPro Trägerelement",
                            Typ = 3
                        },
                        new
                        {
                            Id = 15,
                            BmkBasis = "Z",
                            Name = "MultiTool",
                            Typ = 3
                        },
                        new
                        {
                            Id = 171,
                            BmkBasis = "-99999",
                            Name = "PETcontrol",
                            Typ = 0
                        },
                        new
                        {
                            Id = 172,
                            BmkBasis = "-99999",
                            Name = "PETracer",
                            Typ = 0
                        },
                        new
                        {
                            Id = 173,
                            BmkBasis = "-99999",
                            Name = "PETransfer",
                            Typ = 0
                        },
                        new
                        {
                            Id = 174,
                            BmkBasis = "-99999",
                            Name = "PEtoMation",
                            Typ = 0
                        },
                        new
                        {
                            Id = 144,
                            BmkBasis = "-99999",
                            Name = "EtherCATtoTaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 170,
                            BmkBasis = "-99999",
                            Name = "ModbusToTaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 171711,
                            BmkBasis = "F",
                            Name = "Hubmagnet",
                            Typ = 1
                        },
                        new
                        {
                            Id = 171712,
                            BmkBasis = "M",
                            Name = "Motor",
                            Typ = 1
                        },
                        new
                        {
                            Id = 171713,
                            BmkBasis = "G",
                            Name = "Encoder ",
                            Typ = 0
                        },
                        new
                        {
                            Id = 145,
                            BmkBasis = "-99999",
                            Name = "EtherCATtoPEtoMation",
                            Typ = 0
                        },
                        new
                        {
                            Id = 175,
                            BmkBasis = "-99999",
                            Name = "PowerLinktoTaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 143,
                            BmkBasis = "-99999",
                            Name = "EtherCATtoPEAcrane",
                            Typ = 0
                        },
                        new
                        {
                            Id = 136,
                            BmkBasis = "-99999",
                            Name = "EtherCATtoPETcontrol",
                            Typ = 0
                        },
                        new
                        {
                            Id = 152,
                            BmkBasis = "-99999",
                            Name = "EtherCATtoPETracer",
                            Typ = 0
                        },
                        new
                        {
                            Id = 139,
                            BmkBasis = "-99999",
                            Name = "EtherCATtoPetransfer",
                            Typ = 0
                        },
                        new
                        {
                            Id = 151,
                            BmkBasis = "-99999",
                            Name = "ModbusTCPtoTaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 158,
                            BmkBasis = "",
                            Name = "CANopenToTaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 153,
                            BmkBasis = "-99999",
                            Name = "EIPtoTaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 176,
                            BmkBasis = "-99999",
                            Name = "SmartNodeToTaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 155,
                            BmkBasis = "-99999",
                            Name = "ProfinetToTaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 154,
                            BmkBasis = "-99999",
                            Name = "EtherCATtoPEtoMation",
                            Typ = 0
                        },
                        new
                        {
                            Id = 137,
                            BmkBasis = "-99999",
                            Name = "EtherCATToPCIeToTaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 142,
                            BmkBasis = "-99999",
                            Name = "LCtoTaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 189,
                            BmkBasis = "-99999",
                            Name = "UpperLevelSystem",
                            Typ = 0
                        },
                        new
                        {
                            Id = 188,
                            BmkBasis = "-99999",
                            Name = "MasterSlaveSystem",
                            Typ = 0
                        },
                        new
                        {
                            Id = 187,
                            BmkBasis = "-99999",
                            Name = "CPPSHubSystem_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 159,
                            BmkBasis = "-99999",
                            Name = "SlaveSystem",
                            Typ = 0
                        },
                        new
                        {
                            Id = 190,
                            BmkBasis = "-99999",
                            Name = "HTTPServer",
                            Typ = 0
                        },
                        new
                        {
                            Id = 186,
                            BmkBasis = "-99999",
                            Name = "HTMLTable",
                            Typ = 0
                        },
                        new
                        {
                            Id = 165,
                            BmkBasis = "-99999",
                            Name = "ConveyorTable",
                            Typ = 0
                        },
                        new
                        {
                            Id = 184,
                            BmkBasis = "-99999",
                            Name = "CharacteristicCurve",
                            Typ = 0
                        },
                        new
                        {
                            Id = 132,
                            BmkBasis = "-99999",
                            Name = "BlowerMotor",
                            Typ = 1
                        },
                        new
                        {
                            Id = 166,
                            BmkBasis = "-99999",
                            Name = "PetToolConveyorCom",
                            Typ = 0
                        },
                        new
                        {
                            Id = 141,
                            BmkBasis = "-99999",
                            Name = "PetrackConveyorCom",
                            Typ = 1
                        },
                        new
                        {
                            Id = 183,
                            BmkBasis = "Z",
                            Name = "CPPS Hubmodul",
                            Typ = 0
                        },
                        new
                        {
                            Id = 157,
                            BmkBasis = "-99999",
                            Name = "ADTmoveModulXY_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 178,
                            BmkBasis = "Z",
                            Name = "CPPS Polygonmodul",
                            Typ = 0
                        },
                        new
                        {
                            Id = 140,
                            BmkBasis = "-99999",
                            Name = "XXS_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 185,
                            BmkBasis = "-99999",
                            Name = "HidCmd",
                            Typ = 0
                        },
                        new
                        {
                            Id = 191,
                            BmkBasis = "Z",
                            Name = "ADT-MoveDrive_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 192,
                            BmkBasis = "Z",
                            Name = "ADT-MoveFollower_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 133,
                            BmkBasis = "-99999",
                            Name = "PneumaticCylinder",
                            Typ = 1
                        },
                        new
                        {
                            Id = 228,
                            BmkBasis = "-99999",
                            Name = "ConrtolUnit",
                            Typ = 0
                        },
                        new
                        {
                            Id = 150,
                            BmkBasis = "-99999",
                            Name = "SensorUnit",
                            Typ = 0
                        },
                        new
                        {
                            Id = 249,
                            BmkBasis = "-99999",
                            Name = "ActorUnit",
                            Typ = 0
                        },
                        new
                        {
                            Id = 162,
                            BmkBasis = "-99999",
                            Name = "PositionUnit",
                            Typ = 1
                        },
                        new
                        {
                            Id = 248,
                            BmkBasis = "-99999",
                            Name = "AdtMoveOnePad_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 250,
                            BmkBasis = "-99999",
                            Name = "AdtMoveTwoPads_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 251,
                            BmkBasis = "-99999",
                            Name = "Vector2fInOutPair_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 235,
                            BmkBasis = "Z",
                            Name = "SetValues",
                            Typ = 0
                        },
                        new
                        {
                            Id = 227,
                            BmkBasis = "Z",
                            Name = "Building Hub",
                            Typ = 0
                        },
                        new
                        {
                            Id = 209,
                            BmkBasis = "Z",
                            Name = "Driving Module",
                            Typ = 0
                        },
                        new
                        {
                            Id = 196,
                            BmkBasis = "-99999",
                            Name = "ADTmoveControlStruct_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 203,
                            BmkBasis = "-99999",
                            Name = "AdtMoveXY_FollowUp_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 160,
                            BmkBasis = "-99999",
                            Name = "ADTmoveWriteReadUnit",
                            Typ = 0
                        },
                        new
                        {
                            Id = 236,
                            BmkBasis = "-99999",
                            Name = "HandlingParameter_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 147,
                            BmkBasis = "-99999",
                            Name = "ADTmoveControlUnit",
                            Typ = 0
                        },
                        new
                        {
                            Id = 205,
                            BmkBasis = "-99999",
                            Name = "ADTmoveDriveUnit",
                            Typ = 0
                        },
                        new
                        {
                            Id = 135,
                            BmkBasis = "-99999",
                            Name = "XYDriveUnit",
                            Typ = 1
                        },
                        new
                        {
                            Id = 161,
                            BmkBasis = "-99999",
                            Name = "ADTmoveReadUnit",
                            Typ = 0
                        },
                        new
                        {
                            Id = 226,
                            BmkBasis = "Z",
                            Name = "PluginmoduleLC7xx",
                            Typ = 0
                        },
                        new
                        {
                            Id = 211,
                            BmkBasis = "Z",
                            Name = "Control Module",
                            Typ = 0
                        },
                        new
                        {
                            Id = 200,
                            BmkBasis = "-99999",
                            Name = "MechanicalDriveParameter_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 212,
                            BmkBasis = "-99999",
                            Name = "ElectricalDriveParameter_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 213,
                            BmkBasis = "-99999",
                            Name = "RestrictionDriveParameter_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 210,
                            BmkBasis = "-99999",
                            Name = "OpenLoopParameter_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 201,
                            BmkBasis = "-99999",
                            Name = "CascadeParameter_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 218,
                            BmkBasis = "Z",
                            Name = "Axis Module",
                            Typ = 0
                        },
                        new
                        {
                            Id = 204,
                            BmkBasis = "-99999",
                            Name = "RestrictionParameter_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 207,
                            BmkBasis = "-99999",
                            Name = "MotorontrollerXY_TaldaLor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 206,
                            BmkBasis = "Z",
                            Name = "Interaction module",
                            Typ = 0
                        },
                        new
                        {
                            Id = 214,
                            BmkBasis = "Z",
                            Name = "Puck module",
                            Typ = 0
                        },
                        new
                        {
                            Id = 208,
                            BmkBasis = "Z",
                            Name = "Container Module",
                            Typ = 0
                        },
                        new
                        {
                            Id = 202,
                            BmkBasis = "Z",
                            Name = "Track Module",
                            Typ = 0
                        },
                        new
                        {
                            Id = 225,
                            BmkBasis = "Z",
                            Name = "Kinematic module",
                            Typ = 0
                        },
                        new
                        {
                            Id = 224,
                            BmkBasis = "Z",
                            Name = "Base Module",
                            Typ = 0
                        },
                        new
                        {
                            Id = 223,
                            BmkBasis = "Z",
                            Name = "Application Module",
                            Typ = 0
                        },
                        new
                        {
                            Id = 222,
                            BmkBasis = "-99999",
                            Name = "Hub-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 237,
                            BmkBasis = "-99999",
                            Name = "Driving-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 238,
                            BmkBasis = "-99999",
                            Name = "Cellular-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 217,
                            BmkBasis = "-99999",
                            Name = "Kolben-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 134,
                            BmkBasis = "-99999",
                            Name = "Ekz-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 216,
                            BmkBasis = "-99999",
                            Name = "Trag-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 215,
                            BmkBasis = "-99999",
                            Name = "Interaction-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 239,
                            BmkBasis = "-99999",
                            Name = "PEAK-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 164,
                            BmkBasis = "-99999",
                            Name = "ObjectManager",
                            Typ = 0
                        },
                        new
                        {
                            Id = 220,
                            BmkBasis = "Z",
                            Name = "Orbit-Maschine",
                            Typ = 0
                        },
                        new
                        {
                            Id = 195,
                            BmkBasis = "Z",
                            Name = "Antennen-Kopf",
                            Typ = 0
                        },
                        new
                        {
                            Id = 221,
                            BmkBasis = "-99999",
                            Name = "BasisKlassenSystem",
                            Typ = 0
                        },
                        new
                        {
                            Id = 219,
                            BmkBasis = "-99999",
                            Name = "Orbit System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 234,
                            BmkBasis = "Z",
                            Name = "Visulaization-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 197,
                            BmkBasis = "-99999",
                            Name = "Distribution-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 252,
                            BmkBasis = "-99999",
                            Name = "Cmd-System",
                            Typ = 0
                        },
                        new
                        {
                            Id = 246,
                            BmkBasis = "Z",
                            Name = "CPPS Module configuration",
                            Typ = 0
                        },
                        new
                        {
                            Id = 198,
                            BmkBasis = "-99999",
                            Name = "TopicManager",
                            Typ = 0
                        },
                        new
                        {
                            Id = 245,
                            BmkBasis = "Z",
                            Name = "PEAK Text Editor",
                            Typ = 0
                        },
                        new
                        {
                            Id = 233,
                            BmkBasis = "-99999",
                            Name = "ADTHmiBinding_TaldaLor_HmiInterface",
                            Typ = 0
                        },
                        new
                        {
                            Id = 232,
                            BmkBasis = "-99999",
                            Name = "ParameterToWebHmiXml",
                            Typ = 0
                        },
                        new
                        {
                            Id = 231,
                            BmkBasis = "-99999",
                            Name = "InOutPOS_WebHmiXml",
                            Typ = 0
                        },
                        new
                        {
                            Id = 230,
                            BmkBasis = "-99999",
                            Name = "ADTmoveHmiBinding",
                            Typ = 0
                        },
                        new
                        {
                            Id = 244,
                            BmkBasis = "Z",
                            Name = "PEAK (PE-Automation)",
                            Typ = 0
                        },
                        new
                        {
                            Id = 243,
                            BmkBasis = "-99999",
                            Name = "PeakMessageSystem",
                            Typ = 0
                        },
                        new
                        {
                            Id = 247,
                            BmkBasis = "Z",
                            Name = "Cpps Module Configuration",
                            Typ = 0
                        },
                        new
                        {
                            Id = 242,
                            BmkBasis = "-99999",
                            Name = "TaldaLor Library",
                            Typ = 0
                        },
                        new
                        {
                            Id = 241,
                            BmkBasis = "Z",
                            Name = "CPPS MODULE",
                            Typ = 0
                        },
                        new
                        {
                            Id = 199,
                            BmkBasis = "Z",
                            Name = "MotorControl",
                            Typ = 0
                        },
                        new
                        {
                            Id = 240,
                            BmkBasis = "-99999",
                            Name = "TimerManager",
                            Typ = 0
                        },
                        new
                        {
                            Id = 229,
                            BmkBasis = "-99999",
                            Name = "TaldaLor-HMI-Libraries",
                            Typ = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<int>("FkDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("FkDeviceValueMetaTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDeviceValueTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkIconId")
                        .HasColumnType("int");

                    b.Property<int>("FkInputOutputTypeId")
                        .HasColumnType("int");

                    b.Property<ulong?>("FkInterpretationId")
                        .HasColumnType("bigint unsigned");

                    b.Property<int?>("FkPinId")
                        .HasColumnType("int");

                    b.Property<long>("FkSchedulerCVId")
                        .HasColumnType("bigint");

                    b.Property<int?>("FkUserGroupId")
                        .HasColumnType("int");

                    b.Property<int?>("NoCacheFlag")
                        .HasColumnType("int");

                    b.Property<int?>("SendOnlyFlag")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FkDeviceId");

                    b.HasIndex("FkDeviceValueMetaTypeId");

                    b.HasIndex("FkDeviceValueTypeId");

                    b.HasIndex("FkInputOutputTypeId");

                    b.HasIndex("FkIconId");

                    b.HasIndex("FkPinId");

                    b.HasIndex("FkUserGroupId");

                    b.ToTable("devicevalues", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("ChangeTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("FkChannelCVId")
                        .HasColumnType("int");

                    b.Property<int>("FkControlCVId")
                        .HasColumnType("int");

                    b.Property<int>("FkDeviceValueId")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.HasIndex("FkControlCVId");

                    b.HasIndex("FkDeviceValueId");

                    b.ToTable("devicevaluehistories", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangePeriodic", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("ChangeTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("FkControlCVId")
                        .HasColumnType("int");

                    b.Property<int>("FkDeviceValueMetaTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDeviceValueTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDigitalValueInterpretationId")
                        .HasColumnType("int");

                    b.Property<int>("FkReferencedId")
                        .HasColumnType("int");

                    b.Property<int?>("FkUserGroupId")
                        .HasColumnType("int");

                    b.Property<string>("InterpretationType")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<int>("InterpretationValue")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.HasIndex("InterpretationValue");

                    b.HasIndex("FkControlCVId", "FkReferencedId", "InterpretationValue")
                        .IsUnique();

                    b.ToTable("devicevaluechangesperiodic", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueDataMeta", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Lower")
                        .HasColumnType("int");

                    b.Property<int>("ScalingType")
                        .HasColumnType("int");

                    b.Property<int>("Special")
                        .HasColumnType("int");

                    b.Property<int?>("Upper")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("devicevaluedatameta", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 42,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 43,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 36,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 7,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 18,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 58,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 29,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 1066,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 599,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 1000,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 748,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 834,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 887,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 928,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 974,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 1015,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 344,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 400,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 417,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 479,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 35,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 341,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 505,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 538,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 571,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 5,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 6,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 8,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 9,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 10,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 11,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 12,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 13,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 14,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 15,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 16,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 17,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 19,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 20,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 21,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 22,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 23,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 24,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 25,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 26,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 27,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 28,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 30,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 31,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 32,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 33,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 34,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 37,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 38,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 39,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 40,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 41,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 44,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 45,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 46,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 47,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 48,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 49,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 50,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 51,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 52,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 53,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 54,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 55,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 56,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 57,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 59,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 1,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 60,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 61,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 62,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 63,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 64,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 65,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 66,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 67,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 68,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 69,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 70,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 71,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 72,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 73,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 74,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 75,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 76,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 77,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 78,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 79,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 80,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 81,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 82,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 83,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 84,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 85,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 86,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 87,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 88,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 89,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 90,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 91,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 92,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 93,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 94,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 95,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 96,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 97,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 98,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 99,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 100,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 101,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 102,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 103,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 104,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 105,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 106,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 107,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 108,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 109,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 110,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 111,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 112,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 113,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 114,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 115,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 116,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 117,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 118,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 119,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 120,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 121,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 122,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 123,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 124,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 125,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 126,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 127,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 128,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 129,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 130,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 131,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 269,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 334,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 336,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 284,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 685,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 369,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 286,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 545,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 355,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 707,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 297,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 459,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 266,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 629,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 499,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 324,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 261,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 390,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 264,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 388,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 596,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 429,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 276,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 362,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 217,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 816,
                            ScalingType = 0,
                            Special = 2
                        },
                        new
                        {
                            Id = 716,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 280,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 342,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 874,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 270,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324191,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324192,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324193,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324194,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324195,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324196,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324197,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324198,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324199,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324200,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324201,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324202,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324203,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324204,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324205,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324206,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324207,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324208,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324209,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324210,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324211,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324212,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324213,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324214,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324215,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324216,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324217,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324218,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324219,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324220,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324221,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324222,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324223,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324224,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324225,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324226,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324227,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324228,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324229,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324230,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324231,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324232,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324233,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324234,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324235,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324236,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324237,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324238,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324239,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324240,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324241,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324242,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324243,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324244,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324245,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324246,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324247,
                            ScalingType = 0,
                            Special = 0
                        },
                        new
                        {
                            Id = 324248,
                            ScalingType = 0,
                            Special = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueMetaType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.ToTable("devicevaluemetatypes", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "digitalInput"
                        },
                        new
                        {
                            Id = 2,
                            Name = "digitalInterpretation"
                        },
                        new
                        {
                            Id = 3,
                            Name = "analogInput"
                        },
                        new
                        {
                            Id = 4,
                            Name = "analogOutput"
                        },
                        new
                        {
                            Id = 5,
                            Name = "digitalOutput"
                        },
                        new
                        {
                            Id = 6,
                            Name = "setValue"
                        },
                        new
                        {
                            Id = 7,
                            Name = "actualValue"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("Created")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("Created");

                    b.Property<string>("CreatedBy")
                        .HasColumnType("longtext")
                        .HasColumnName("CreatedBy");

                    b.Property<DateTime?>("Modified")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("Modified");

                    b.Property<string>("ModifiedBy")
                        .HasColumnType("longtext")
                        .HasColumnName("ModifiedBy");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.ToTable("devicevaluetypes", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "Bool"
                        },
                        new
                        {
                            Id = 2,
                            Name = "Byte"
                        },
                        new
                        {
                            Id = 3,
                            Name = "SByte"
                        },
                        new
                        {
                            Id = 4,
                            Name = "Word"
                        },
                        new
                        {
                            Id = 5,
                            Name = "Short"
                        },
                        new
                        {
                            Id = 6,
                            Name = "DWord"
                        },
                        new
                        {
                            Id = 7,
                            Name = "Int"
                        },
                        new
                        {
                            Id = 8,
                            Name = "Real"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DigitalValueInterpretation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Condition")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<ulong?>("FkReferenceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<int?>("PresentValue")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FkReferenceId");

                    b.ToTable("digitalvalueinterpretations", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DtControl", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Description")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<long?>("FkDtDeviceId")
                        .HasColumnType("bigint");

                    b.Property<long?>("FkDtDeviceTypeId")
                        .HasColumnType("bigint");

                    b.Property<int?>("FkPinId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FkDtDeviceId");

                    b.HasIndex("FkDtDeviceTypeId");

                    b.HasIndex("FkPinId");

                    b.ToTable("dtcontrols", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DtDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Bmk")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Description")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<int>("FkDtDeviceTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDtHalId")
                        .HasColumnType("int");

                    b.Property<string>("Location")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("Location");

                    b.Property<int>("PkDtDeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Bmk");

                    b.HasIndex("FkDtDeviceTypeId");

                    b.HasIndex("FkDtHalId");

                    b.ToTable("dtdevices", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DtDeviceType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BmkBasis")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<int>("Typ")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("dtdevicetypes", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DtHal", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("FkDtHalTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("PkMySqlId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FkDtHalTypeId");

                    b.ToTable("dthals", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DtHalType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("Id");

                    b.ToTable("dthaltypes", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumInterpretation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<int>("FkDeviceValueMetaTypeId")
                        .HasColumnType("int");

                    b.Property<int>("FkDeviceValueTypeId")
                        .HasColumnType("int");

                    b.Property<ulong>("FkInterpretationId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Lower")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)")
                        .HasColumnName("Lower");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<string>("Upper")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)")
                        .HasColumnName("Upper");

                    b.HasKey("Id");

                    b.HasIndex("FkDeviceValueMetaTypeId");

                    b.HasIndex("FkInterpretationId");

                    b.ToTable("enuminterpretations", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EtherCATtoTaldaLor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FkDeviceValueMetaTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDeviceValueTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDigitalValueInterpretationId")
                        .HasColumnType("int");

                    b.Property<int?>("FkPinId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FkDigitalValueInterpretationId");

                    b.HasIndex("FkPinId")
                        .IsUnique();

                    b.ToTable("ethercattopeaknx", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EtherCATtoPEtoMation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("FkDeviceValueMetaTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDeviceValueTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDigitalValueInterpretationId")
                        .HasColumnType("int");

                    b.Property<int?>("FkPinId")
                        .HasColumnType("int");

                    b.Property<int?>("FkVariableId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FkDigitalValueInterpretationId");

                    b.HasIndex("FkPinId");

                    b.HasIndex("FkVariableId");

                    b.ToTable("ethercattopetomation", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.ToTable("icons", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Ip", b =>
                {
                    b.Property<string>("Address")
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<int?>("AddressingType")
                        .HasColumnType("int");

                    b.Property<int>("FkDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("GateWay")
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<int?>("IpType")
                        .HasColumnType("int");

                    b.Property<short?>("Mask")
                        .HasColumnType("smallint");

                    b.Property<string>("MyIp")
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<string>("SubNet")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.HasIndex("FkDeviceId");

                    b.ToTable((string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageMetaData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("Modified")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("NotifyServer")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("NotifyUser")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ReferencedId")
                        .HasColumnType("int");

                    b.Property<string>("ReferencedIdType")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<int?>("SchedulerCVId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("messagemetadatas", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NoSendReason", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("Id");

                    b.ToTable("nosendreasons", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Bmk")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("Bmk");

                    b.Property<string>("Description")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("Id");

                    b.ToTable("pins", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CreatedBy")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("Modified")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ModifiedBy")
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.ToTable("roles", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "Admin"
                        },
                        new
                        {
                            Id = 2,
                            Name = "PeakDeveloper"
                        },
                        new
                        {
                            Id = 3,
                            Name = "DigitalTapeDeveloper"
                        },
                        new
                        {
                            Id = 4,
                            Name = "BetaTester"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RolePermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("FkAreaId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDeviceValueMetaTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkDeviceValueTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("FkRoleId")
                        .HasColumnType("int");

                    b.Property<int?>("FkUserGroupId")
                        .HasColumnType("int");

                    b.Property<string>("SpecialType")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.HasIndex("FkAreaId");

                    b.HasIndex("FkDeviceId");

                    b.HasIndex("FkDeviceValueMetaTypeId");

                    b.HasIndex("FkDeviceValueTypeId");

                    b.HasIndex("FkUserGroupId");

                    b.ToTable("rolepermissions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScalingInfo", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("FkDeviceValueId")
                        .HasColumnType("int");

                    b.Property<string>("Literal")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.Property<int>("MetricPrefix")
                        .HasColumnType("int");

                    b.Property<string>("Unit")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.HasIndex("FkDeviceValueId");

                    b.ToTable("scalinginfos", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SchedulerCV", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("DelayMs")
                        .HasColumnType("bigint");

                    b.Property<int?>("FkChannelCVId")
                        .HasColumnType("int");

                    b.Property<int?>("FkControlCVId")
                        .HasColumnType("int");

                    b.Property<string>("JSONString")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Priority")
                        .HasColumnType("int");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("FkChannelCVId");

                    b.HasIndex("FkControlCVId");

                    b.ToTable("schedulerscvs", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Subnet", b =>
                {
                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<string>("CurrentSubnetMask")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<string>("CurrentTcpListenPort")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<string>("CurrentTcpSendPort")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<int?>("LoadFrom")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<string>("MyAddress")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<string>("StartSubnetMask")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<string>("StartTcpListenPort")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.Property<string>("StartTcpSendPort")
                        .IsRequired()
                        .HasMaxLength(55)
                        .HasColumnType("varchar(55)");

                    b.ToTable((string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SupportedConvertion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FkDeviceValueTypeSrc")
                        .HasColumnType("int");

                    b.Property<int>("FkDeviceValueTypeStrength")
                        .HasColumnType("int");

                    b.Property<int>("FkDeviceValueTypeTarget")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FkDeviceValueTypeSrc");

                    b.HasIndex("FkDeviceValueTypeStrength");

                    b.HasIndex("FkDeviceValueTypeTarget");

                    b.ToTable("supportedconvertions", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            FkDeviceValueTypeSrc = 1,
                            FkDeviceValueTypeStrength = 2,
                            FkDeviceValueTypeTarget = 1
                        },
                        new
                        {
                            Id = 2,
                            FkDeviceValueTypeSrc = 1,
                            FkDeviceValueTypeStrength = 3,
                            FkDeviceValueTypeTarget = 1
                        },
                        new
                        {
                            Id = 3,
                            FkDeviceValueTypeSrc = 1,
                            FkDeviceValueTypeStrength = 4,
                            FkDeviceValueTypeTarget = 1
                        },
                        new
                        {
                            Id = 4,
                            FkDeviceValueTypeSrc = 1,
                            FkDeviceValueTypeStrength = 5,
                            FkDeviceValueTypeTarget = 1
                        },
                        new
                        {
                            Id = 5,
                            FkDeviceValueTypeSrc = 1,
                            FkDeviceValueTypeStrength = 6,
                            FkDeviceValueTypeTarget = 1
                        },
                        new
                        {
                            Id = 6,
                            FkDeviceValueTypeSrc = 1,
                            FkDeviceValueTypeStrength = 7,
                            FkDeviceValueTypeTarget = 1
                        },
                        new
                        {
                            Id = 7,
                            FkDeviceValueTypeSrc = 1,
                            FkDeviceValueTypeStrength = 8,
                            FkDeviceValueTypeTarget = 1
                        },
                        new
                        {
                            Id = 8,
                            FkDeviceValueTypeSrc = 2,
                            FkDeviceValueTypeStrength = 4,
                            FkDeviceValueTypeTarget = 2
                        },
                        new
                        {
                            Id = 9,
                            FkDeviceValueTypeSrc = 2,
                            FkDeviceValueTypeStrength = 6,
                            FkDeviceValueTypeTarget = 2
                        },
                        new
                        {
                            Id = 10,
                            FkDeviceValueTypeSrc = 3,
                            FkDeviceValueTypeStrength = 5,
                            FkDeviceValueTypeTarget = 3
                        },
                        new
                        {
                            Id = 11,
                            FkDeviceValueTypeSrc = 3,
                            FkDeviceValueTypeStrength = 7,
                            FkDeviceValueTypeTarget = 3
                        },
                        new
                        {
                            Id = 12,
                            FkDeviceValueTypeSrc = 4,
                            FkDeviceValueTypeStrength = 6,
                            FkDeviceValueTypeTarget = 4
                        },
                        new
                        {
                            Id = 13,
                            FkDeviceValueTypeSrc = 5,
                            FkDeviceValueTypeStrength = 7,
                            FkDeviceValueTypeTarget = 5
                        },
                        new
                        {
                            Id = 14,
                            FkDeviceValueTypeSrc = 6,
                            FkDeviceValueTypeStrength = 8,
                            FkDeviceValueTypeTarget = 6
                        },
                        new
                        {
                            Id = 15,
                            FkDeviceValueTypeSrc = 4,
                            FkDeviceValueTypeStrength = 8,
                            FkDeviceValueTypeTarget = 6
                        },
                        new
                        {
                            Id = 16,
                            FkDeviceValueTypeSrc = 4,
                            FkDeviceValueTypeStrength = 7,
                            FkDeviceValueTypeTarget = 5
                        },
                        new
                        {
                            Id = 17,
                            FkDeviceValueTypeSrc = 6,
                            FkDeviceValueTypeStrength = 7,
                            FkDeviceValueTypeTarget = 5
                        },
                        new
                        {
                            Id = 18,
                            FkDeviceValueTypeSrc = 7,
                            FkDeviceValueTypeStrength = 8,
                            FkDeviceValueTypeTarget = 7
                        },
                        new
                        {
                            Id = 19,
                            FkDeviceValueTypeSrc = 8,
                            FkDeviceValueTypeStrength = 6,
                            FkDeviceValueTypeTarget = 7
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("EMail")
                        .HasMaxLength(320)
                        .HasColumnType("varchar(320)")
                        .HasColumnName("Mail");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(210)
                        .HasColumnType("varchar(210)");

                    b.HasKey("Id");

                    b.ToTable("users", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(170)
                        .HasColumnType("varchar(170)");

                    b.HasKey("Id");

                    b.ToTable("usergroups", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupToRole", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("FkRoleId")
                        .HasColumnType("int");

                    b.Property<int?>("FkUserGroupId")
                        .HasColumnType("int");

                    b.Property<int>("PkUserGroupToRoleId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FkRoleId");

                    b.HasIndex("FkUserGroupId");

                    b.ToTable("usergroup_to_roles", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Variable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Access")
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<int>("DvReferencedId")
                        .HasColumnType("int");

                    b.Property<int>("ScalingType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DvReferencedId");

                    b.ToTable("variables", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", null)
                        .WithMany("DeviceTypes")
                        .HasForeignKey("FkMemberDeviceValueId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "FkDeviceType")
                        .WithMany()
                        .HasForeignKey("FkDeviceTypeId");

                    b.Navigation("FkDeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "FkDevice")
                        .WithMany("FkDeviceValues")
                        .HasForeignKey("FkDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueMetaType", "FkDeviceValueMetaType")
                        .WithMany("DeviceValues")
                        .HasForeignKey("FkDeviceValueMetaTypeId")
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "FkDeviceValueType")
                        .WithMany("DeviceValues")
                        .HasForeignKey("FkDeviceValueTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "FkInputOutputType")
                        .WithMany("FkInputOuts")
                        .HasForeignKey("FkInputOutputTypeId")
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Icon", "FkIcon")
                        .WithMany("DeviceValues")
                        .HasForeignKey("FkIconId");

                    b.HasOne("YOUVI.Database.DAL.Models.Pin", "FkPin")
                        .WithMany("DeviceValues")
                        .HasForeignKey("FkPinId");

                    b.HasOne("YOUVI.Database.DAL.Models.UserGroup", "FkUserGroup")
                        .WithMany()
                        .HasForeignKey("FkUserGroupId");

                    b.Navigation("FkDevice");

                    b.Navigation("FkDeviceValueMetaType");

                    b.Navigation("FkDeviceValueType");

                    b.Navigation("FkIcon");

                    b.Navigation("FkInputOutputType");

                    b.Navigation("FkPin");

                    b.Navigation("FkUserGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ControlCV", "FkControlCV")
                        .WithMany("ChangeLog")
                        .HasForeignKey("FkControlCVId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "FkDeviceValue")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("FkDeviceValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("FkControlCV");

                    b.Navigation("FkDeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangePeriodic", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DigitalValueInterpretation", "FkDigitalValueInterpretation")
                        .WithMany()
                        .HasForeignKey("FkDigitalValueInterpretationId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("FkDigitalValueInterpretation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DigitalValueInterpretation", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "FkReference")
                        .WithMany("DigitalValueInterpretations")
                        .HasForeignKey("FkReferenceId");

                    b.Navigation("FkReference");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DtControl", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DtDevice", "FkDtDevice")
                        .WithMany()
                        .HasForeignKey("FkDtDeviceId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "FkDtDeviceType")
                        .WithMany()
                        .HasForeignKey("FkDtDeviceTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.Pin", "FkPin")
                        .WithMany("DtControls")
                        .HasForeignKey("FkPinId");

                    b.Navigation("FkDtDevice");

                    b.Navigation("FkDtDeviceType");

                    b.Navigation("FkPin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DtDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DtDeviceType", "FkDtDeviceType")
                        .WithMany()
                        .HasForeignKey("FkDtDeviceTypeId")
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DtHal", "FkDtHal")
                        .WithMany()
                        .HasForeignKey("FkDtHalId");

                    b.Navigation("FkDtDeviceType");

                    b.Navigation("FkDtHal");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DtHal", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DtHalType", "FkDtHalType")
                        .WithMany()
                        .HasForeignKey("FkDtHalTypeId");

                    b.Navigation("FkDtHalType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnumInterpretation", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueMetaType", "FkDeviceValueMetaType")
                        .WithMany()
                        .HasForeignKey("FkDeviceValueMetaTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueDataMeta", "FkInterpretation")
                        .WithMany()
                        .HasForeignKey("FkInterpretationId");

                    b.Navigation("FkDeviceValueMetaType");

                    b.Navigation("FkInterpretation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EtherCATtoTaldaLor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DigitalValueInterpretation", "FkDigitalValueInterpretation")
                        .WithMany("EtherCATtoTELRIVIAKnxes")
                        .HasForeignKey("FkDigitalValueInterpretationId");

                    b.HasOne("YOUVI.Database.DAL.Models.Pin", "FkPin")
                        .WithOne("EtherCATtoTaldaLor")
                        .HasForeignKey("YOUVI.Database.DAL.Models.EtherCATtoTaldaLor", "FkPinId");

                    b.Navigation("FkDigitalValueInterpretation");

                    b.Navigation("FkPin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EtherCATtoPEtoMation", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DigitalValueInterpretation", "FkDigitalValueInterpretation")
                        .WithMany("EtherCATtoPEtoMations")
                        .HasForeignKey("FkDigitalValueInterpretationId");

                    b.HasOne("YOUVI.Database.DAL.Models.Pin", "FkPin")
                        .WithMany("EtherCATtoPEtoMations")
                        .HasForeignKey("FkPinId");

                    b.HasOne("YOUVI.Database.DAL.Models.Variable", "FkVariable")
                        .WithMany("EtherCATtoPEtoMations")
                        .HasForeignKey("FkVariableId");

                    b.Navigation("FkDigitalValueInterpretation");

                    b.Navigation("FkPin");

                    b.Navigation("FkVariable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Ip", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "FkDevice")
                        .WithMany("Ips")
                        .HasForeignKey("FkDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("FkDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RolePermission", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "FkArea")
                        .WithMany()
                        .HasForeignKey("FkAreaId");

                    b.HasOne("YOUVI.Database.DAL.Models.Device", "FkDevice")
                        .WithMany()
                        .HasForeignKey("FkDeviceId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueMetaType", "FkDeviceValueMetaType")
                        .WithMany()
                        .HasForeignKey("FkDeviceValueMetaTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "FkDeviceValueType")
                        .WithMany()
                        .HasForeignKey("FkDeviceValueTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.Role", "FkRole")
                        .WithMany("RolePermissions")
                        .HasForeignKey("FkRoleId");

                    b.HasOne("YOUVI.Database.DAL.Models.UserGroup", "FkUserGroup")
                        .WithMany("RolePermissions")
                        .HasForeignKey("FkUserGroupId");

                    b.Navigation("FkArea");

                    b.Navigation("FkDevice");

                    b.Navigation("FkDeviceValueMetaType");

                    b.Navigation("FkDeviceValueType");

                    b.Navigation("FkRole");

                    b.Navigation("FkUserGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScalingInfo", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
                        .WithMany("ScalingInfoes")
                        .HasForeignKey("FkDeviceValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SchedulerCV", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ChannelCV", "FkChannelCV")
                        .WithMany("Schedulers")
                        .HasForeignKey("FkChannelCVId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ControlCV", "FkControlCV")
                        .WithMany("Schedulers")
                        .HasForeignKey("FkControlCVId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("FkChannelCV");

                    b.Navigation("FkControlCV");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SupportedConvertion", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "DeviceValueTypeSrc")
                        .WithMany()
                        .HasForeignKey("FkDeviceValueTypeSrc")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "DeviceValueTypeStrength")
                        .WithMany()
                        .HasForeignKey("FkDeviceValueTypeStrength")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueType", "DeviceValueTypeTarget")
                        .WithMany()
                        .HasForeignKey("FkDeviceValueTypeTarget")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueTypeSrc");

                    b.Navigation("DeviceValueTypeStrength");

                    b.Navigation("DeviceValueTypeTarget");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroupToRole", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Role", "FkRole")
                        .WithMany("UserGroupToRoles")
                        .HasForeignKey("FkRoleId");

                    b.HasOne("YOUVI.Database.DAL.Models.UserGroup", "FkUserGroup")
                        .WithMany("UserGroupToRoles")
                        .HasForeignKey("FkUserGroupId");

                    b.Navigation("FkRole");

                    b.Navigation("FkUserGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Variable", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
                        .WithMany("Variables")
                        .HasForeignKey("DvReferencedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelCV", b =>
                {
                    b.Navigation("Schedulers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControlCV", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("Schedulers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueType", b =>
                {
                    b.Navigation("DeviceValues");

                    b.Navigation("FkInputOuts");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("FkDeviceValues");

                    b.Navigation("Ips");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Navigation("DeviceValueChanges");

                    b.Navigation("DeviceTypes");

                    b.Navigation("DigitalValueInterpretations");

                    b.Navigation("ScalingInfoes");

                    b.Navigation("Variables");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueMetaType", b =>
                {
                    b.Navigation("DeviceValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DigitalValueInterpretation", b =>
                {
                    b.Navigation("EtherCATtoTELRIVIAKnxes");

                    b.Navigation("EtherCATtoPEtoMations");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Icon", b =>
                {
                    b.Navigation("DeviceValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Pin", b =>
                {
                    b.Navigation("DeviceValues");

                    b.Navigation("DtControls");

                    b.Navigation("EtherCATtoTaldaLor");

                    b.Navigation("EtherCATtoPEtoMations");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Role", b =>
                {
                    b.Navigation("RolePermissions");

                    b.Navigation("UserGroupToRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserGroup", b =>
                {
                    b.Navigation("RolePermissions");

                    b.Navigation("UserGroupToRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Variable", b =>
                {
                    b.Navigation("EtherCATtoPEtoMations");
                });
        }
    }
}
