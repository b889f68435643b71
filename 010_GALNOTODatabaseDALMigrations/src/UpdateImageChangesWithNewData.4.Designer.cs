using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240103133004_UpdateImageChangesWithNewData")]
    partial class UpdateImageChangesWithNewData
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.0");

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActorClass", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("ClassType")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("TargetDeviceId")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("TargetDeviceId");

                    b.ToTable("actor_class");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPeriodicDateTimeTelegrams", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<double>("Cycle")
                        .HasColumnType("double");

                    b.Property<uint>("IndirectAddress")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsActiveChanges")
                        .HasColumnType("tinyint(1)");

                    b.Property<sbyte>("IsCurrentChangesActive")
                        .HasColumnType("tinyint");

                    b.Property<string>("Length")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("LocalDotNetType1")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType2")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType3")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType4")
                        .HasColumnType("int");

                    b.Property<string>("LocalHost1")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost2")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost3")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost4")
                        .HasColumnType("longtext");

                    b.Property<uint>("LocalIndirectAddress1")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress2")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress3")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress4")
                        .HasColumnType("int unsigned");

                    b.Property<string>("LocalSymbolicAddress1")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress2")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress3")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress4")
                        .HasColumnType("longtext");

                    b.Property<int>("MaxAlignment")
                        .HasColumnType("int");

                    b.Property<int>("MaxAlignmentOffset")
                        .HasColumnType("int");

                    b.Property<int>("OutputKurzzeit")
                        .HasColumnType("int");

                    b.Property<string>("Path1")
                        .HasColumnType("longtext");

                    b.Property<string>("Path2")
                        .HasColumnType("longtext");

                    b.Property<string>("Path3")
                        .HasColumnType("longtext");

                    b.Property<string>("Path4")
                        .HasColumnType("longtext");

                    b.Property<int>("Port1")
                        .HasColumnType("int");

                    b.Property<int>("Port2")
                        .HasColumnType("int");

                    b.Property<int>("Port3")
                        .HasColumnType("int");

                    b.Property<int>("Port4")
                        .HasColumnType("int");

                    b.Property<int>("SourceDotNetType")
                        .HasColumnType("int");

                    b.Property<string>("SourceHost")
                        .HasColumnType("longtext");

                    b.Property<uint>("SourceIndirectAddress")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SourceSymbolicAddress")
                        .HasColumnType("longtext");

                    b.Property<int>("StatusType")
                        .HasColumnType("int");

                    b.Property<string>("SymbolicAddress")
                        .HasColumnType("longtext");

                    b.Property<int>("VpnDevicePathId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("shl_add_periodic_datetime_telegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddProgramInformationTelegrams", b =>
                {
                    b.Property<int>("AddProgramInformationTelegramsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("AddProgramInformationTelegramsId"));

                    b.Property<double>("Cycle")
                        .HasColumnType("double");

                    b.Property<uint>("IndirectAddress")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsActiveChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<sbyte>("IsCurrentChangesActive")
                        .HasColumnType("tinyint");

                    b.Property<string>("Length")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("LocalDotNetType1")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType2")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType3")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType4")
                        .HasColumnType("int");

                    b.Property<string>("LocalHost1")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost2")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost3")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost4")
                        .HasColumnType("longtext");

                    b.Property<uint>("LocalIndirectAddress1")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress2")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress3")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress4")
                        .HasColumnType("int unsigned");

                    b.Property<string>("LocalSymbolicAddress1")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress2")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress3")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress4")
                        .HasColumnType("longtext");

                    b.Property<int>("MaxAlignment")
                        .HasColumnType("int");

                    b.Property<int>("MaxAlignmentOffset")
                        .HasColumnType("int");

                    b.Property<int>("OutputKurzzeit")
                        .HasColumnType("int");

                    b.Property<string>("Path1")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Path2")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Path3")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Path4")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("Port1")
                        .HasColumnType("int");

                    b.Property<int>("Port2")
                        .HasColumnType("int");

                    b.Property<int>("Port3")
                        .HasColumnType("int");

                    b.Property<int>("Port4")
                        .HasColumnType("int");

                    b.Property<int>("SourceDotNetType")
                        .HasColumnType("int");

                    b.Property<string>("SourceHost")
                        .HasColumnType("longtext");

                    b.Property<uint>("SourceIndirectAddress")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SourceSymbolicAddress")
                        .HasColumnType("longtext");

                    b.Property<string>("SymbolicAddress")
                        .HasColumnType("longtext");

                    b.Property<int>("VpnDevicePathId")
                        .HasColumnType("int");

                    b.HasKey("AddProgramInformationTelegramsId");

                    b.ToTable("shl_add_program_information_telegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddSwitchingConditionsTelegrams", b =>
                {
                    b.Property<int>("AddSwitchingConditionsTelegramsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("AddSwitchingConditionsTelegramsId"));

                    b.Property<double>("Cycle")
                        .HasColumnType("double");

                    b.Property<uint>("IndirectAddress")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsActiveChanges")
                        .HasColumnType("tinyint(1)");

                    b.Property<sbyte>("IsCurrentChangesActive")
                        .HasColumnType("tinyint");

                    b.Property<string>("Length")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("LocalDotNetType1")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType2")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType3")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType4")
                        .HasColumnType("int");

                    b.Property<string>("LocalHost1")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost2")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost3")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost4")
                        .HasColumnType("longtext");

                    b.Property<uint>("LocalIndirectAddress1")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress2")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress3")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress4")
                        .HasColumnType("int unsigned");

                    b.Property<string>("LocalSymbolicAddress1")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress2")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress3")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress4")
                        .HasColumnType("longtext");

                    b.Property<int>("MaxAlignment")
                        .HasColumnType("int");

                    b.Property<int>("MaxAlignmentOffset")
                        .HasColumnType("int");

                    b.Property<int>("OutputKurzzeit")
                        .HasColumnType("int");

                    b.Property<string>("Path1")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Path2")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Path3")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Path4")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("Port1")
                        .HasColumnType("int");

                    b.Property<int>("Port2")
                        .HasColumnType("int");

                    b.Property<int>("Port3")
                        .HasColumnType("int");

                    b.Property<int>("Port4")
                        .HasColumnType("int");

                    b.Property<int>("SourceDotNetType")
                        .HasColumnType("int");

                    b.Property<string>("SourceHost")
                        .HasColumnType("longtext");

                    b.Property<uint>("SourceIndirectAddress")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SourceSymbolicAddress")
                        .HasColumnType("longtext");

                    b.Property<int>("StatusType")
                        .HasColumnType("int");

                    b.Property<string>("SymbolicAddress")
                        .HasColumnType("longtext");

                    b.Property<int>("VpnDevicePathId")
                        .HasColumnType("int");

                    b.HasKey("AddSwitchingConditionsTelegramsId");

                    b.ToTable("shl_add_switching_conditions_telegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControlLink", b =>
                {
                    b.Property<int>("ControlLinkId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ControlLinkId"));

                    b.Property<string>("Aes256Ctr")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("EncryptionAdapterManifest")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("ProtocolDriverManifest")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("SecureSocketsLayer")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("TransportLayerSecurity")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("VerifiableCryptographicMessage")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("ControlLinkId");

                    b.ToTable("shl_control_link");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConnectionConfig", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int?>("ActorClassId")
                        .HasColumnType("int");

                    b.Property<bool>("AlwaysMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("BorgMessageBesteatigungPflicht")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Certificate")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("CertificateRevocationListURL")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("ConnectionEncryptionClass")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("ConnectionMsgBusClass")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("ConnectionPhysicalClass")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("CrlReferral")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("ExpandedMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("HttpCertificateRevocationListURL")
                        .HasColumnType("longtext");

                    b.Property<bool>("IndividualDownload")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IpV470Router")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("IpV490Router")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("IpV4Address")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("IpV6Address")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("IpV6Router")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("Isddfdgf")
                        .HasColumnType("tinyint(1)");

                    b.Property<sbyte>("IsdsdfDGD")
                        .HasColumnType("tinyint");

                    b.Property<bool>("IsConnDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsConnDevice1")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsConnDevice2")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsConnDevice3")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsConnDevice4")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsConnDevice5")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsConnDevice6")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsConnDevice7")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MaxMessageSizeExpandedMode")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("MaxMessageSizeStandardMode")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("OcspStapling")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("OcspURL")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<double>("PasswordNachrichtenbestaetigung")
                        .HasColumnType("double")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<double>("PasswordNachrichtenuebertragung")
                        .HasColumnType("double")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("RelayEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("SecurityLayer")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("SecurityLayerExpandedModeRequired")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("SkubiPropertyType")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("shl_device_connection_config");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DriverGroup", b =>
                {
                    b.Property<int>("DriverGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DriverGroupId"));

                    b.Property<string>("DriverGroupName")
                        .HasColumnType("longtext");

                    b.Property<string>("Manifest")
                        .HasColumnType("longtext");

                    b.HasKey("DriverGroupId");

                    b.ToTable("shl_driver_group");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DriverGroupDriver", b =>
                {
                    b.Property<int>("DriverGroupDriverId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DriverGroupDriverId"));

                    b.Property<int>("DriverGroupId1")
                        .HasColumnType("int");

                    b.Property<int>("DriverTypeId")
                        .HasColumnType("int");

                    b.HasKey("DriverGroupDriverId");

                    b.HasIndex("DriverGroupId1");

                    b.ToTable("shl_driver_group_drivers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Driver", b =>
                {
                    b.Property<int>("DriverId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DriverId"));

                    b.Property<bool>("IsDriverOn")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Manifest")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("Type")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("DriverId");

                    b.ToTable("shl_driver");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DriverType", b =>
                {
                    b.Property<int>("DriverTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DriverTypeId"));

                    b.Property<string>("Artifakt")
                        .HasColumnType("longtext");

                    b.Property<string>("Class")
                        .HasColumnType("longtext");

                    b.Property<string>("DriverName")
                        .HasColumnType("longtext");

                    b.Property<string>("MessageID")
                        .HasColumnType("longtext");

                    b.Property<string>("Model")
                        .HasColumnType("longtext");

                    b.Property<string>("OSName")
                        .HasColumnType("longtext");

                    b.Property<string>("OSVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("Schnittstelle")
                        .HasColumnType("longtext");

                    b.Property<string>("Serial")
                        .HasColumnType("longtext");

                    b.Property<string>("SpezifikationsversionBorg")
                        .HasColumnType("longtext");

                    b.Property<bool>("Status")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Vendor")
                        .HasColumnType("longtext");

                    b.Property<string>("Version")
                        .HasColumnType("longtext");

                    b.HasKey("DriverTypeId");

                    b.ToTable("shl_driver_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatenpunktSyntax", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("DevicePathId")
                        .HasColumnType("int");

                    b.Property<string>("ExportPath")
                        .HasColumnType("longtext");

                    b.Property<string>("Length")
                        .HasColumnType("longtext");

                    b.Property<int>("LocalDotNetType1")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType2")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType3")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType4")
                        .HasColumnType("int");

                    b.Property<string>("LocalHost1")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost2")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost3")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost4")
                        .HasColumnType("longtext");

                    b.Property<uint>("LocalIndirectAddress1")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress2")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress3")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress4")
                        .HasColumnType("int unsigned");

                    b.Property<string>("LocalSymbolicAddress1")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress2")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress3")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress4")
                        .HasColumnType("longtext");

                    b.Property<int>("MaxAlignment")
                        .HasColumnType("int");

                    b.Property<int>("MaxAlignmentOffset")
                        .HasColumnType("int");

                    b.Property<string>("Path1")
                        .HasColumnType("longtext");

                    b.Property<string>("Path2")
                        .HasColumnType("longtext");

                    b.Property<string>("Path3")
                        .HasColumnType("longtext");

                    b.Property<string>("Path4")
                        .HasColumnType("longtext");

                    b.Property<int>("Port1")
                        .HasColumnType("int");

                    b.Property<int>("Port2")
                        .HasColumnType("int");

                    b.Property<int>("Port3")
                        .HasColumnType("int");

                    b.Property<int>("Port4")
                        .HasColumnType("int");

                    b.Property<int>("SourceDotNetType")
                        .HasColumnType("int");

                    b.Property<string>("SourceHost")
                        .HasColumnType("longtext");

                    b.Property<uint>("SourceIndirectAddress")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SourceSymbolicAddress")
                        .HasColumnType("longtext");

                    b.Property<string>("SymbolicAddress")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("DevicePathId");

                    b.ToTable("shl_datenpunkt_syntax");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceClass", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("ClassType")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("ProtocolType")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("TargetDeviceId")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.HasIndex("TargetDeviceId");

                    b.ToTable("shl_device_class");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCommands", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("AdministratorZusatzInformation")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AnforderungOnlineDaten")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Besonders")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ConfigurationProfile")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Datensatz")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DynamicControlLinkProperty")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProgrammLayerZusatzInformationen")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Relais")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SteuerungLink")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("SyntaxUrmeldungsInformation")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("TelegrammeDatensatzadressierte")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ZugeordnetDatenpunkt")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("shl_device_commands");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceId"));

                    b.Property<int>("ConnectionConfigId")
                        .HasColumnType("int");

                    b.Property<int>("ControlLinkId")
                        .HasColumnType("int");

                    b.Property<int?>("DriverId")
                        .HasColumnType("int");

                    b.Property<string>("Manifest")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int?>("OrganizationalDeviceDataId")
                        .HasColumnType("int");

                    b.Property<int>("Services")
                        .HasColumnType("int");

                    b.Property<bool>("Status")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("SystemDate")
                        .HasColumnType("longtext");

                    b.Property<string>("SystemDesc")
                        .HasColumnType("longtext");

                    b.Property<int>("TechnicalDeviceData")
                        .HasColumnType("int");

                    b.Property<int>("Web")
                        .HasColumnType("int");

                    b.HasKey("DeviceId");

                    b.HasIndex("ConnectionConfigId");

                    b.HasIndex("DriverId");

                    b.HasIndex("OrganizationalDeviceDataId");

                    b.ToTable("shl_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Property<int>("DeviceGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceGroupId"));

                    b.Property<string>("DeviceGroupName")
                        .HasColumnType("longtext");

                    b.Property<int>("DriverGroupId")
                        .HasColumnType("int");

                    b.Property<string>("GroupManifest")
                        .HasColumnType("longtext");

                    b.HasKey("DeviceGroupId");

                    b.HasIndex("DriverGroupId");

                    b.ToTable("shl_device_group");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupDevice", b =>
                {
                    b.Property<int>("DeviceGroupDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceGroupDeviceId"));

                    b.Property<int>("DeviceGroupId1")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.HasKey("DeviceGroupDeviceId");

                    b.HasIndex("DeviceGroupId1");

                    b.ToTable("shl_device_group_devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOrganizationalData", b =>
                {
                    b.Property<int>("DeviceOrganizationalDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceOrganizationalDataId"));

                    b.Property<string>("DefaultGatewayVpn")
                        .HasColumnType("longtext");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("DnsServerIpV4")
                        .HasColumnType("longtext");

                    b.Property<string>("DnsServerIpV6")
                        .HasColumnType("longtext");

                    b.Property<string>("HardwareRequirement")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("IsDhcpActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("IsOrganizationActiveString")
                        .HasColumnType("longtext");

                    b.Property<string>("IsProductionString")
                        .HasColumnType("longtext");

                    b.Property<string>("IsProjectingString")
                        .HasColumnType("longtext");

                    b.Property<string>("IsTestingString")
                        .HasColumnType("longtext");

                    b.Property<int>("ProjectingNo")
                        .HasColumnType("int");

                    b.Property<int?>("ShlConnectionNumber")
                        .HasColumnType("int");

                    b.Property<int?>("ShlPersonId")
                        .HasColumnType("int");

                    b.Property<int?>("ShlProjectNumber")
                        .HasColumnType("int");

                    b.Property<int>("SubnetMaskCidr")
                        .HasColumnType("int");

                    b.Property<int>("SubnetMaskCidreVpn")
                        .HasColumnType("int");

                    b.Property<int?>("VpnClientId")
                        .HasColumnType("int");

                    b.HasKey("DeviceOrganizationalDataId");

                    b.HasIndex("ShlConnectionNumber");

                    b.HasIndex("ShlPersonId");

                    b.HasIndex("ShlProjectNumber");

                    b.HasIndex("VpnClientId");

                    b.ToTable("shl_device_organizational_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePath", b =>
                {
                    b.Property<int>("DevicePathId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DevicePathId"));

                    b.Property<int>("CommandId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceClassId")
                        .HasColumnType("int");

                    b.Property<bool>("IsRecirculating")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("OperationType")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("PathSet")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("PathType")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("RequestType")
                        .HasColumnType("int");

                    b.Property<string>("TargetPath")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("DevicePathId");

                    b.HasIndex("CommandId");

                    b.HasIndex("DeviceClassId");

                    b.ToTable("shl_device_path");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("ClassType")
                        .HasColumnType("int");

                    b.Property<string>("Cycle")
                        .HasColumnType("longtext");

                    b.Property<uint>("IndirectAddress")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("IsActiveChanges")
                        .HasColumnType("tinyint(1)");

                    b.Property<sbyte>("IsCurrentChangesActive")
                        .HasColumnType("tinyint");

                    b.Property<string>("Length")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("LocalDotNetType1")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType2")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType3")
                        .HasColumnType("int");

                    b.Property<int>("LocalDotNetType4")
                        .HasColumnType("int");

                    b.Property<string>("LocalHost1")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost2")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost3")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalHost4")
                        .HasColumnType("longtext");

                    b.Property<uint>("LocalIndirectAddress1")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress2")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress3")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LocalIndirectAddress4")
                        .HasColumnType("int unsigned");

                    b.Property<string>("LocalSymbolicAddress1")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress2")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress3")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalSymbolicAddress4")
                        .HasColumnType("longtext");

                    b.Property<int>("MaxAlignment")
                        .HasColumnType("int");

                    b.Property<int>("MaxAlignmentOffset")
                        .HasColumnType("int");

                    b.Property<int>("OutputKurzzeit")
                        .HasColumnType("int");

                    b.Property<string>("Path1")
                        .HasColumnType("longtext");

                    b.Property<string>("Path2")
                        .HasColumnType("longtext");

                    b.Property<string>("Path3")
                        .HasColumnType("longtext");

                    b.Property<string>("Path4")
                        .HasColumnType("longtext");

                    b.Property<int>("Port1")
                        .HasColumnType("int");

                    b.Property<int>("Port2")
                        .HasColumnType("int");

                    b.Property<int>("Port3")
                        .HasColumnType("int");

                    b.Property<int>("Port4")
                        .HasColumnType("int");

                    b.Property<int>("SourceDotNetType")
                        .HasColumnType("int");

                    b.Property<string>("SourceHost")
                        .HasColumnType("longtext");

                    b.Property<uint>("SourceIndirectAddress")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SourceSymbolicAddress")
                        .HasColumnType("longtext");

                    b.Property<int>("StatusType")
                        .HasColumnType("int");

                    b.Property<string>("SymbolicAddress")
                        .HasColumnType("longtext");

                    b.Property<int>("VpnDevicePathId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("shl_device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GeraeteverknuepfungBorg", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("SourceDevicePath")
                        .HasColumnType("int");

                    b.Property<int>("TargetDevicePath1")
                        .HasColumnType("int");

                    b.Property<int>("TargetDevicePath2")
                        .HasColumnType("int");

                    b.Property<int>("TargetDevicePath3")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("shl_geraeteverknuepfung_borg");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupBordcastMessageTelegrams", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("AdmitideStatus")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("AnteilHeruntergeladene")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.PrimitiveCollection<byte[]>("AudioSignalwiedergabe")
                        .HasColumnType("longblob")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("AusgabeKurzzeit")
                        .HasColumnType("longtext");

                    b.Property<string>("ControlVersion")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("DeviceVersion")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("DownloadKonfigurationsprofils")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.PrimitiveCollection<byte[]>("ErgebnissePeriodischer")
                        .HasColumnType("longblob")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("IndirekteAdresse")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.PrimitiveCollection<byte[]>("IndireteAnzahlHeruntergeladener")
                        .HasColumnType("longblob")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("InformationenBenutzten")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("IsIndeireteAdresse")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("IstIndirekteAdresse")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Language")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("LizenzFehlercodes")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("LizenzmeldungenOld")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("NameGateway")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("NameOfDevice")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<int>("OutputKurzzeit")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Pfad")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Radresse")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Sprachersetzung")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.PrimitiveCollection<byte[]>("SprachersetzungGeraeteGesamtzeit")
                        .HasColumnType("longblob")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("SprachersetzungGesamtzeit")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Sprachidentifikation")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Spracheinstellungen")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.PrimitiveCollection<byte[]>("Tonmelden")
                        .HasColumnType("longblob")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("VerifiableStatus")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("VerwendungSprachersetzung")
                        .HasColumnType("tinyint(1)")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("WiedergabeTonmeldungDaten")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("shl_group_message_task");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LargeImageHandling", b =>
                {
                    b.Property<int>("LargeImageHandlingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LargeImageHandlingId"));

                    b.Property<string>("AddCsu")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("ChangeDataFiles")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("ComparisonInformation")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<bool>("HasManifestFile")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("NumberFileParts")
                        .HasColumnType("int");

                    b.Property<string>("ReceivingConditions")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("ReceptionResult")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("TransferData")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("LargeImageHandlingId");

                    b.ToTable("shl_large_image_handling");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OnlineObjectBordTelegrams", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("Einstellbereich")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("IndirekteAdresse")
                        .HasColumnType("int");

                    b.Property<string>("Pfard")
                        .HasColumnType("longtext");

                    b.Property<bool>("ReferenzGroesse")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("shl_online_object_bord_telegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OrganisationEntries", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<int>("ParentId")
                        .HasColumnType("int");

                    b.Property<int>("ShlOrganisationType")
                        .HasColumnType("int");

                    b.Property<string>("ShlUserDefineField1")
                        .HasColumnType("longtext");

                    b.Property<string>("ShlUserDefineField2")
                        .HasColumnType("longtext");

                    b.Property<int>("SubjectAreaId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("shl_organisation_entries");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProfibusDetail", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("GsdDatei")
                        .HasColumnType("int")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.Property<string>("Mac")
                        .HasColumnType("longtext")
                        .HasAnnotation("MySql:CharSet", "utf8mb4");

                    b.HasKey("Id");

                    b.ToTable("shl_profibus_details");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjektVerwaltung", b =>
                {
                    b.Property<int>("ProojectVerwaltungId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ProojectVerwaltungId"));

                    b.Property<int>("AbteilungId")
                        .HasColumnType("int");

                    b.Property<string>("Abteilungswahrnehmer")
                        .HasColumnType("longtext");

                    b.Property<int>("AbteilungswahrnehmerID")
                        .HasColumnType("int");

                    b.Property<string>("Fachgebiertswahrnehmer")
                        .HasColumnType("longtext");

                    b.Property<string>("FirmaPerson")
                        .HasColumnType("longtext");

                    b.Property<bool>("IsActiveString")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ProjektName")
                        .HasColumnType("longtext");

                    b.Property<string>("Projektleiter")
                        .HasColumnType("longtext");

                    b.Property<string>("Projektname")
                        .HasColumnType("longtext");

                    b.HasKey("ProojectVerwaltungId");

                    b.ToTable("shl_project_administration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjektVariantenverwaltung", b =>
                {
                    b.Property<int>("ProojectVariantenverwaltungId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ProojectVariantenverwaltungId"));

                    b.Property<int>("AbteilungId")
                        .HasColumnType("int");

                    b.Property<int>("ActiveProjektvarianteId")
                        .HasColumnType("int");

                    b.Property<int>("ActiveProjektvarianteVariantennummer")
                        .HasColumnType("int");

                    b.Property<bool>("IsActiveBool")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ProjektId")
                        .HasColumnType("int");

                    b.Property<int>("Variantennummer")
                        .HasColumnType("int");

                    b.HasKey("ProojectVariantenverwaltungId");

                    b.ToTable("shl_projektvarianten_verwaltung");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Syntax", b =>
                {
                    b.Property<int>("SyntaxId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("SyntaxId"));

                    b.Property<string>("ControlLinkVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("DeviceVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("FieldId")
                        .HasColumnType("longtext");

                    b.Property<string>("Language")
                        .HasColumnType("longtext");

                    b.Property<int>("LanguageId")
                        .HasColumnType("int");

                    b.Property<string>("Pfad")
                        .HasColumnType("longtext");

                    b.HasKey("SyntaxId");

                    b.ToTable("shl_syntax");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SyntaxService", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Path")
                        .HasColumnType("longtext");

                    b.PrimitiveCollection<byte[]>("SpracherSyntax")
                        .HasColumnType("longblob");

                    b.HasKey("Id");

                    b.ToTable("shl_syntax_service");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SyntaxType", b =>
                {
                    b.Property<int>("SyntaxTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("SyntaxTypeId"));

                    b.Property<int>("ClassType")
                        .HasColumnType("int");

                    b.Property<int>("DataType")
                        .HasColumnType("int");

                    b.Property<int>("Length")
                        .HasColumnType("int");

                    b.Property<string>("LocalReferenceOrDefault")
                        .HasColumnType("longtext");

                    b.Property<string>("LocalType")
                        .HasColumnType("longtext");

                    b.Property<int>("MaxValue")
                        .HasColumnType("int");

                    b.Property<int>("MinValue")
                        .HasColumnType("int");

                    b.Property<int>("SyntaxReferenceId")
                        .HasColumnType("int");

                    b.Property<int>("SyntaxTypeTyp")
                        .HasColumnType("int");

                    b.HasKey("SyntaxTypeId");

                    b.ToTable("shl_syntax_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VpnClient", b =>
                {
                    b.Property<int>("VpnClientId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("VpnClientId"));

                    b.Property<string>("DefaultGatewayVpn")
                        .HasColumnType("longtext");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("DnsServerIpV4")
                        .HasColumnType("longtext");

                    b.Property<string>("DnsServerIpV6")
                        .HasColumnType("longtext");

                    b.Property<string>("IpV4Address")
                        .HasColumnType("longtext");

                    b.Property<bool>("IsDhcpActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("SubnetMaskCidrVpn")
                        .HasColumnType("int");

                    b.HasKey("VpnClientId");

                    b.ToTable("shl_vpnclient");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ControlLink", "ControlLink")
                        .WithOne("ShlDevice")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChange", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_devicevaluechange_devicevaluechange_id");

                    b.Navigation("ControlLink");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActorClass", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DevicePath", "TargetDevice")
                        .WithMany("ActorClass")
                        .HasForeignKey("TargetDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("TargetDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DriverGroupDriver", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DriverGroup", "DriverGroup")
                        .WithMany("DeviceGroupDevices")
                        .HasForeignKey("DriverGroupId1")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DriverGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatenpunktSyntax", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DevicePath", "DevicePath")
                        .WithMany()
                        .HasForeignKey("DevicePathId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DevicePath");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceClass", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DevicePath", "TargetDevice")
                        .WithMany("DeviceClass")
                        .HasForeignKey("TargetDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("TargetDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceConnectionConfig", "ConnectionConfig")
                        .WithMany("Device")
                        .HasForeignKey("ConnectionConfigId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Driver", "Driver")
                        .WithMany("Device")
                        .HasForeignKey("DriverId");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceOrganizationalData", "OrganizationalDeviceData")
                        .WithMany("Device")
                        .HasForeignKey("OrganizationalDeviceDataId");

                    b.Navigation("ConnectionConfig");

                    b.Navigation("Driver");

                    b.Navigation("OrganizationalDeviceData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DriverGroup", "DriverGroup")
                        .WithMany("DeviceGroup")
                        .HasForeignKey("DriverGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DriverGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "DeviceGroup")
                        .WithMany("GroupDevice")
                        .HasForeignKey("DeviceGroupId1")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOrganizationalData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OrganisationEntries", "ShlConnectionNumberNavigation")
                        .WithMany("Device")
                        .HasForeignKey("ShlConnectionNumber");

                    b.HasOne("YOUVI.Database.DAL.Models.OrganisationEntries", "ShlPersonNavigation")
                        .WithMany("PersonDevice")
                        .HasForeignKey("ShlPersonId");

                    b.HasOne("YOUVI.Database.DAL.Models.OrganisationEntries", "ShlProjectNumberNavigation")
                        .WithMany("Shl")
                        .HasForeignKey("ShlProjectNumber");

                    b.HasOne("YOUVI.Database.DAL.Models.VpnClient", "VpnClient")
                        .WithMany("DeviceOrganizationalData")
                        .HasForeignKey("VpnClientId");

                    b.Navigation("ShlConnectionNumberNavigation");

                    b.Navigation("ShlPersonNavigation");

                    b.Navigation("ShlProjectNumberNavigation");

                    b.Navigation("VpnClient");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePath", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "Command")
                        .WithMany("DevicePath")
                        .HasForeignKey("CommandId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceClass", "DeviceClass")
                        .WithMany("DevicePath")
                        .HasForeignKey("DeviceClassId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Command");

                    b.Navigation("DeviceClass");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActorClass", b =>
                {
                    b.Navigation("TargetDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControlLink", b =>
                {
                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DriverGroup", b =>
                {
                    b.Navigation("DeviceGroup");

                    b.Navigation("DeviceGroupDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatenpunktSyntax", b =>
                {
                    b.Navigation("DevicePath");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceClass", b =>
                {
                    b.Navigation("TargetDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePath", b =>
                {
                    b.Navigation("ActorClass");

                    b.Navigation("DeviceClass");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConnectionConfig", b =>
                {
                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Driver", b =>
                {
                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Navigation("GroupDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceOrganizationalData", b =>
                {
                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Navigation("DevicePath");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OrganisationEntries", b =>
                {
                    b.Navigation("Device");

                    b.Navigation("PersonDevice");

                    b.Navigation("Shl");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VpnClient", b =>
                {
                    b.Navigation("DeviceOrganizationalData");
                });
#pragma warning restore 612, 618
        }
    }
}
