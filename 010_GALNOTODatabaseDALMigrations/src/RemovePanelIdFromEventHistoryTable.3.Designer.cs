using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230210084734_RemovePanelIdFromEventHistoryTable")]
    partial class RemovePanelIdFromEventHistoryTable
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Camera_Base", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Aktiv")
                        .HasColumnType("int");

                    b.Property<int>("PanelControlId")
                        .HasColumnType("int");

                    b.Property<int>("RegionID")
                        .HasColumnType("int");

                    b.Property<string>("Beschreibung")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("CreatedBy")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime>("CreatedDateTime")
                        .HasColumnType("datetime");

                    b.Property<int>("EreignisAufnahme")
                        .HasColumnType("int");

                    b.Property<int>("EreignisBildanzeige")
                        .HasColumnType("int");

                    b.Property<int>("ObjectID")
                        .HasColumnType("int");

                    b.Property<int>("ObjectNumber")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.HasIndex("ID");

                    b.ToTable("Camera", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Aktiv");

                    b.Property<int>("DeviceTypeId");

                    b.Property<short>("KanalId")
                        .HasColumnType("smallint");

                    b.Property<short>("LastId")
                        .HasColumnType("smallint");

                    b.Property<string>("Name")
                        .HasMaxLength(250);

                    b.Property<int>("ParentDeviceId");

                    b.HasKey("DeviceId");

                    b.HasIndex("Aktiv");

                    b.HasIndex("DeviceTypeId");

                    b.HasIndex("ParentDeviceId");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("DeviceTypeId");

                    b.HasIndex("DeviceTypeId");

                    b.ToTable("DeviceType", (string)null);

                    b.HasData(
                        new
                        {
                            DeviceTypeId = 0,
                            Name = "Windows Panel"
                        },
                        new
                        {
                            DeviceTypeId = 1,
                            Name = "Android Panel"
                        },
                        new
                        {
                            DeviceTypeId = 4,
                            Name = "IPhone Panel"
                        },
                        new
                        {
                            DeviceTypeId = 13,
                            Name = "Youvi Juice Box USB"
                        },
                        new
                        {
                            DeviceTypeId = 16,
                            Name = "Youvi Juice Box Bricked RS485"
                        },
                        new
                        {
                            DeviceTypeId = 17,
                            Name = "Youvi Juice Box Bricked IO-Unit"
                        },
                        new
                        {
                            DeviceTypeId = 18,
                            Name = "Youvi Juice Box Bricked SPI"
                        },
                        new
                        {
                            DeviceTypeId = 19,
                            Name = "Youvi Juice Box Bricked IO"
                        },
                        new
                        {
                            DeviceTypeId = 20,
                            Name = "Youvi Juice Box Bricked DirectIO"
                        },
                        new
                        {
                            DeviceTypeId = 21,
                            Name = "Youvi Juice Box Bricked MPPT"
                        },
                        new
                        {
                            DeviceTypeId = 22,
                            Name = "Youvi Juice Box Bricked DALI-LUM"
                        },
                        new
                        {
                            DeviceTypeId = 23,
                            Name = "Youvi Juice Box Bricked DALI-GroupLum"
                        },
                        new
                        {
                            DeviceTypeId = 24,
                            Name = "Youvi Juice Box Bricked DALI-GTW"
                        },
                        new
                        {
                            DeviceTypeId = 25,
                            Name = "Youvi Juice Box Bricked DALI-GTW-Ex"
                        },
                        new
                        {
                            DeviceTypeId = 15,
                            Name = "Youvi Juice Box RS232"
                        },
                        new
                        {
                            DeviceTypeId = 174,
                            Name = "KBL Force"
                        },
                        new
                        {
                            DeviceTypeId = 173,
                            Name = "KBL Heat"
                        },
                        new
                        {
                            DeviceTypeId = 172,
                            Name = "KBL Window"
                        },
                        new
                        {
                            DeviceTypeId = 171,
                            Name = "KBL Force"
                        },
                        new
                        {
                            DeviceTypeId = 144,
                            Name = "KBL Heat"
                        },
                        new
                        {
                            DeviceTypeId = 170,
                            Name = "KBL Window"
                        },
                        new
                        {
                            DeviceTypeId = 169,
                            Name = "KBL Water"
                        },
                        new
                        {
                            DeviceTypeId = 168,
                            Name = "Audio.Units"
                        },
                        new
                        {
                            DeviceTypeId = 145,
                            Name = "Audio.USB2AN"
                        },
                        new
                        {
                            DeviceTypeId = 175,
                            Name = "Audio.USB4AN"
                        },
                        new
                        {
                            DeviceTypeId = 143,
                            Name = "Audio.AP-WAN"
                        },
                        new
                        {
                            DeviceTypeId = 136,
                            Name = "Audio.AP-WAN-ADAT"
                        },
                        new
                        {
                            DeviceTypeId = 152,
                            Name = "Video.Key"
                        },
                        new
                        {
                            DeviceTypeId = 139,
                            Name = "Video.Round"
                        },
                        new
                        {
                            DeviceTypeId = 151,
                            Name = "Video.Link"
                        },
                        new
                        {
                            DeviceTypeId = 158,
                            Name = "Video.Six"
                        },
                        new
                        {
                            DeviceTypeId = 153,
                            Name = "Video.Pix12"
                        },
                        new
                        {
                            DeviceTypeId = 176,
                            Name = "Video.Mux15"
                        },
                        new
                        {
                            DeviceTypeId = 155,
                            Name = "Video.Pix18"
                        },
                        new
                        {
                            DeviceTypeId = 154,
                            Name = "Video.Pix24"
                        },
                        new
                        {
                            DeviceTypeId = 137,
                            Name = "Video.Matrix"
                        },
                        new
                        {
                            DeviceTypeId = 142,
                            Name = "Video.PiX.Expander"
                        },
                        new
                        {
                            DeviceTypeId = 189,
                            Name = "Mobile.Presentation"
                        },
                        new
                        {
                            DeviceTypeId = 188,
                            Name = "Mobile.Command"
                        },
                        new
                        {
                            DeviceTypeId = 187,
                            Name = "Mobile.Capture"
                        },
                        new
                        {
                            DeviceTypeId = 159,
                            Name = "Mobile.Camera"
                        },
                        new
                        {
                            DeviceTypeId = 190,
                            Name = "Mobile.Web-Kiosk"
                        },
                        new
                        {
                            DeviceTypeId = 186,
                            Name = "Mobile.Web-Public"
                        },
                        new
                        {
                            DeviceTypeId = 165,
                            Name = "Mobile.Illumination"
                        },
                        new
                        {
                            DeviceTypeId = 184,
                            Name = "Mobile.SmartDevice"
                        },
                        new
                        {
                            DeviceTypeId = 132,
                            Name = "Relais2"
                        },
                        new
                        {
                            DeviceTypeId = 166,
                            Name = "Relais8"
                        },
                        new
                        {
                            DeviceTypeId = 141,
                            Name = "Relais12"
                        },
                        new
                        {
                            DeviceTypeId = 183,
                            Name = "Relais2Ex"
                        },
                        new
                        {
                            DeviceTypeId = 157,
                            Name = "Relais32"
                        },
                        new
                        {
                            DeviceTypeId = 178,
                            Name = "Relais16"
                        },
                        new
                        {
                            DeviceTypeId = 140,
                            Name = "Relais12P"
                        },
                        new
                        {
                            DeviceTypeId = 185,
                            Name = "DiCi"
                        },
                        new
                        {
                            DeviceTypeId = 191,
                            Name = "DiRe"
                        },
                        new
                        {
                            DeviceTypeId = 192,
                            Name = "DiCiRe32"
                        },
                        new
                        {
                            DeviceTypeId = 133,
                            Name = "UsbIo"
                        },
                        new
                        {
                            DeviceTypeId = 228,
                            Name = "LumAdapt"
                        },
                        new
                        {
                            DeviceTypeId = 150,
                            Name = "Sensor"
                        },
                        new
                        {
                            DeviceTypeId = 249,
                            Name = "Espe"
                        },
                        new
                        {
                            DeviceTypeId = 162,
                            Name = "Espe8"
                        },
                        new
                        {
                            DeviceTypeId = 248,
                            Name = "Flid"
                        },
                        new
                        {
                            DeviceTypeId = 250,
                            Name = "Flop"
                        },
                        new
                        {
                            DeviceTypeId = 251,
                            Name = "Flex"
                        },
                        new
                        {
                            DeviceTypeId = 235,
                            Name = "Akku"
                        },
                        new
                        {
                            DeviceTypeId = 227,
                            Name = "ArtNet12S"
                        },
                        new
                        {
                            DeviceTypeId = 209,
                            Name = "Blz1S"
                        },
                        new
                        {
                            DeviceTypeId = 196,
                            Name = "Bt1S"
                        },
                        new
                        {
                            DeviceTypeId = 203,
                            Name = "Can12S"
                        },
                        new
                        {
                            DeviceTypeId = 160,
                            Name = "Can12GsmSmsS"
                        },
                        new
                        {
                            DeviceTypeId = 236,
                            Name = "ColorsIpS"
                        },
                        new
                        {
                            DeviceTypeId = 147,
                            Name = "Dali12S"
                        },
                        new
                        {
                            DeviceTypeId = 205,
                            Name = "Drmx2S"
                        },
                        new
                        {
                            DeviceTypeId = 135,
                            Name = "Dmx13S"
                        },
                        new
                        {
                            DeviceTypeId = 161,
                            Name = "EnOcean12S"
                        },
                        new
                        {
                            DeviceTypeId = 226,
                            Name = "EnOcean100S"
                        },
                        new
                        {
                            DeviceTypeId = 211,
                            Name = "FileS"
                        },
                        new
                        {
                            DeviceTypeId = 200,
                            Name = "File2S"
                        },
                        new
                        {
                            DeviceTypeId = 212,
                            Name = "GIITwinS"
                        },
                        new
                        {
                            DeviceTypeId = 213,
                            Name = "GIITwinIOS"
                        },
                        new
                        {
                            DeviceTypeId = 210,
                            Name = "GsmS"
                        },
                        new
                        {
                            DeviceTypeId = 201,
                            Name = "Io12BlzS"
                        },
                        new
                        {
                            DeviceTypeId = 218,
                            Name = "KnxS"
                        },
                        new
                        {
                            DeviceTypeId = 204,
                            Name = "Knx2S"
                        },
                        new
                        {
                            DeviceTypeId = 207,
                            Name = "Ln12S"
                        },
                        new
                        {
                            DeviceTypeId = 206,
                            Name = "Ln2S"
                        },
                        new
                        {
                            DeviceTypeId = 214,
                            Name = "Osc4S"
                        },
                        new
                        {
                            DeviceTypeId = 208,
                            Name = "Rs23212GsmSmsS"
                        },
                        new
                        {
                            DeviceTypeId = 202,
                            Name = "Rs485ModbusRtuS"
                        },
                        new
                        {
                            DeviceTypeId = 225,
                            Name = "Modbus100S"
                        },
                        new
                        {
                            DeviceTypeId = 224,
                            Name = "Rs232Rs485S"
                        },
                        new
                        {
                            DeviceTypeId = 223,
                            Name = "Rs232S"
                        },
                        new
                        {
                            DeviceTypeId = 222,
                            Name = "Rs485S"
                        },
                        new
                        {
                            DeviceTypeId = 237,
                            Name = "Rs485oS"
                        },
                        new
                        {
                            DeviceTypeId = 238,
                            Name = "SrcmxS"
                        },
                        new
                        {
                            DeviceTypeId = 217,
                            Name = "SsS"
                        },
                        new
                        {
                            DeviceTypeId = 134,
                            Name = "Tick100S"
                        },
                        new
                        {
                            DeviceTypeId = 216,
                            Name = "Tty4S"
                        },
                        new
                        {
                            DeviceTypeId = 215,
                            Name = "UdpS"
                        },
                        new
                        {
                            DeviceTypeId = 239,
                            Name = "VsciS"
                        },
                        new
                        {
                            DeviceTypeId = 164,
                            Name = "WanIo"
                        },
                        new
                        {
                            DeviceTypeId = 220,
                            Name = "WatchdogS"
                        },
                        new
                        {
                            DeviceTypeId = 195,
                            Name = "Weather100S"
                        },
                        new
                        {
                            DeviceTypeId = 221,
                            Name = "Web100S"
                        },
                        new
                        {
                            DeviceTypeId = 219,
                            Name = "Web185S"
                        },
                        new
                        {
                            DeviceTypeId = 234,
                            Name = "Web350RS"
                        },
                        new
                        {
                            DeviceTypeId = 197,
                            Name = "Web1000HwS"
                        },
                        new
                        {
                            DeviceTypeId = 252,
                            Name = "Web100SEx"
                        },
                        new
                        {
                            DeviceTypeId = 246,
                            Name = "Dmx34ABetaS"
                        },
                        new
                        {
                            DeviceTypeId = 198,
                            Name = "Dmx34ABetaEvoS"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("DeviceValueId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.HasKey("DeviceValueId");

                    b.ToTable("DeviceValue", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("ChangeDateTime")
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceValueId")
                        .HasColumnType("int");

                    b.Property<int?>("IntValue")
                        .HasColumnType("int");

                    b.Property<string>("StrValue")
                        .HasMaxLength(167)
                        .HasColumnType("varchar(167)");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("DeviceValueChangeId");

                    b.ToTable("DeviceValueChange", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventDevice", b =>
                {
                    b.Property<int>("EventDeviceId");

                    b.Property<int>("DeviceId");

                    b.HasKey("EventDeviceId");

                    b.HasIndex("DeviceId");

                    b.ToTable("EventDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventGroup", b =>
                {
                    b.Property<int>("EventGroupId");

                    b.Property<int>("GroupId");

                    b.HasKey("EventGroupId");

                    b.HasIndex("GroupId");

                    b.ToTable("EventGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventHistory_Base", b =>
                {
                    b.Property<int>("ID");

                    b.Property<double>("GroupValueAvg");

                    b.Property<double>("Radial");

                    b.HasKey("ID");

                    b.ToTable("EventHistory");
                });
#pragma warning restore 612, 618
        }
    }
}
