#pragma warning disable

namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore;
    using GALNOTO.Database.DAL.Models;

    public partial class AddedDeviceIdIndexYouviClientDeviceTable : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Proxies:ChangeTracking", false)
                .HasAnnotation("Proxies:CheckEquality", false);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("DeviceValueId")
                        .HasColumnType("int");

                    b.Property<string>("Device_Id_1")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Device_Id_In_Service_Db")
                        .HasColumnType("int");

                    b.Property<string>("DeviceName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("DeviceType")
                        .HasColumnType("int");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IDC_HMIPTPUniqueDeviceIdentifier_1")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("IP_Adress")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("MAC_Adress")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("ProductFamilyID")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("Id");

                    b.HasIndex("Device_Id_In_Service_Db");

                    b.HasIndex("DeviceType");

                    b.HasIndex("DeviceValueId");

                    b.HasIndex("IDC_HMIPTPUniqueDeviceIdentifier_1");

                    b.ToTable("AccessLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPanelPlugin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AddDevicePosition")
                        .HasColumnType("int");

                    b.Property<int>("AnzahlKanaele")
                        .HasColumnType("int");

                    b.Property<int>("DeviceDataId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceDataTypeId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceIdInYouvi")
                        .HasColumnType("int");

                    b.Property<int>("DevicePositionId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceTypPlaceId")
                        .HasColumnType("int");

                    b.Property<string>("DeviceTypPlaceName")
                        .HasMaxLength(114)
                        .HasColumnType("varchar(114)");

                    b.Property<int>("FirmwareId")
                        .HasColumnType("int");

                    b.Property<int>("InputOutputFirmwareId")
                        .HasColumnType("int");

                    b.Property<int>("PanelDeviceClass")
                        .HasColumnType("int");

                    b.Property<int>("PanelDeviceClassId")
                        .HasColumnType("int");

                    b.Property<int>("PanelDeviceDataClass")
                        .HasColumnType("int");

                    b.Property<int>("PanelDeviceDataClassId")
                        .HasColumnType("int");

                    b.Property<int?>("PanelDeviceDataId")
                        .HasColumnType("int");

                    b.Property<int>("PanelDeviceFunction")
                        .HasColumnType("int");

                    b.Property<int>("PanelDeviceFunctionId")
                        .HasColumnType("int");

                    b.Property<int>("PanelDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("PanelDeviceInOutTypId")
                        .HasColumnType("int");

                    b.Property<int>("PanelDeviceType")
                        .HasColumnType("int");

                    b.Property<int>("PanelDeviceTypeId")
                        .HasColumnType("int");

                    b.Property<int>("PanelFirmware")
                        .HasColumnType("int");

                    b.Property<int>("PanelInOutTyp")
                        .HasColumnType("int");

                    b.Property<string>("PanelPosition")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("PanelProduct")
                        .HasColumnType("int");

                    b.Property<int>("PanelSoftware")
                        .HasColumnType("int");

                    b.Property<int>("PanelUnderlayingDevice")
                        .HasColumnType("int");

                    b.Property<int>("PanelUnderlayingDeviceClassId")
                        .HasColumnType("int");

                    b.Property<int>("PanelUnderlayingDeviceProductId")
                        .HasColumnType("int");

                    b.Property<string>("ParentDeviceTypLabel")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("RequestFirmwareId")
                        .HasColumnType("int");

                    b.Property<int>("RequestInputOutputFirmwareId")
                        .HasColumnType("int");

                    b.Property<int>("SoftwareId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceDataId");

                    b.HasIndex("DeviceDataTypeId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceTypPlaceId");

                    b.HasIndex("FirmwareId");

                    b.HasIndex("InputOutputFirmwareId");

                    b.HasIndex("PanelDeviceClassId");

                    b.HasIndex("PanelDeviceDataClassId");

                    b.HasIndex("PanelDeviceFunctionId");

                    b.HasIndex("PanelDeviceTypeId");

                    b.HasIndex("RequestFirmwareId");

                    b.HasIndex("RequestInputOutputFirmwareId");

                    b.HasIndex("SoftwareId");

                    b.ToTable("AddPanelPlugin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CouldNotPingLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("DeviceType")
                        .HasColumnType("int");

                    b.Property<string>("IDC_HMIPTPUniqueDeviceIdentifier_1")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("Point_Id")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Created");

                    b.HasIndex("DeviceType");

                    b.HasIndex("IDC_HMIPTPUniqueDeviceIdentifier_1");

                    b.HasIndex("Point_Id");

                    b.ToTable("CouldNotPingLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("DeviceValueId")
                        .HasColumnType("int");

                    b.Property<int>("Reason")
                        .HasColumnType("int");

                    b.Property<bool?>("Value")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IptpLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ClientId")
                        .IsRequired()
                        .HasMaxLength(137)
                        .HasColumnType("varchar(137)");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("DataValue")
                        .HasColumnType("int");

                    b.Property<int?>("DataValueState")
                        .HasColumnType("int");

                    b.Property<int?>("DataValueType")
                        .HasColumnType("int");

                    b.Property<string>("Device_Id_1")
                        .HasMaxLength(182)
                        .HasColumnType("varchar(182)");

                    b.Property<int>("Device_Id_In_Service_Db")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceType")
                        .HasColumnType("int");

                    b.Property<int>("IPTP_SiteId")
                        .HasColumnType("int");

                    b.Property<int>("IPTP_SiteLogId")
                        .HasColumnType("int");

                    b.Property<bool>("IPTP_success")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IPTP_UniqueDeviceIdentifier_2")
                        .HasMaxLength(183)
                        .HasColumnType("varchar(183)");

                    b.Property<int>("PluginId")
                        .HasColumnType("int");

                    b.Property<int?>("Priority")
                        .HasColumnType("int");

                    b.Property<int?>("PropertyChangeLevel")
                        .HasColumnType("int");

                    b.Property<string>("PropertyValue")
                        .HasMaxLength(184)
                        .HasColumnType("varchar(184)");

                    b.Property<int>("PropertyValueSubTyp")
                        .HasColumnType("int");

                    b.Property<int>("PropertyValueTyp")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ClientId");

                    b.HasIndex("Created");

                    b.HasIndex("Device_Id_In_Service_Db");

                    b.HasIndex("DeviceType");

                    b.HasIndex("IPTP_SiteLogId");

                    b.HasIndex("IPTP_success");

                    b.HasIndex("IPTP_UniqueDeviceIdentifier_2");

                    b.HasIndex("PluginId");

                    b.ToTable("IptpLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelDeviceData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AdressId")
                        .HasColumnType("int");

                    b.Property<int>("AnzahlKanaele")
                        .HasColumnType("int");

                    b.Property<int>("DeviceTypePlaceId")
                        .HasColumnType("int");

                    b.Property<int>("FirmwareId")
                        .HasColumnType("int");

                    b.Property<int>("InputOutputFirmwareId")
                        .HasColumnType("int");

                    b.Property<int>("SoftwareId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("PanelDeviceData");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            AdressId = 1,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5201,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5202
                        },
                        new
                        {
                            Id = 2,
                            AdressId = 2,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5211,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5212
                        },
                        new
                        {
                            Id = 3,
                            AdressId = 3,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5251,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5252
                        },
                        new
                        {
                            Id = 4,
                            AdressId = 4,
                            AnzahlKanaele = 4,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5101,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5102
                        },
                        new
                        {
                            Id = 6,
                            AdressId = 6,
                            AnzahlKanaele = 2,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5201,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5202
                        },
                        new
                        {
                            Id = 7,
                            AdressId = 7,
                            AnzahlKanaele = 2,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5211,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5212
                        },
                        new
                        {
                            Id = 8,
                            AdressId = 8,
                            AnzahlKanaele = 2,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5251,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5252
                        },
                        new
                        {
                            Id = 10,
                            AdressId = 10,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 4,
                            FirmwareId = 5501,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5502
                        },
                        new
                        {
                            Id = 11,
                            AdressId = 11,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 5,
                            FirmwareId = 5511,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5512
                        },
                        new
                        {
                            Id = 12,
                            AdressId = 12,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 6,
                            FirmwareId = 5521,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5522
                        },
                        new
                        {
                            Id = 18,
                            AdressId = 18,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5161,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5162
                        },
                        new
                        {
                            Id = 20,
                            AdressId = 1501,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        },
                        new
                        {
                            Id = 21,
                            AdressId = 1502,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15011,
                            InputOutputFirmwareId = 15012,
                            SoftwareId = 15013
                        },
                        new
                        {
                            Id = 22,
                            AdressId = 1503,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15021,
                            InputOutputFirmwareId = 15022,
                            SoftwareId = 15023
                        },
                        new
                        {
                            Id = 23,
                            AdressId = 1504,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15031,
                            InputOutputFirmwareId = 15032,
                            SoftwareId = 15033
                        },
                        new
                        {
                            Id = 24,
                            AdressId = 1505,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15041,
                            InputOutputFirmwareId = 15042,
                            SoftwareId = 15043
                        },
                        new
                        {
                            Id = 25,
                            AdressId = 1506,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15081,
                            InputOutputFirmwareId = 15082,
                            SoftwareId = 15083
                        },
                        new
                        {
                            Id = 26,
                            AdressId = 1507,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15051,
                            InputOutputFirmwareId = 15052,
                            SoftwareId = 15053
                        },
                        new
                        {
                            Id = 27,
                            AdressId = 1508,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15061,
                            InputOutputFirmwareId = 15062,
                            SoftwareId = 15063
                        },
                        new
                        {
                            Id = 28,
                            AdressId = 1509,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15071,
                            InputOutputFirmwareId = 15072,
                            SoftwareId = 15073
                        },
                        new
                        {
                            Id = 1001,
                            AdressId = 1001,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5231,
                            InputOutputFirmwareId = 5232,
                            SoftwareId = 5233
                        },
                        new
                        {
                            Id = 1002,
                            AdressId = 1002,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5241,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5242
                        },
                        new
                        {
                            Id = 1101,
                            AdressId = 1101,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5221,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5222
                        },
                        new
                        {
                            Id = 1102,
                            AdressId = 1102,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5271,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5272
                        },
                        new
                        {
                            Id = 1103,
                            AdressId = 1103,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5281,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5282
                        },
                        new
                        {
                            Id = 1201,
                            AdressId = 1201,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 7,
                            FirmwareId = 5601,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 21
                        },
                        new
                        {
                            Id = 1202,
                            AdressId = 1202,
                            AnzahlKanaele = 2,
                            DeviceTypePlaceId = 7,
                            FirmwareId = 5611,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5612
                        },
                        new
                        {
                            Id = 1203,
                            AdressId = 1203,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 7,
                            FirmwareId = 5701,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5702
                        },
                        new
                        {
                            Id = 1204,
                            AdressId = 1204,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 7,
                            FirmwareId = 5711,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5712
                        },
                        new
                        {
                            Id = 1205,
                            AdressId = 1205,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 7,
                            FirmwareId = 5731,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5732
                        },
                        new
                        {
                            Id = 1206,
                            AdressId = 1206,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 15,
                            FirmwareId = 5311,
                            InputOutputFirmwareId = 5312,
                            SoftwareId = 5313
                        },
                        new
                        {
                            Id = 1207,
                            AdressId = 1207,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 4,
                            FirmwareId = 5721,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5722
                        },
                        new
                        {
                            Id = 1208,
                            AdressId = 1208,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 5,
                            FirmwareId = 5741,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5742
                        },
                        new
                        {
                            Id = 1209,
                            AdressId = 1209,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 6,
                            FirmwareId = 5751,
                            InputOutputFirmwareId = 0,
                            SoftwareId = 5752
                        },
                        new
                        {
                            Id = 30001,
                            AdressId = 30001,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        },
                        new
                        {
                            Id = 31201,
                            AdressId = 31201,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        },
                        new
                        {
                            Id = 31202,
                            AdressId = 31202,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        },
                        new
                        {
                            Id = 31203,
                            AdressId = 31203,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        },
                        new
                        {
                            Id = 31204,
                            AdressId = 31204,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        },
                        new
                        {
                            Id = 31205,
                            AdressId = 31205,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        },
                        new
                        {
                            Id = 31206,
                            AdressId = 31206,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        },
                        new
                        {
                            Id = 31207,
                            AdressId = 31207,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        },
                        new
                        {
                            Id = 31208,
                            AdressId = 31208,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        },
                        new
                        {
                            Id = 31209,
                            AdressId = 31209,
                            AnzahlKanaele = 1,
                            DeviceTypePlaceId = 1,
                            FirmwareId = 15001,
                            InputOutputFirmwareId = 15002,
                            SoftwareId = 15003
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelDeviceClass", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("Id");

                    b.ToTable("PanelDeviceClass");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "PeripheralInterface"
                        },
                        new
                        {
                            Id = 1,
                            Name = "DoorStation"
                        },
                        new
                        {
                            Id = 2,
                            Name = "KeyTest"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Keypad"
                        },
                        new
                        {
                            Id = 4,
                            Name = "IntercomHandset"
                        },
                        new
                        {
                            Id = 5,
                            Name = "IntercomHeadset"
                        },
                        new
                        {
                            Id = 6,
                            Name = "Lightswitch"
                        },
                        new
                        {
                            Id = 7,
                            Name = "RoomStateControl"
                        },
                        new
                        {
                            Id = 8,
                            Name = "Mixer"
                        },
                        new
                        {
                            Id = 9,
                            Name = "TouchPanel"
                        },
                        new
                        {
                            Id = 11,
                            Name = "Shutter"
                        },
                        new
                        {
                            Id = 12,
                            Name = "Weatherstation"
                        },
                        new
                        {
                            Id = 14,
                            Name = "VCMicroControllerStandalone"
                        },
                        new
                        {
                            Id = 15,
                            Name = "RoomPanelTouchOrEmbedded"
                        },
                        new
                        {
                            Id = 19,
                            Name = "Weighting"
                        },
                        new
                        {
                            Id = 29,
                            Name = "VCContactCameraSimple"
                        },
                        new
                        {
                            Id = 31,
                            Name = "Codelock"
                        },
                        new
                        {
                            Id = 32,
                            Name = "Warehousecontrol"
                        },
                        new
                        {
                            Id = 33,
                            Name = "Warehousemanager"
                        },
                        new
                        {
                            Id = 1111,
                            Name = "IntercomHandsetVD"
                        },
                        new
                        {
                            Id = 1110001,
                            Name = "PlugInUnknownClient"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelDeviceDataLanguage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceTypePlaceId")
                        .HasColumnType("int");

                    b.Property<string>("Language")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("PanelDeviceDataId")
                        .HasColumnType("int");

                    b.Property<string>("Wert")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("Id");

                    b.ToTable("PanelDeviceDataLanguage");

                    b.HasData(
                        new
                        {
                            Id = 15001,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 31201,
                            Wert = "Taster Wohnzimmer-Mitte"
                        },
                        new
                        {
                            Id = 15002,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 31201,
                            Wert = "Wohnzimmer"
                        },
                        new
                        {
                            Id = 15003,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 31201,
                            Wert = "15"
                        },
                        new
                        {
                            Id = 15006,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 31202,
                            Wert = "Taster Wohnzimmer-Oben"
                        },
                        new
                        {
                            Id = 15007,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 31202,
                            Wert = "Wohnzimmer"
                        },
                        new
                        {
                            Id = 15008,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 31202,
                            Wert = "14"
                        },
                        new
                        {
                            Id = 15011,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 31203,
                            Wert = "Taster Wohnzimmer-Unten"
                        },
                        new
                        {
                            Id = 15012,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 31203,
                            Wert = "Wohnzimmer"
                        },
                        new
                        {
                            Id = 15013,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 31203,
                            Wert = "19"
                        },
                        new
                        {
                            Id = 15016,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 31204,
                            Wert = "Taster Schlafzimmer-Mitte"
                        },
                        new
                        {
                            Id = 15017,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 31204,
                            Wert = "Küche"
                        },
                        new
                        {
                            Id = 15018,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 31204,
                            Wert = "10"
                        },
                        new
                        {
                            Id = 15021,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 31205,
                            Wert = "Taster Schlafzimmer-Oben"
                        },
                        new
                        {
                            Id = 15022,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 31205,
                            Wert = "Küche"
                        },
                        new
                        {
                            Id = 15023,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 31205,
                            Wert = "9"
                        },
                        new
                        {
                            Id = 15026,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 31206,
                            Wert = "Taster Schlafzimmer-Unten"
                        },
                        new
                        {
                            Id = 15027,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 31206,
                            Wert = "Küche"
                        },
                        new
                        {
                            Id = 15028,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 31206,
                            Wert = "4"
                        },
                        new
                        {
                            Id = 15031,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 20,
                            Wert = "TasterRechts"
                        },
                        new
                        {
                            Id = 15032,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 20,
                            Wert = "TasterRechts"
                        },
                        new
                        {
                            Id = 15033,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 20,
                            Wert = "5"
                        },
                        new
                        {
                            Id = 15036,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 21,
                            Wert = "TasterLinks"
                        },
                        new
                        {
                            Id = 15037,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 21,
                            Wert = "TasterLinks"
                        },
                        new
                        {
                            Id = 15038,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 21,
                            Wert = "6"
                        },
                        new
                        {
                            Id = 15041,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 22,
                            Wert = "TasterOben"
                        },
                        new
                        {
                            Id = 15042,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 22,
                            Wert = "TasterOben"
                        },
                        new
                        {
                            Id = 15043,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 22,
                            Wert = "7"
                        },
                        new
                        {
                            Id = 15046,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 23,
                            Wert = "TasterUnten"
                        },
                        new
                        {
                            Id = 15047,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 23,
                            Wert = "TasterUnten"
                        },
                        new
                        {
                            Id = 15048,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 23,
                            Wert = "8"
                        },
                        new
                        {
                            Id = 15051,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 24,
                            Wert = "Zentrale Etage Hinten"
                        },
                        new
                        {
                            Id = 15052,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 24,
                            Wert = "-"
                        },
                        new
                        {
                            Id = 15053,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 24,
                            Wert = "3"
                        },
                        new
                        {
                            Id = 15056,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 25,
                            Wert = "Zentrale Etage Mitte"
                        },
                        new
                        {
                            Id = 15057,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 25,
                            Wert = "Taster"
                        },
                        new
                        {
                            Id = 15058,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 25,
                            Wert = "2"
                        },
                        new
                        {
                            Id = 15061,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 26,
                            Wert = "Zentrale Etage Vorne"
                        },
                        new
                        {
                            Id = 15062,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 26,
                            Wert = "-"
                        },
                        new
                        {
                            Id = 15063,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 26,
                            Wert = "1"
                        },
                        new
                        {
                            Id = 15066,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 27,
                            Wert = "Zentrale Erdgeschoss Hinten"
                        },
                        new
                        {
                            Id = 15067,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 27,
                            Wert = "-"
                        },
                        new
                        {
                            Id = 15068,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 27,
                            Wert = "13"
                        },
                        new
                        {
                            Id = 15071,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 28,
                            Wert = "Zentrale Erdgeschoss Mitte"
                        },
                        new
                        {
                            Id = 15072,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 28,
                            Wert = "Taster"
                        },
                        new
                        {
                            Id = 15073,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 28,
                            Wert = "12"
                        },
                        new
                        {
                            Id = 15076,
                            DeviceTypePlaceId = 1,
                            Language = "iconDesc",
                            PanelDeviceDataId = 29,
                            Wert = "Zentrale Erdgeschoss Vorne"
                        },
                        new
                        {
                            Id = 15077,
                            DeviceTypePlaceId = 1,
                            Language = "iconName",
                            PanelDeviceDataId = 29,
                            Wert = "-"
                        },
                        new
                        {
                            Id = 15078,
                            DeviceTypePlaceId = 1,
                            Language = "iconAdd",
                            PanelDeviceDataId = 29,
                            Wert = "11"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelDeviceDataType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(115)
                        .HasColumnType("varchar(115)");

                    b.HasKey("Id");

                    b.ToTable("PanelDeviceDataType");

                    b.HasData(
                        new
                        {
                            Id = 2,
                            Name = "iconIndex"
                        },
                        new
                        {
                            Id = 3,
                            Name = "iconParent"
                        },
                        new
                        {
                            Id = 4,
                            Name = "iconAdd"
                        },
                        new
                        {
                            Id = 5,
                            Name = "iconName"
                        },
                        new
                        {
                            Id = 6,
                            Name = "iconTyp"
                        },
                        new
                        {
                            Id = 7,
                            Name = "iconDesc"
                        },
                        new
                        {
                            Id = 9,
                            Name = "iconActive"
                        },
                        new
                        {
                            Id = 50,
                            Name = "ZiffselLine1"
                        },
                        new
                        {
                            Id = 51,
                            Name = "iconAlign"
                        },
                        new
                        {
                            Id = 100,
                            Name = "IconObj-IconPos"
                        },
                        new
                        {
                            Id = 101,
                            Name = "IconObj-TextFirmware"
                        },
                        new
                        {
                            Id = 102,
                            Name = "IconObj-TextLanguage"
                        },
                        new
                        {
                            Id = 105,
                            Name = "IconObj-IconUnterlegt"
                        },
                        new
                        {
                            Id = 106,
                            Name = "IconObj-IconUnterlegtObj1"
                        },
                        new
                        {
                            Id = 107,
                            Name = "IconObj-IconUnterlegtObj2"
                        },
                        new
                        {
                            Id = 108,
                            Name = "IconObj-IconUnterlegtObj3"
                        },
                        new
                        {
                            Id = 110,
                            Name = "IconObj-IconUnterlegtObj1Ressource"
                        },
                        new
                        {
                            Id = 111,
                            Name = "IconObj-IconUnterlegtObj2Ressource"
                        },
                        new
                        {
                            Id = 112,
                            Name = "IconObj-IconUnterlegtObj3Ressource"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelFirmware", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("Id");

                    b.ToTable("PanelFirmware");

                    b.HasData(
                        new
                        {
                            Id = 5,
                            Name = "503_UP1_Taster_2G"
                        },
                        new
                        {
                            Id = 4,
                            Name = "501_UP1_Taster_1G"
                        },
                        new
                        {
                            Id = 6,
                            Name = "505_UP1_Taster_4G"
                        },
                        new
                        {
                            Id = 7,
                            Name = "560_DE_D117_Potentialfrei"
                        },
                        new
                        {
                            Id = 0,
                            Name = "499_Unknown"
                        },
                        new
                        {
                            Id = 11,
                            Name = "571_DE_D117_ConfigTaster"
                        },
                        new
                        {
                            Id = 9,
                            Name = "551_DE_D117_Binärausgang"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelInOutTyp", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("Id");

                    b.ToTable("PanelInOutTyp");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "Unknown"
                        },
                        new
                        {
                            Id = 1,
                            Name = "InputMd"
                        },
                        new
                        {
                            Id = 2,
                            Name = "InputBd"
                        },
                        new
                        {
                            Id = 3,
                            Name = "OutputRelay"
                        },
                        new
                        {
                            Id = 4,
                            Name = "OutputTransistor"
                        },
                        new
                        {
                            Id = 5,
                            Name = "OutputTransistorAndLight"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelProduct", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(121)
                        .HasColumnType("varchar(121)");

                    b.HasKey("Id");

                    b.ToTable("PanelProduct");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "0039 2108-02-x1-x"
                        },
                        new
                        {
                            Id = 1,
                            Name = "0039 1170-40-x1-x"
                        },
                        new
                        {
                            Id = 2,
                            Name = "0063 2143-11 W"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Potentialfrei_Multi"
                        },
                        new
                        {
                            Id = 4,
                            Name = "0060 2117-02-x1-x"
                        },
                        new
                        {
                            Id = 5,
                            Name = "0067 2117-02-x1-x"
                        },
                        new
                        {
                            Id = 6,
                            Name = "0039 2253-00-1-x"
                        },
                        new
                        {
                            Id = 7,
                            Name = "0039 2253-18-1-x"
                        },
                        new
                        {
                            Id = 20,
                            Name = "Potentialfrei_Unknow"
                        },
                        new
                        {
                            Id = 14,
                            Name = "0063 1117-10-01 T"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelSoftware", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("Id");

                    b.ToTable("PanelSoftware");

                    b.HasData(
                        new
                        {
                            Id = 5,
                            Name = "503_UP1_Taster_2G"
                        },
                        new
                        {
                            Id = 4,
                            Name = "501_UP1_Taster_1G"
                        },
                        new
                        {
                            Id = 7,
                            Name = "560_DE_D117_Potentialfrei"
                        },
                        new
                        {
                            Id = 21,
                            Name = "599_Unknown"
                        },
                        new
                        {
                            Id = 9,
                            Name = "551_DE_D117_Binärausgang"
                        },
                        new
                        {
                            Id = 6,
                            Name = "505_UP1_Taster_4G"
                        },
                        new
                        {
                            Id = 11,
                            Name = "571_DE_D117_ConfigTaster"
                        },
                        new
                        {
                            Id = 5113,
                            Name = "5113_Connect_GM_DE_D117_2fach"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Youvi_Client_Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool?>("Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("DeviceType")
                        .HasColumnType("int");

                    b.Property<string>("Device_Id")
                        .HasMaxLength(184)
                        .HasColumnType("varchar(184)");

                    b.Property<DateTime?>("ErrorStart")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IDC_HMIPTPUniqueDeviceIdentifier_InternalData")
                        .HasMaxLength(185)
                        .HasColumnType("varchar(185)");

                    b.Property<string>("IP_Adress")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("MAC_Adress")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<string>("PluginName")
                        .HasMaxLength(186)
                        .HasColumnType("varchar(186)");

                    b.Property<int?>("PluginNr")
                        .HasColumnType("int");

                    b.Property<string>("ProductFamilieId")
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)");

                    b.Property<bool?>("QuitError")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceType");

                    b.HasIndex("Id");

                    b.ToTable("Youvi_Client_Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Youvi_Client_Device_Data", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("DataValue")
                        .HasColumnType("int");

                    b.Property<int?>("DataValueState")
                        .HasColumnType("int");

                    b.Property<int?>("DataValueType")
                        .HasColumnType("int");

                    b.Property<string>("Device_Id")
                        .HasMaxLength(176)
                        .HasColumnType("varchar(176)");

                    b.Property<string>("IDC_HMIPTPUniqueDeviceIdentifier_InternalData_")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<DateTime>("Modified")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("PropertyValue")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("Id");

                    b.ToTable("Youvi_Client_Device_Data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Youvi_Client_Device_Description", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ClientId")
                        .IsRequired()
                        .HasMaxLength(175)
                        .HasColumnType("varchar(175)");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Device_Alias")
                        .HasMaxLength(173)
                        .HasColumnType("varchar(173)");

                    b.Property<string>("Device_Description")
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    b.Property<string>("Device_Id")
                        .HasMaxLength(171)
                        .HasColumnType("varchar(171)");

                    b.Property<DateTime>("Modified")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("ClientId");

                    b.HasIndex("Device_Id");

                    b.ToTable("Youvi_Client_Device_Description");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "DeviceValueChange")
                        .WithMany("AccessLogs")
                        .HasForeignKey("DeviceValueChangeId");

                    b.HasOne("YOUVI.Database.DAL.Models.Youvi_Client_Device", "Youvi_Client_Device")
                        .WithMany("AccessLogs")
                        .HasForeignKey("Device_Id_In_Service_Db")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueChange");

                    b.Navigation("Youvi_Client_Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPanelPlugin", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PanelDeviceData", "PanelDeviceData")
                        .WithMany("AddPanelPlugin_DeviceData")
                        .HasForeignKey("DeviceDataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Youvi_Client_Device_Data", "Youvi_Client_Device_Data")
                        .WithMany("AddPanelPlugin_DeviceDataType")
                        .HasForeignKey("DeviceDataTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Youvi_Client_Device", "Youvi_Client_Device")
                        .WithMany("AddPanelPlugin_DeviceId")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PanelDeviceData", "PanelDeviceData_DeviceTypePlace")
                        .WithMany("AddPanelPlugin_DeviceTypePlace")
                        .HasForeignKey("DeviceTypePlaceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PanelFirmware", "PanelFirmware")
                        .WithMany("AddPanelPlugin_Firmware")
                        .HasForeignKey("FirmwareId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PanelFirmware", "PanelInputOutputeFirmware")
                        .WithMany("AddPanelPlugin_InputOutputFirmware")
                        .HasForeignKey("InputOutputFirmwareId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PanelDeviceClass", "PanelDeviceClass")
                        .WithMany("AddPanelPlugin_ClassType")
                        .HasForeignKey("PanelDeviceClassId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PanelDeviceDataType", "PanelDeviceDataType")
                        .WithMany("AddPanelPlugin_Type")
                        .HasForeignKey("PanelDeviceDataClassId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PanelDeviceFunction", "PanelDeviceFunction")
                        .WithMany("AddPanelPlugin_PanelDeviceFunctionId")
                        .HasForeignKey("PanelDeviceFunctionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PanelProduct", "PanelDeviceType")
                        .WithMany("AddPanelPlugin_PanelDeviceType")
                        .HasForeignKey("PanelDeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PanelFirmware", "PanelRequestFirmware")
                        .WithMany("AddPanelPlugin_RequestFirmware")
                        .HasForeignKey("RequestFirmwareId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PanelFirmware", "PanelRequestInputOutputeFirmware")
                        .WithMany("AddPanelPlugin_RequestInputOutputFirmware")
                        .HasForeignKey("RequestInputOutputFirmwareId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PanelSoftware", "PanelSoftware")
                        .WithMany("AddPanelPlugin_Software")
                        .HasForeignKey("SoftwareId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("PanelDeviceClass");

                    b.Navigation("PanelDeviceData");

                    b.Navigation("PanelDeviceDataType");

                    b.Navigation("PanelDeviceFunction");

                    b.Navigation("PanelDeviceType");

                    b.Navigation("PanelFirmware");

                    b.Navigation("PanelInputOutputeFirmware");

                    b.Navigation("PanelRequestFirmware");

                    b.Navigation("PanelRequestInputOutputeFirmware");

                    b.Navigation("PanelSoftware");

                    b.Navigation("PanelDeviceData_DeviceTypePlace");

                    b.Navigation("Youvi_Client_Device");

                    b.Navigation("Youvi_Client_Device_Data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CouldNotPingLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Youvi_Client_Device", "Youvi_Client_Device")
                        .WithMany("CouldNotPingLog")
                        .HasForeignKey("Point_Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Youvi_Client_Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IptpLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Youvi_Client_Device", "Youvi_Client_Device")
                        .WithMany("IptpLog")
                        .HasForeignKey("Device_Id_In_Service_Db")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Youvi_Client_Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelDeviceData", b =>
                {
                    b.Navigation("AddPanelPlugin_DeviceData");

                    b.Navigation("AddPanelPlugin_DeviceTypePlace");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelDeviceClass", b =>
                {
                    b.Navigation("AddPanelPlugin_ClassType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelDeviceDataType", b =>
                {
                    b.Navigation("AddPanelPlugin_Type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelFirmware", b =>
                {
                    b.Navigation("AddPanelPlugin_Firmware");

                    b.Navigation("AddPanelPlugin_InputOutputFirmware");

                    b.Navigation("AddPanelPlugin_RequestFirmware");

                    b.Navigation("AddPanelPlugin_RequestInputOutputFirmware");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelProduct", b =>
                {
                    b.Navigation("AddPanelPlugin_PanelDeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PanelSoftware", b =>
                {
                    b.Navigation("AddPanelPlugin_Software");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Youvi_Client_Device", b =>
                {
                    b.Navigation("AccessLogs");

                    b.Navigation("AddPanelPlugin_DeviceId");

                    b.Navigation("CouldNotPingLog");

                    b.Navigation("IptpLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Youvi_Client_Device_Data", b =>
                {
                    b.Navigation("AddPanelPlugin_DeviceDataType");
                });
#pragma warning restore 612, 618
        }
    }
}
