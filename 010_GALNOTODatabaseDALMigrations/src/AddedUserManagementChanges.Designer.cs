using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedUserManagementChanges : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.32")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Api", b =>
                {
                    b.Property<int>("ApiId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("varchar(1024)");

                    b.HasKey("ApiId");

                    b.ToTable("api");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Area", b =>
                {
                    b.Property<int>("AreaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("FlattenGroupsId")
                        .HasColumnType("int(11)");

                    b.Property<int>("NetGroupId")
                        .HasColumnType("int(11)");

                    b.HasKey("AreaId");

                    b.HasIndex("FlattenGroupsId");

                    b.HasIndex("NetGroupId");

                    b.ToTable("area");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AreaNetGroup", b =>
                {
                    b.Property<int>("AreaId")
                        .HasColumnType("int(11)");

                    b.Property<int>("NetGroupId")
                        .HasColumnType("int(11)");

                    b.HasKey("AreaId", "NetGroupId");

                    b.ToTable("areanetgroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChangedTelegramsDeviceValueChanges", b =>
                {
                    b.Property<int>("DeviceValueChangesId")
                        .HasColumnType("int(11)");

                    b.Property<int>("ChangedTelegramsId")
                        .HasColumnType("int(11)");

                    b.Property<ulong?>("Processed")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("bit(1)");

                    b.HasKey("DeviceValueChangesId", "ChangedTelegramsId");

                    b.HasIndex("ChangedTelegramsId");

                    b.ToTable("changedtelegramsdevicevaluechanges");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommunicationStatus", b =>
                {
                    b.Property<int>("CommunicationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("AreaId")
                        .HasColumnType("int(11)");

                    b.Property<bool>("Error")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("LocalHostMac")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(2)
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<DateTime>("UpdateTime")
                        .HasColumnType("datetime(6)");

                    b.HasKey("CommunicationId");

                    b.HasIndex("AreaId");

                    b.ToTable("communicationstatus");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Address")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255)
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("ApiToken")
                        .HasColumnType("int(11)");

                    b.Property<int>("AreaId")
                        .HasColumnType("int(11)");

                    b.Property<int>("ComType")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("Command")
                        .HasColumnType("bit(1)");

                    b.Property<DateTime>("CreationTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("DPT")
                        .HasColumnType("int(11)");

                    b.Property<int>("DataPointTypeMainNumber")
                        .HasColumnType("int(11)");

                    b.Property<int>("DataPointTypeSize")
                        .HasColumnType("int(11)");

                    b.Property<int>("DataPointTypeSubNumber")
                        .HasColumnType("int(11)");

                    b.Property<int>("FlattenGroupAddress")
                        .HasColumnType("int(11)");

                    b.Property<int>("FlattenGroupId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Format")
                        .HasColumnType("int(11)");

                    b.Property<int>("NetGroupAddress")
                        .HasColumnType("int(11)");

                    b.Property<string>("PredecessorValue")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("Priority")
                        .HasColumnType("int(11)");

                    b.Property<string>("Value")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("AreaId");

                    b.ToTable("devicevaluechange");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Equipment", b =>
                {
                    b.Property<int>("EquipmentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Address")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255)
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("AreaId")
                        .HasColumnType("int(11)");

                    b.Property<byte[]>("CipherKey")
                        .HasColumnType("longblob");

                    b.Property<int>("ComType")
                        .HasColumnType("int(11)");

                    b.Property<string>("Details")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("EquipmentStatus")
                        .HasColumnType("int(11)");

                    b.Property<int>("EquipmentType")
                        .HasColumnType("int(11)");

                    b.Property<bool>("EquipmentVerification")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("EquipmentVerificationAlgorithm")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("EquipmentVerificationMode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime>("LastStatusChange")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Link")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("EquipmentId");

                    b.HasIndex("AreaId");

                    b.HasIndex("Address", "CipherKey");

                    b.ToTable("equipment");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EquipmentCapability", b =>
                {
                    b.Property<int>("CapId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<sbyte?>("CapType")
                        .HasColumnType("tinyint(4)");

                    b.Property<sbyte?>("DataType")
                        .HasColumnType("tinyint(4)");

                    b.Property<string>("Ga")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasColumnName("GA")
                        .HasMaxLength(66)
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("Intent")
                        .HasColumnType("int(11)");

                    b.Property<int>("NetGroupId")
                        .HasColumnType("int(11)");

                    b.HasKey("CapId");

                    b.HasIndex("NetGroupId");

                    b.ToTable("equipmentcapability");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EquipmentHasError", b =>
                {
                    b.Property<int>("EquipmentId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Cap")
                        .HasColumnType("int(11)");

                    b.Property<sbyte>("Error")
                        .HasColumnType("tinyint(4)");

                    b.HasKey("EquipmentId", "Cap");

                    b.ToTable("equipmenthaserror");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Errorcode", b =>
                {
                    b.Property<int>("ErrorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("ErrorId");

                    b.ToTable("errorcodes");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroupHasHvac", b =>
                {
                    b.Property<int>("FlattenGroupId")
                        .HasColumnType("int(11)");

                    b.Property<int>("EquipmentId")
                        .HasColumnType("int(11)");

                    b.HasKey("FlattenGroupId", "EquipmentId");

                    b.HasIndex("EquipmentId");

                    b.ToTable("flattengrouphashvac");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GApiConnected", b =>
                {
                    b.Property<int>("GApiConnectedId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ApiId")
                        .HasColumnType("int(11)");

                    b.Property<byte[]>("CipherKey")
                        .HasColumnType("longblob");

                    b.Property<int>("GroupCommunicationId")
                        .HasColumnType("int(11)");

                    b.HasKey("GApiConnectedId");

                    b.HasIndex("ApiId");

                    b.HasIndex("CipherKey");

                    b.HasIndex("GroupCommunicationId");

                    b.ToTable("gapiconnected");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupAddress", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("DPT")
                        .HasColumnType("bit(1)");

                    b.Property<ulong>("Enabled")
                        .HasColumnType("bit(1)");

                    b.Property<int>("GroupCommunicationId")
                        .HasColumnType("int(11)");

                    b.Property<ulong>("HaveSend")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<ulong?>("OnFirstRequest")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("bit(1)");

                    b.Property<ulong?>("OnInit")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("bit(1)");

                    b.Property<ulong?>("OnMultichange")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("bit(1)");

                    b.Property<ulong?>("OnUpdate")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("bit(1)");

                    b.Property<int>("TxNr")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("GroupCommunicationId");

                    b.ToTable("groupaddress");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupCommunication", b =>
                {
                    b.Property<int>("GroupCommunicationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Address")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("AreaId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Link")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(32)
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<byte[]>("Password")
                        .HasColumnType("longblob");

                    b.Property<ulong>("Status")
                        .HasColumnType("bit(1)");

                    b.Property<DateTime?>("SystemTimeNextReceive")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Type")
                        .HasColumnType("int(11)");

                    b.Property<int>("UdpClientPort")
                        .HasColumnType("int(11)");

                    b.Property<string>("UdpinERelayIp")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("GroupCommunicationId");

                    b.HasIndex("AreaId");

                    b.ToTable("groupcommunication");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVAC", b =>
                {
                    b.Property<int>("EquipmentId")
                        .HasColumnType("int(11)");

                    b.Property<byte[]>("ControllerAddress")
                        .HasColumnType("longblob");

                    b.Property<int>("ControllerType")
                        .HasColumnType("int(11)");

                    b.Property<string>("DeviceCode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(64)
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<byte>("DeviceLnstanz")
                        .HasColumnType("tinyint unsigned");

                    b.Property<short>("DeviceModell")
                        .HasColumnType("smallint");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int(11)");

                    b.Property<byte>("DeviceVenue")
                        .HasColumnType("tinyint unsigned");

                    b.Property<short>("DeviceVersion")
                        .HasColumnType("smallint");

                    b.Property<int>("DeviceVersionValid")
                        .HasColumnType("int(11)");

                    b.Property<string>("KnxAddress")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasMaxLength(255);

                    b.Property<byte[]>("SerialNumber")
                        .HasColumnType("longblob");

                    b.HasKey("EquipmentId");

                    b.HasIndex("KnxAddress");

                    b.ToTable("hvac");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IPComDevice", b =>
                {
                    b.Property<int>("ComDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("Available")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ComType")
                        .HasColumnType("int(11)");

                    b.Property<string>("LinkIndexString")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("LocalIp")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("SerialNumber")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("Type")
                        .HasColumnType("int(11)");

                    b.Property<int>("UdpClientPort")
                        .HasColumnType("int(11)");

                    b.HasKey("ComDeviceId");

                    b.ToTable("ipcomdevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LinkList", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("AreaId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Count")
                        .HasColumnType("int(11)");

                    b.Property<string>("IntfId")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("AreaId");

                    b.ToTable("linklist");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Lock", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsFree")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("lock");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Me250Device", b =>
                {
                    b.Property<int>("Me250deviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ComDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("DeviceName")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("Me250deviceId");

                    b.HasIndex("ComDeviceId");

                    b.ToTable("me250devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NetworkDevice", b =>
                {
                    b.Property<int>("NdId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(32)
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("Type")
                        .HasColumnType("int(11)");

                    b.HasKey("NdId");

                    b.ToTable("networkdevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NetworkDeviceCo", b =>
                {
                    b.Property<int>("NdidCo1")
                        .HasColumnType("int(11)");

                    b.Property<int>("NdidCo2")
                        .HasColumnType("int(11)");

                    b.Property<string>("IpAddressCo1")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("IpAddressCo2")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime>("LastConnTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("ReserveTime")
                        .HasColumnType("int(11)");

                    b.HasKey("NdidCo1", "NdidCo2");

                    b.HasIndex("NdidCo2");

                    b.ToTable("networkdeviceco");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NetworkGroup", b =>
                {
                    b.Property<int>("NetGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("NetworkId")
                        .HasColumnType("int(11)");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("UsedBy")
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("NetGroupId");

                    b.ToTable("networkgroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ObjectServer", b =>
                {
                    b.Property<int>("ObjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Description")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("Index")
                        .HasColumnType("int(11)");

                    b.Property<int>("InterfaceObjectType")
                        .HasColumnType("int(11)");

                    b.Property<int>("LinkId")
                        .HasColumnType("int(11)");

                    b.Property<byte>("Property")
                        .HasColumnType("tinyint unsigned");

                    b.Property<ushort>("Type")
                        .HasColumnType("smallint unsigned");

                    b.HasKey("ObjectId");

                    b.ToTable("objectserver");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Port", b =>
                {
                    b.Property<int>("PortId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("Available")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ComDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Details")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("PortNumber")
                        .HasColumnType("int(11)");

                    b.HasKey("PortId");

                    b.HasIndex("ComDeviceId");

                    b.ToTable("ports");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Processid", b =>
                {
                    b.Property<int>("Processid1")
                        .HasColumnType("int(11)");

                    b.Property<string>("Hashcode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Processname")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime>("StartTime")
                        .HasColumnType("datetime(6)");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("UpdateTime")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Processid1");

                    b.ToTable("processid");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ProtocolAdress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("GApiConnectedId")
                        .HasColumnType("int(11)");

                    b.Property<ulong?>("HasChanged")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("bit(1)");

                    b.Property<bool?>("IsDatapoint")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("IsProtocol")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Link")
                        .HasColumnType("longtext CHARACTER SET utf8mb4"); ;

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(32)
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Value")
                        .HasColumnType("longtext CHARACTER SET utf8mb4"); ;

                    b.HasKey("Id");

                    b.HasIndex("GApiConnectedId");

                    b.ToTable("protocoladress");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RFMeshDevice", b =>
                {
                    b.Property<int>("RFDeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ComDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("DeviceName")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("RFDeviceID");

                    b.HasIndex("ComDeviceId");

                    b.ToTable("rfdevices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ServerConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<byte>("Temperatur_unit")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("GalnotoServerLanDomain")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("GalnotoServerLanHost")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int?>("GalnotoServerLanPort")
                        .HasColumnType("int(11)");

                    b.Property<string>("GalnotoServerLanProto")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("GalnotoServerWanDomain")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("GalnotoServerWanHost")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int?>("GalnotoServerWanPort")
                        .HasColumnType("int(11)");

                    b.Property<string>("GalnotoServerWanProto")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("serverconfig");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SHLDevice", b =>
                {
                    b.Property<int>("SHLDeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ComDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("DeviceName")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("JsonSndTblIDsHashCode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("JsonSndTblInterfaceObjectsHashCode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime>("LastConnTime")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("SHLDevHasError")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("SHLDeviceID");

                    b.HasIndex("ComDeviceId");

                    b.ToTable("shldevices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SHLDeviceHasError", b =>
                {
                    b.Property<int>("SHLDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("Error")
                        .HasColumnType("int(11)");

                    b.HasKey("SHLDeviceId");

                    b.ToTable("shldevicehaserrors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SerialDevice", b =>
                {
                    b.Property<int>("SdId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("Available")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("DataBits")
                        .HasColumnType("int(11)");

                    b.Property<int>("FlowControl")
                        .HasColumnType("int(11)");

                    b.Property<string>("InterfaceName")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<bool>("IsEvenParity")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOddParity")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSpaceParity")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsNoParity")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsMarkParity")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("LocationId")
                        .HasColumnType("int(11)");

                    b.Property<int>("NdidSd")
                        .HasColumnType("int(11)");

                    b.Property<string>("Parameters")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Path")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("StopBits")
                        .HasColumnType("int(11)");

                    b.HasKey("SdId");

                    b.ToTable("serialdevices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Settings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Language")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<byte>("Temperatur_unit")
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("Id");

                    b.ToTable("settings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TCPDevice", b =>
                {
                    b.Property<int>("TcpId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ComDeviceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(64)
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("TcpId");

                    b.ToTable("tcpdevices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramHasError", b =>
                {
                    b.Property<int>("TelegramId")
                        .HasColumnType("int(11)");

                    b.Property<int>("ErrorId")
                        .HasColumnType("int(11)");

                    b.HasKey("TelegramId");

                    b.ToTable("telegramhaserror");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Translation", b =>
                {
                    b.Property<int>("TranslationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("CapId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("Translateid")
                        .HasColumnType("int(11)");

                    b.Property<string>("UTLcode")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("TranslationId");

                    b.HasIndex("CapId");

                    b.ToTable("translation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Translation_Value", b =>
                {
                    b.Property<int>("ValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("DescParam")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("Id")
                        .HasColumnType("int(11)");

                    b.Property<string>("Key")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Value")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("ValueId");

                    b.HasIndex("Id");

                    b.ToTable("translationvalue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VersionModel", b =>
                {
                    b.Property<int>("VersionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("Version")
                        .HasColumnType("int(11)");

                    b.HasKey("VersionId");

                    b.ToTable("version");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Area", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.NetworkGroup", "NetGroup")
                        .WithMany("Areas")
                        .HasForeignKey("NetGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChangedTelegramsDeviceValueChanges", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", "DeviceValueChanges")
                        .WithMany("ChangedTelegrams")
                        .HasForeignKey("DeviceValueChangesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Equipment", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HVAC", "HVAC")
                        .WithOne("Equipment")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.HVAC", "EquipmentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EquipmentCapability", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.NetworkGroup", "NetworkGroup")
                        .WithMany("EquipmentCapabilities")
                        .HasForeignKey("NetGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FlattenGroupHasHvac", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.HVAC", "Equipment")
                        .WithMany("FlattenGroupHasHvac")
                        .HasForeignKey("EquipmentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "FlattenGroup")
                        .WithMany("FlattenGroupHasHvac")
                        .HasForeignKey("FlattenGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GApiConnected", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Api", "Api")
                        .WithMany("GApiConnected")
                        .HasForeignKey("ApiId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.GroupCommunication", "GroupCommunication")
                        .WithMany("GApiConnected")
                        .HasForeignKey("GroupCommunicationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupAddress", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GroupCommunication", "GroupCommunication")
                        .WithMany("GroupAddresses")
                        .HasForeignKey("GroupCommunicationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupCommunication", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Area", "Area")
                        .WithMany("GroupCommunications")
                        .HasForeignKey("AreaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HVAC", b =>
                {
                    b.Navigation("Equipment");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IPComDevice", b =>
                {
                    b.Navigation("Ports");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LinkList", b =>
                {
                    b.Navigation("Area");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Me250Device", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.IPComDevice", "IPComDevice")
                        .WithMany("Me250Devices")
                        .HasForeignKey("ComDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("IPComDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NetworkDeviceCo", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.NetworkDevice", "NetworkDevice2")
                        .WithMany()
                        .HasForeignKey("NdidCo2")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ObjectServer", b =>
                {
                    b.Navigation("ChangedTelegrams");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Port", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.IPComDevice", "IPComDevice")
                        .WithMany("Ports")
                        .HasForeignKey("ComDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ProtocolAdress", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GApiConnected", "GApiConnected")
                        .WithMany("protocols")
                        .HasForeignKey("GApiConnectedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RFMeshDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.IPComDevice", "IPComDevice")
                        .WithMany("RFDevices")
                        .HasForeignKey("ComDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("IPComDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SHLDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.IPComDevice", "IPComDevice")
                        .WithMany("SHLDevices")
                        .HasForeignKey("ComDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("IPComDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TelegramHasError", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ObjectServer", "Telegram")
                        .WithOne("Error")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.TelegramHasError", "TelegramId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Translation", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.EquipmentCapability", "EquipmentCapability")
                        .WithMany("Translations")
                        .HasForeignKey("CapId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Translation_Value", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Translation", "Translation")
                        .WithMany("TranslationValues")
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
