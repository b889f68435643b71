using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class MigrateDoorintercomData : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.12");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Address", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<DateTime?>("DateEntry")
                        .HasColumnType("datetime");

                    b.Property<int>("Hashid")
                        .HasColumnType("int");

                    b.Property<int>("Hashtype")
                        .HasColumnType("int");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<int>("Typedid")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Valuetype")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Hashid");

                    b.HasIndex("InputUserId");

                    b.HasIndex("InputDate");

                    b.HasIndex("Typedid");

                    b.HasIndex("Valuetype");

                    b.ToTable("Address");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddressType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("Id");

                    b.HasIndex("Name");

                    b.ToTable("AddressType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CccomInterface", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int?>("Interfacetype")
                        .HasColumnType("int");

                    b.Property<bool?>("IsAlarmCode")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("IsAuthenticationCode")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("IsCallerToken")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("IsIdleStatus")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("IsTargetVideo")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("IsVideoTransmit")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Model")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Options")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("Interfacetype");

                    b.ToTable("CccomInterface");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Core.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("D_ID");

                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime")
                        .HasColumnName("DATUM");

                    b.Property<int?>("Deviceclassid")
                        .HasColumnType("int");

                    b.Property<string>("Displayname")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Hostname")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("NAME");

                    b.Property<bool>("Needsupdate")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Newversion")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Note")
                        .HasColumnType("longtext");

                    b.Property<bool?>("NotifyOnCreated")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("NotifyOnCritical")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("NotifyOnErrorstate")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("NotifyOnMajor")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("NotifyOnMinor")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("NotifyOnWarning")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("OptionsJson")
                        .HasColumnType("longtext");

                    b.Property<int?>("Rackunitid")
                        .HasColumnType("int");

                    b.Property<bool?>("RemoveFlag")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("Replacementdate")
                        .HasColumnType("datetime");

                    b.Property<string>("Replacementinitiator")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<bool?>("ReplacementinitiatorIsUser")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("Securitylevel")
                        .HasColumnType("int");

                    b.Property<string>("Uid")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<bool>("UserProcessingActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Valid")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("InputUserId");

                    b.HasIndex("Securitylevel");

                    b.HasIndex("Replacementdate");

                    b.HasIndex("Datum");

                    b.HasIndex("Uid");

                    b.HasIndex("Deviceclassid");

                    b.HasIndex("Rackunitid");

                    b.HasIndex("Hostname");

                    b.HasIndex("InputDate");

                    b.HasIndex("Newversion");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Core.DeviceException", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("DE_ID");

                    b.Property<DateTime?>("Datestamp")
                        .HasColumnType("datetime")
                        .HasColumnName("DATESTAMP");

                    b.Property<int?>("Deviceexceptiontypeid")
                        .HasColumnType("int")
                        .HasColumnName("DEVICEEXCEPTIONTYPE_ID");

                    b.Property<int?>("Fkdevice")
                        .HasColumnType("int")
                        .HasColumnName("FK_D_ID");

                    b.HasKey("Id");

                    b.HasIndex("Fkdevice");

                    b.HasIndex("Deviceexceptiontypeid");

                    b.ToTable("DEVICEEXCEPTION");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceClass", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<int?>("id_shl_devtype")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("DeviceClass");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<DateTime?>("Fromdate")
                        .HasColumnType("datetime");

                    b.Property<string>("Groupcode")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Groupdevicestypeid")
                        .HasColumnType("int");

                    b.Property<string>("Groupdisplaytext")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int>("Groupnumber")
                        .HasColumnType("int");

                    b.Property<int>("Groupsubnumber")
                        .HasColumnType("int");

                    b.Property<string>("Groupvalue")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<DateTime?>("Todate")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("Groupvalue");

                    b.HasIndex("Groupnumber");

                    b.HasIndex("Groupcode");

                    b.ToTable("DeviceGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroupType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("Id");

                    b.HasIndex("Name");

                    b.ToTable("DeviceGroupType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInterface", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<bool?>("Connected")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("Counter")
                        .HasColumnType("int");

                    b.Property<bool?>("Descriminator")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("Disconnectalarm")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("Fldisplaygroup")
                        .HasColumnType("int");

                    b.Property<int?>("Flreportgroup")
                        .HasColumnType("int");

                    b.Property<int?>("Functionalingrid")
                        .HasColumnType("int");

                    b.Property<bool?>("HasError")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("IsInMonitoring")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("IsShlDevice")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("Numberinfunction")
                        .HasColumnType("int");

                    b.Property<string>("Opcode")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("Shl_Subsystem_ID")
                        .HasColumnType("int");

                    b.Property<int?>("Shlsubsystemid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Shlsubsystemid");

                    b.HasIndex("Shl_Subsystem_ID");

                    b.HasIndex("Flreportgroup");

                    b.ToTable("Deviceinterface");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModellInterface", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int?>("Counter")
                        .HasColumnType("int");

                    b.Property<int?>("Functionalingrid")
                        .HasColumnType("int");

                    b.Property<string>("Opcode")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Statupid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasAlternateKey("Statupid", "Opcode");

                    b.ToTable("DeviceModellInterface");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceModellValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int?>("Binaryvaluecorrection")
                        .HasColumnType("int");

                    b.Property<string>("Decimalbinaryinterpretation")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<string>("Opcode")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Store")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("Id");

                    b.HasAlternateKey("Opcode");

                    b.HasIndex("Binaryvaluecorrection");

                    b.HasIndex("Opcode");

                    b.HasIndex("Store");

                    b.HasIndex("InputDate");

                    b.HasIndex("InputUserId");

                    b.ToTable("DeviceModellValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AdrOpcCabinnenstation")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("AnzAnrAnahme")
                        .HasColumnType("int");

                    b.Property<int>("Anzbtn")
                        .HasColumnType("int");

                    b.Property<int>("Anziodo")
                        .HasColumnType("int");

                    b.Property<string>("Artikelnr")
                        .HasColumnType("longtext");

                    b.Property<string>("AufzugsnrOpcMaschine")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Bezeichnung")
                        .HasColumnType("int");

                    b.Property<int?>("BezeichnungId")
                        .HasColumnType("int");

                    b.Property<string>("BezeichnungOpc")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("BusadrOpcPtower")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Dateiname")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Devicename")
                        .HasColumnType("int");

                    b.Property<string>("DeviceoptionsJson")
                        .HasColumnType("longtext");

                    b.Property<int>("Devicetype")
                        .HasColumnType("int");

                    b.Property<bool>("GlobaleGruppeReport")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Grouptype")
                        .HasColumnType("int");

                    b.Property<string>("GuidOpcCabinnenstation")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("LinkOpcCabinnenstation")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("LinkOpcMaschine")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("NormaleGruppeReport")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("OpcOffset")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int?>("OpcOffsetInt")
                        .HasColumnType("int");

                    b.Property<string>("OpcOffsetOpcCabinnenstation")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("Sectionreport")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Shlcode")
                        .HasColumnType("int");

                    b.Property<bool?>("UsedInDefaultDesign")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("Grouptype");

                    b.HasIndex("Shlcode");

                    b.HasIndex("BezeichnungId");

                    b.ToTable("DeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<DateTime?>("Date")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DatumNegativanrahme")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DatumTurblocRueck")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DatumTurblocUnten")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DatumTurblockvor")
                        .HasColumnType("datetime");

                    b.Property<string>("Evalvedopc")
                        .HasColumnType("longtext");

                    b.Property<bool?>("HasDependingValues")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<int?>("Komponent")
                        .HasColumnType("int");

                    b.Property<string>("Opc")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("SHLDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Stamp")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Statustouched")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("SupplyDate")
                        .HasColumnType("datetime");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("InputUserId");

                    b.HasIndex("SHLDeviceId");

                    b.HasIndex("Komponent");

                    b.HasIndex("Opc");

                    b.HasIndex("Date");

                    b.HasIndex("InputDate");

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("RequestingClient")
                        .HasColumnType("longtext");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<int>("StatusChange")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("SystemDataChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Doorintercom", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("DOORINTERCOUM_ID");

                    b.Property<int>("Deviceid")
                        .HasColumnType("int");

                    b.Property<long>("Deviceip")
                        .HasColumnType("bigint");

                    b.Property<int>("Doorintercomgroupid")
                        .HasColumnType("int");

                    b.Property<int>("Registeredsipuser")
                        .HasColumnType("int");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("Deviceid");

                    b.HasIndex("Doorintercomgroupid");

                    b.HasIndex("Registeredsipuser");

                    b.HasIndex("Username");

                    b.ToTable("DOORINTERCOUM");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DoorIntercomCallHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("DOORINTERCOMCALLHISTORY_ID");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Endtime")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("Starttime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Username")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("Starttime");

                    b.ToTable("DOORINTERCOMCALLHISTORY");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DoorintercomGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("DOORINTERCOMGROUP_ID");

                    b.Property<int>("Groupnumber")
                        .HasColumnType("int");

                    b.Property<string>("Groupvalue")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("Groupnumber");

                    b.ToTable("DOORINTERCOMGROUP");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DoorintercomRegistration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("DOORINTERCOMSIPREGISTRATION_ID");

                    b.Property<string>("Deviceid")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("Registered")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("Registereddate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("Username")
                        .HasDatabaseName("registraion_username");

                    b.ToTable("DOORINTERCOMSIPREGISTRATION");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Evsecenario", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("Name");

                    b.HasIndex("Value");

                    b.HasIndex("InputDate");

                    b.HasIndex("InputUserId");

                    b.ToTable("EVSECENARIO");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EvsecenarioMember", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<DateTime?>("EndDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("end_date");

                    b.Property<int>("Evsecenarioid")
                        .HasColumnType("int");

                    b.Property<int>("Evsetimeprogrammid")
                        .HasColumnType("int");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("StartDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("start_date");

                    b.Property<string>("Timecodes")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Valuetype")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Evsecenarioid");

                    b.HasIndex("Evsetimeprogrammid");

                    b.HasIndex("InputDate");

                    b.HasIndex("InputUserId");

                    b.ToTable("EVSECENARIOMEMBER");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EVSEDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<string>("Deviceserialnumber")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<bool>("Isccsdevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("Id");

                    b.HasIndex("Deviceserialnumber");

                    b.HasIndex("InputDate");

                    b.HasIndex("InputUserId");

                    b.ToTable("Evsedevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Evsefield", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Fieldid")
                        .HasColumnType("int");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("InputDate");

                    b.HasIndex("InputUserId");

                    b.ToTable("Evsefields");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EvseglobalValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int?>("Comittisystemstateid")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Datum")
                        .HasColumnType("datetime");

                    b.Property<int?>("DeviceExceptionId")
                        .HasColumnType("int");

                    b.Property<string>("En301549Name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<bool?>("ForCabin1chargingport")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("ForCabin2chargingport")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("ForElevator")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<bool?>("IsIsolated")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Value")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("Variable")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("Id");

                    b.HasAlternateKey("Name");

                    b.HasIndex("Comittisystemstateid");

                    b.HasIndex("DeviceExceptionId");

                    b.ToTable("EVSEGlobalValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EvsetimeProgramm", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("InputDate");

                    b.HasIndex("InputUserId");

                    b.ToTable("EVSETIMEPROGRAMM");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EVSEVariableValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("Date")
                        .HasColumnType("datetime");

                    b.Property<int?>("DeviceExceptionId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("En301549Id")
                        .HasColumnType("int");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<string>("Itemid")
                        .HasColumnType("longtext");

                    b.Property<string>("Opc")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DeviceExceptionId");

                    b.HasIndex("En301549Id");

                    b.HasIndex("Date");

                    b.HasIndex("InputDate");

                    b.ToTable("EVSEVariableValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("FL_ID");

                    b.Property<int>("Deviceid")
                        .HasColumnType("int")
                        .HasColumnName("DEVICE_ID");

                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasColumnName("DisplayName");

                    b.Property<int>("FlattenGroupSHLID")
                        .HasColumnType("int");

                    b.Property<int?>("PaCode")
                        .HasColumnType("int");

                    b.Property<int?>("PaNumber")
                        .HasColumnType("int");

                    b.Property<int?>("PaSubNumber")
                        .HasColumnType("int");

                    b.Property<bool?>("Visible")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("Deviceid");

                    b.HasIndex("PaNumber");

                    b.HasIndex("PaCode");

                    b.HasIndex("PaSubNumber");

                    b.ToTable("FLATTENGROUP");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ICTReport", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<bool?>("AccessibleByCommunityManager")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("AccessibleByMicrosoftTeams")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("AccessibleByTheInternet")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("AccessibleByYouviJ2ee")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("Active")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("Createdby")
                        .HasColumnType("int");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("LastEditedOn")
                        .HasColumnType("datetime");

                    b.Property<int?>("LastEditedby")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("Reporttype")
                        .HasColumnType("int");

                    b.Property<int>("Requestmethod")
                        .HasColumnType("int");

                    b.Property<string>("TargetDeviceSerialnr")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("TargetProductionLine")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("Tplid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Active");

                    b.HasIndex("AccessibleByCommunityManager");

                    b.HasIndex("AccessibleByMicrosoftTeams");

                    b.HasIndex("AccessibleByTheInternet");

                    b.HasIndex("AccessibleByYouviJ2ee");

                    b.HasIndex("Name");

                    b.HasIndex("Tplid");

                    b.HasIndex("InputDate");

                    b.HasIndex("InputUserId");

                    b.ToTable("ICTReport");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IpChange", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime(6)");

                    b.Property<long>("Ip")
                        .HasColumnType("bigint");

                    b.Property<string>("Requestingserver")
                        .HasColumnType("longtext");

                    b.Property<int>("SystemElementId")
                        .HasColumnType("int");

                    b.Property<int>("SystemElementType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("SystemElementId");

                    b.ToTable("IpChanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LiftFeature", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int?>("Acceptsalarmtasterinpreffered")
                        .HasColumnType("int");

                    b.Property<int?>("Authenrequestacceptedbycenter")
                        .HasColumnType("int");

                    b.Property<int?>("Authenrequestacceptedfirstbygroup")
                        .HasColumnType("int");

                    b.Property<int?>("Authenrequestme")
                        .HasColumnType("int");

                    b.Property<int?>("Authenrequestotherlty")
                        .HasColumnType("int");

                    b.Property<int?>("Buttonscanabort")
                        .HasColumnType("int");

                    b.Property<int?>("Callcacceptmode")
                        .HasColumnType("int");

                    b.Property<int?>("Callfixedtocenter")
                        .HasColumnType("int");

                    b.Property<int?>("Callnopcoperstatewithoutgfa")
                        .HasColumnType("int");

                    b.Property<int?>("Callnopcoperwhileinsp")
                        .HasColumnType("int");

                    b.Property<int?>("Callnotingroupevacmodeandnogfa")
                        .HasColumnType("int");

                    b.Property<int?>("Callnotingroupevacmodeandopcmeumz")
                        .HasColumnType("int");

                    b.Property<int?>("Callonlyifhoopreq")
                        .HasColumnType("int");

                    b.Property<int?>("Callonlynopcmessumz")
                        .HasColumnType("int");

                    b.Property<int?>("Callpersstatenopcmessuez")
                        .HasColumnType("int");

                    b.Property<int?>("Callpersstatenotingroupevacmode")
                        .HasColumnType("int");

                    b.Property<int?>("Cancelcarcall")
                        .HasColumnType("int");

                    b.Property<int?>("Cancelhallcall")
                        .HasColumnType("int");

                    b.Property<int?>("Cantransferhoopsup")
                        .HasColumnType("int");

                    b.Property<int?>("Callersendsauthcodewhilepending")
                        .HasColumnType("int");

                    b.Property<int?>("Centeracceptcarcall")
                        .HasColumnType("int");

                    b.Property<int?>("Centeracceptintralty")
                        .HasColumnType("int");

                    b.Property<int?>("Centeralwayscallfirst")
                        .HasColumnType("int");

                    b.Property<int?>("Clearallowedareacc")
                        .HasColumnType("int");

                    b.Property<int?>("Clearattime")
                        .HasColumnType("int");

                    b.Property<int?>("Clearlocally")
                        .HasColumnType("int");

                    b.Property<int?>("Confirmothergfasrequests")
                        .HasColumnType("int");

                    b.Property<int?>("Confirmsaferide")
                        .HasColumnType("int");

                    b.Property<int?>("Coutintrafreezeinonestepbeep")
                        .HasColumnType("int");

                    b.Property<int?>("Cpstonecuronlyinchime")
                        .HasColumnType("int");

                    b.Property<int?>("Cpstoneinpriorityandswgf")
                        .HasColumnType("int");

                    b.Property<int?>("Cpstoneinrequestandpagertest")
                        .HasColumnType("int");

                    b.Property<int?>("Cpstoneinstdalarm")
                        .HasColumnType("int");

                    b.Property<int?>("Cpstoneonpagertime")
                        .HasColumnType("int");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<int?>("Innergfaandfrontdoor")
                        .HasColumnType("int");

                    b.Property<int?>("Innergfaatitooisolated")
                        .HasColumnType("int");

                    b.Property<int?>("Innergfatostandalone")
                        .HasColumnType("int");

                    b.Property<int?>("Normreviewbeforesend")
                        .HasColumnType("int");

                    b.Property<int?>("Notorderedaftercontact")
                        .HasColumnType("int");

                    b.Property<int?>("Okfgsauceptsshortmessage")
                        .HasColumnType("int");

                    b.Property<int?>("Okgfaallowedcoutallowed")
                        .HasColumnType("int");

                    b.Property<int?>("Okgfaatitocallowedtocout")
                        .HasColumnType("int");

                    b.Property<int?>("Okgfaatitodisabled")
                        .HasColumnType("int");

                    b.Property<int?>("Onwardcoweisolateddevice")
                        .HasColumnType("int");

                    b.Property<int?>("OnwordcoweOnwordcallmode")
                        .HasColumnType("int");

                    b.Property<int?>("Optioncruo")
                        .HasColumnType("int");

                    b.Property<int?>("Optionscheduler")
                        .HasColumnType("int");

                    b.Property<int?>("Optionscheduler1")
                        .HasColumnType("int");

                    b.Property<int?>("Rptlvolume")
                        .HasColumnType("int");

                    b.Property<int?>("Selcppassincablopbcast")
                        .HasColumnType("int");

                    b.Property<int?>("Sendcoutanytime")
                        .HasColumnType("int");

                    b.Property<int?>("Sendcpstone")
                        .HasColumnType("int");

                    b.Property<int?>("Sendcpstoneallperc")
                        .HasColumnType("int");

                    b.Property<int?>("Sendintralty")
                        .HasColumnType("int");

                    b.Property<int?>("Setgfaallowedcout")
                        .HasColumnType("int");

                    b.Property<int?>("Setgfaatitoandgo")
                        .HasColumnType("int");

                    b.Property<int?>("Setgfaatitoisolated")
                        .HasColumnType("int");

                    b.Property<int?>("Setgfacarcall")
                        .HasColumnType("int");

                    b.Property<int?>("Setgfaerr")
                        .HasColumnType("int");

                    b.Property<int?>("Setgfafrontdoor")
                        .HasColumnType("int");

                    b.Property<int?>("Setgfahallcall")
                        .HasColumnType("int");

                    b.Property<int?>("Setgfaisolated")
                        .HasColumnType("int");

                    b.Property<int?>("Setsndcout")
                        .HasColumnType("int");

                    b.Property<int?>("Shortmessageprefgf")
                        .HasColumnType("int");

                    b.Property<int?>("Shortmessageprefsys")
                        .HasColumnType("int");

                    b.Property<int?>("Tostandalonecugfa")
                        .HasColumnType("int");

                    b.Property<int?>("Transferhoopreqfromaddress")
                        .HasColumnType("int");

                    b.Property<int?>("Transferhoopreqfromotherlty")
                        .HasColumnType("int");

                    b.Property<int?>("Transferhoopreqfromothernotlty")
                        .HasColumnType("int");

                    b.Property<int?>("Turncrusnotservicedinmlgmu")
                        .HasColumnType("int");

                    b.Property<int?>("Turnoffppcastatclosedoor")
                        .HasColumnType("int");

                    b.Property<int?>("Upwardonly1")
                        .HasColumnType("int");

                    b.Property<int?>("Usercacceptsalltaskforgfa")
                        .HasColumnType("int");

                    b.Property<int?>("Usercacceptscarreq")
                        .HasColumnType("int");

                    b.Property<int?>("Usercacceptscarreqlifo")
                        .HasColumnType("int");

                    b.Property<int?>("Withholdauthenalltyrequest")
                        .HasColumnType("int");

                    b.Property<int?>("Withrecallifnosignup")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("LiftFeature");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ListChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("ListID")
                        .HasColumnType("int");

                    b.Property<string>("RelatedInterface")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int>("RelatedProgrammstartID")
                        .HasColumnType("int");

                    b.Property<string>("RequestHost")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("ListChanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MappingInformation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasComment("notiz des Mappings")
                        .HasColumnType("longtext");

                    b.Property<bool?>("Defaultoption")
                        .IsRequired()
                        .HasComment("1 für die benutzung als Standardoption -> Doppelte Optionen unzulässig")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("Gistore")
                        .HasColumnType("int");

                    b.Property<bool?>("IsOption")
                        .IsRequired()
                        .HasComment("erkennt ob es eine Option ist")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("OptionJson")
                        .IsRequired()
                        .HasComment("Mappinginformation zur defaultsetzung von Optionen")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("Gistore");

                    b.ToTable("MappingInformation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ObsoleteVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int?>("DeviceClassId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<bool>("Type")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceClassId");

                    b.HasIndex("DeviceId");

                    b.ToTable("ObsoleteVersions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicElement", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<DateTime?>("Datetime")
                        .HasColumnType("datetime");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("PeriodicDataId")
                        .HasColumnType("int");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("Datetime");

                    b.HasIndex("PeriodicDataId");

                    b.ToTable("PeriodicElement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicSensorData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<DateTime?>("Archivestarttime")
                        .HasColumnType("datetime");

                    b.Property<int?>("ArchiveWriteCounter")
                        .HasColumnType("int");

                    b.Property<int?>("Counter")
                        .HasColumnType("int");

                    b.Property<int?>("Deviceid")
                        .HasColumnType("int");

                    b.Property<int>("DeviceStatus")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Starttime")
                        .HasColumnType("datetime");

                    b.Property<int>("StreamType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Deviceid");

                    b.HasIndex("Starttime");

                    b.ToTable("PeriodicSensorData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhoneClass", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Phoneid")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Timestamp")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("Phoneid");

                    b.HasIndex("Timestamp");

                    b.ToTable("PhoneClasses");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhoneGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("PhoneGroup");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = YOUVI.Base.YOUVIConstants.PHONEGROUPMONITORDEVICES
                        },
                        new
                        {
                            Id = 2,
                            Name = YOUVI.Base.YOUVIConstants.PHONEGROUPALARM
                        },
                        new
                        {
                            Id = 3,
                            Name = YOUVI.Base.YOUVIConstants.PHONEGROUPTELEGRAM
                        },
                        new
                        {
                            Id = 4,
                            Name = YOUVI.Base.YOUVIConstants.PHONEGROUPPERIODIC
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhoneReplicationType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Phonetributeid")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Timestamp")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("Phonetributeid");

                    b.HasIndex("Timestamp");

                    b.ToTable("PhoneReplicationType");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Phonetributeid = YOUVI.Base.YOUVIConstants.GERALARMNODEHTTP
                        },
                        new
                        {
                            Id = 2,
                            Phonetributeid = YOUVI.Base.YOUVIConstants.EXTALARMNODEHTTP
                        },
                        new
                        {
                            Id = 3,
                            Phonetributeid = YOUVI.Base.YOUVIConstants.STATISTIKNODEHTTP
                        },
                        new
                        {
                            Id = 4,
                            Phonetributeid = YOUVI.Base.YOUVIConstants.EXTINTELLIGENTNODEHTTP
                        },
                        new
                        {
                            Id = 5,
                            Phonetributeid = YOUVI.Base.YOUVIConstants.INVENTARAPPLICATIONNODE
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhonesService", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Ip")
                        .HasColumnType("longtext");

                    b.Property<int>("PhoneNode")
                        .HasColumnType("int");

                    b.Property<long>("Port")
                        .HasColumnType("bigint");

                    b.Property<string>("Type")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("PhonesServices");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Ip = "",
                            PhoneNode = YOUVI.Base.YOUVIConstants.NODEDOTNET,
                            Port = 2548L,
                            Type = YOUVI.Base.YOUVIConstants.PHONESERVICETYPENET
                        },
                        new
                        {
                            Id = 2,
                            Ip = "",
                            PhoneNode = YOUVI.Base.YOUVIConstants.GERALARMNODEHTTP,
                            Port = 8001L,
                            Type = YOUVI.Base.YOUVIConstants.PHONESERVICETYPEHTTP
                        },
                        new
                        {
                            Id = 3,
                            Ip = "",
                            PhoneNode = YOUVI.Base.YOUVIConstants.EXTALARMNODEHTTP,
                            Port = 8000L,
                            Type = YOUVI.Base.YOUVIConstants.PHONESERVICETYPEHTTP
                        },
                        new
                        {
                            Id = 4,
                            Ip = "",
                            PhoneNode = YOUVI.Base.YOUVIConstants.STATISTIKNODEHTTP,
                            Port = 8002L,
                            Type = YOUVI.Base.YOUVIConstants.PHONESERVICETYPEHTTP
                        },
                        new
                        {
                            Id = 5,
                            Ip = "",
                            PhoneNode = YOUVI.Base.YOUVIConstants.EXTINTELLIGENTNODEHTTP,
                            Port = 8006L,
                            Type = YOUVI.Base.YOUVIConstants.PHONESERVICETYPEHTTP
                        },
                        new
                        {
                            Id = 6,
                            Ip = "",
                            PhoneNode = YOUVI.Base.YOUVIConstants.INVENTARAPPLICATIONNODE,
                            Port = 6008L,
                            Type = YOUVI.Base.YOUVIConstants.PHONESERVICETYPEHTTP
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhoneStatus", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("PhoneStatus");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Key = YOUVI.Base.YOUVIConstants.PHONESTATUSDATA
                        },
                        new
                        {
                            Id = 2,
                            Key = YOUVI.Base.YOUVIConstants.PHONESTATUSHISTORICDATA
                        },
                        new
                        {
                            Id = 3,
                            Key = YOUVI.Base.YOUVIConstants.PHONESTATUSNOTIFICATION
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhoneTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("Time")
                        .HasColumnType("datetime");

                    b.Property<int>("Typeid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Time");

                    b.HasIndex("Typeid");

                    b.ToTable("PhoneTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhoneTributeClass", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Phonegroupid")
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Timestamp")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("Phonegroupid");

                    b.HasIndex("Timestamp");

                    b.ToTable("PhoneTributeClasses");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Phonegroupid = 1,
                            Status = 0
                        },
                        new
                        {
                            Id = 2,
                            Phonegroupid = 2,
                            Status = 0
                        },
                        new
                        {
                            Id = 3,
                            Phonegroupid = 3,
                            Status = 0
                        },
                        new
                        {
                            Id = 4,
                            Phonegroupid = 4,
                            Status = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhoneType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("Request")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Status")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Tributeid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("PhoneType");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Request = false,
                            Status = false,
                            Tributeid = 1
                        },
                        new
                        {
                            Id = 2,
                            Request = true,
                            Status = false,
                            Tributeid = 2
                        },
                        new
                        {
                            Id = 3,
                            Request = false,
                            Status = true,
                            Tributeid = 3
                        },
                        new
                        {
                            Id = 4,
                            Request = true,
                            Status = true,
                            Tributeid = 4
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProcessingSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<int>("Deviceid")
                        .HasColumnType("int")
                        .HasColumnName("DEVICE_ID");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)")
                        .HasColumnName("DisplayName");

                    b.Property<int>("Evaltype")
                        .HasColumnType("int");

                    b.Property<int?>("Evaltypeparameterone")
                        .HasColumnType("int");

                    b.Property<int?>("Evaltypeparametertwo")
                        .HasColumnType("int");

                    b.Property<int?>("Fieldcode")
                        .HasColumnType("int")
                        .HasColumnName("FIELDCODE");

                    b.Property<string>("Fieldname")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)")
                        .HasColumnName("FIELDNAME");

                    b.Property<bool?>("Visible")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("Deviceid");

                    b.HasIndex("Fieldcode");

                    b.HasIndex("Fieldname");

                    b.ToTable("PROCESSINGSETTING");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProcessingTemplate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("CanEvaluateSystemDesign")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Templatename")
                        .IsRequired()
                        .HasMaxLength(182)
                        .HasColumnType("varchar(182)");

                    b.HasKey("Id");

                    b.HasIndex("Templatename");

                    b.ToTable("PROCESSINGTEMPLATE");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReportlineDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Devicecode")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("ReportlineDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Reportss301390Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Devicecode")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Reportss301390Device");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Devicecode = 8366
                        },
                        new
                        {
                            Id = 2,
                            Devicecode = 8375
                        },
                        new
                        {
                            Id = 3,
                            Devicecode = 8376
                        },
                        new
                        {
                            Id = 4,
                            Devicecode = 8377
                        },
                        new
                        {
                            Id = 5,
                            Devicecode = 8378
                        },
                        new
                        {
                            Id = 6,
                            Devicecode = 8379
                        },
                        new
                        {
                            Id = 7,
                            Devicecode = 8380
                        },
                        new
                        {
                            Id = 8,
                            Devicecode = 8382
                        },
                        new
                        {
                            Id = 9,
                            Devicecode = 8383
                        },
                        new
                        {
                            Id = 10,
                            Devicecode = 8387
                        },
                        new
                        {
                            Id = 11,
                            Devicecode = 8390
                        },
                        new
                        {
                            Id = 12,
                            Devicecode = 8394
                        },
                        new
                        {
                            Id = 13,
                            Devicecode = 12054
                        },
                        new
                        {
                            Id = 14,
                            Devicecode = 12064
                        },
                        new
                        {
                            Id = 15,
                            Devicecode = 12068
                        },
                        new
                        {
                            Id = 16,
                            Devicecode = 12069
                        },
                        new
                        {
                            Id = 17,
                            Devicecode = 12074
                        },
                        new
                        {
                            Id = 18,
                            Devicecode = 12075
                        },
                        new
                        {
                            Id = 19,
                            Devicecode = 12085
                        },
                        new
                        {
                            Id = 20,
                            Devicecode = 12092
                        },
                        new
                        {
                            Id = 21,
                            Devicecode = 12094
                        },
                        new
                        {
                            Id = 22,
                            Devicecode = 12096
                        },
                        new
                        {
                            Id = 23,
                            Devicecode = 12109
                        },
                        new
                        {
                            Id = 24,
                            Devicecode = 12112
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Roomid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Roomid");

                    b.ToTable("RoomType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SettingsPair", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("SettingsPair");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevgroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("SHLDEVGROUP_ID");

                    b.Property<int>("Devicegroupid")
                        .HasColumnType("int");

                    b.Property<int>("Shl_Dev_ID")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("SHLDEVGROUP");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Devicegroupid = 10530,
                            Shl_Dev_ID = 8676
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("SHL_DEV_ID");

                    b.Property<bool?>("Acktaskpendingerrorstate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("Ackticknumber")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Acktimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("AddressAlarm80setting")
                        .HasColumnType("longtext");

                    b.Property<int?>("AddressAlarm80settingint")
                        .HasColumnType("int");

                    b.Property<string>("AddressAlarmercsetting")
                        .HasColumnType("longtext");

                    b.Property<int?>("AddressAlarmercsettingint")
                        .HasColumnType("int");

                    b.Property<string>("AddressCaller80setting")
                        .HasColumnType("longtext");

                    b.Property<int?>("AddressCaller80settingint")
                        .HasColumnType("int");

                    b.Property<string>("AddressCallercomincview")
                        .HasColumnType("longtext");

                    b.Property<int?>("AddressCallercomincviewint")
                        .HasColumnType("int");

                    b.Property<string>("AddressCallerercsetting")
                        .HasColumnType("longtext");

                    b.Property<int?>("AddressCallerercsettingint")
                        .HasColumnType("int");

                    b.Property<int?>("Aggregationfailed")
                        .HasColumnType("int");

                    b.Property<bool?>("Aggregatorwaitflag")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("Aggregatorwaitinterval")
                        .HasColumnType("int");

                    b.Property<string>("Aonfail")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("Buserrorstateaggregator")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("Buserrorstateaggregatortouched")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("Buserrorstatecomer")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("Buserrorstatecomertouched")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("Cancelcomer")
                        .HasColumnType("int");

                    b.Property<bool?>("Cascadeerrorstate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Comererrorid")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("CswsBuserrorstate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("CswsBuserrorstatetouched")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("CswsMachineerrorstate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("CswsMachineerrorstatetouched")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("EmergencyEindeposit")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("EmergencyEindeposittouched")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Errorcode")
                        .HasColumnType("int");

                    b.Property<int>("Errorservicerequest")
                        .HasColumnType("int");

                    b.Property<bool?>("Errortoothercsws")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("Errortoothercswstouched")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Evsedevicename")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Evsedevicereference")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Globalconfigid")
                        .HasColumnType("int");

                    b.Property<string>("Gruppenparam")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<bool?>("Instandhaltungwerkzeugentroll")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("Ismlgu")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("Isredundancyds")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("Jobtimeout")
                        .HasColumnType("int");

                    b.Property<bool?>("Machineerrorstateaggregator")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("Machineerrorstateaggregatortouched")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("Machineerrorstatecomer")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("Machineerrorstatecomertouched")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("MailJobStatusSent")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("MailJobStatusSentTouched")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("Mailsenderrorstate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Mailtext")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("Netzausfall")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("NoTurn")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("OpcLink")
                        .IsRequired()
                        .HasMaxLength(182)
                        .HasColumnType("varchar(182)");

                    b.Property<string>("OpcOffset")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("OpcredundancyicIsBack")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("OpcredundancyicIsBackTouched")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("OpcredundancyicIsOpenaddr")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("OpcredundancyicIsOpenaddrTouched")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("OpcsourcebackError")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("OpcsourcebackErrorTouched")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("OpenColltgu")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("Params")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("PartAsynch")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("Partheight")
                        .HasColumnType("int");

                    b.Property<string>("Partnr")
                        .IsRequired()
                        .HasMaxLength(184)
                        .HasColumnType("varchar(184)");

                    b.Property<bool?>("Protokoll")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("Rstate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("Screenconfirmmlgu")
                        .HasColumnType("int");

                    b.Property<bool?>("SendMailOnAggregatorErrorstate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("SendMailOnBuserErrorstate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("SendMailOnMachineErrorstate")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("SerialportAvailable1")
                        .HasColumnType("int");

                    b.Property<bool?>("SideSelection")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("Status")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("StatusHasBeenResetWhileBusy")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("SwitchDisposeOn")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("TakeOverTime")
                        .HasColumnType("datetime(6)");

                    b.Property<bool?>("Takeover")
                        .HasColumnType("tinyint unsigned");

                    b.Property<int?>("Timeforacknowledge")
                        .HasColumnType("int");

                    b.Property<string>("UserMail")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<bool?>("Waitaggregatorenable")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("Waitforcommander")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("WaitonLock")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("Globalconfigid");

                    b.ToTable("SHLDEVICE");

                    b.HasData(
                        new
                        {
                            Id = 8624,
                            Ackticknumber = 0,
                            Aggregationfailed = 600,
                            Aonfail = "",
                            AddressAlarm80setting = "",
                            AddressAlarmercsetting = "",
                            AddressCaller80setting = "",
                            AddressCallercomincview = "",
                            AddressCallerercsetting = "",
                            Comererrorid = "",
                            Errorcode = 0,
                            Errorservicerequest = 0,
                            Evsedevicename = "000-TRAFFIC.LIG_HN",
                            Globalconfigid = 8622,
                            Gruppenparam = "",
                            Jobtimeout = 5,
                            Partheight = 0,
                            Partnr = "",
                            OpcLink = "localhost",
                            OpcOffset = "000.",
                            Aggregatorwaitinterval = 60,
                            Buserrorstateaggregator = false,
                            Buserrorstatecomer = false,
                            Cancelcomer = 0,
                            Cascadeerrorstate = false,
                            CswsBuserrorstate = false,
                            CswsMachineerrorstate = false,
                            EmergencyEindeposit = false,
                            Errortoothercsws = false,
                            Ismlgu = false,
                            Isredundancyds = false,
                            MailJobStatusSent = false,
                            Mailsenderrorstate = false,
                            Mailtext = "",
                            NoTurn = false,
                            OpcredundancyicIsBack = false,
                            OpcredundancyicIsOpenaddr = false,
                            OpcsourcebackError = false,
                            OpenColltgu = false,
                            Params = false,
                            PartAsynch = false,
                            Protokoll = false,
                            Rstate = false,
                            Screenconfirmmlgu = 600,
                            SendMailOnAggregatorErrorstate = false,
                            SendMailOnBuserErrorstate = false,
                            SendMailOnMachineErrorstate = false,
                            SerialportAvailable1 = 10,
                            SideSelection = false,
                            Status = false,
                            SwitchDisposeOn = false,
                            Takeover = false,
                            Timeforacknowledge = 600,
                            UserMail = "",
                            Waitaggregatorenable = false,
                            Waitforcommander = false,
                            WaitonLock = false
                        },
                        new
                        {
                            Id = 8625,
                            Ackticknumber = 0,
                            Aggregationfailed = 600,
                            Aonfail = "",
                            AddressAlarm80setting = "",
                            AddressAlarmercsetting = "",
                            AddressCaller80setting = "",
                            AddressCallercomincview = "",
                            AddressCallerercsetting = "",
                            Comererrorid = "",
                            Errorcode = 0,
                            Errorservicerequest = 0,
                            Evsedevicename = "101-XBPLTRENTENKOL.RE_FSW",
                            Globalconfigid = 8622,
                            Gruppenparam = "",
                            Jobtimeout = 5,
                            Partheight = 0,
                            Partnr = "",
                            OpcLink = "localhost",
                            OpcOffset = "101.",
                            Aggregatorwaitinterval = 60,
                            Buserrorstateaggregator = false,
                            Buserrorstatecomer = false,
                            Cancelcomer = 0,
                            Cascadeerrorstate = false,
                            CswsBuserrorstate = false,
                            CswsMachineerrorstate = false,
                            EmergencyEindeposit = false,
                            Errortoothercsws = false,
                            Ismlgu = false,
                            Isredundancyds = false,
                            MailJobStatusSent = false,
                            Mailsenderrorstate = false,
                            Mailtext = "",
                            NoTurn = false,
                            OpcredundancyicIsBack = false,
                            OpcredundancyicIsOpenaddr = false,
                            OpcsourcebackError = false,
                            OpenColltgu = false,
                            Params = false,
                            PartAsynch = false,
                            Protokoll = false,
                            Rstate = false,
                            Screenconfirmmlgu = 600,
                            SendMailOnAggregatorErrorstate = false,
                            SendMailOnBuserErrorstate = false,
                            SendMailOnMachineErrorstate = false,
                            SerialportAvailable1 = 10,
                            SideSelection = false,
                            Status = false,
                            SwitchDisposeOn = false,
                            Takeover = false,
                            Timeforacknowledge = 600,
                            UserMail = "",
                            Waitaggregatorenable = false,
                            Waitforcommander = false,
                            WaitonLock = false
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlGlobalConfig", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("Comerhost")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Comerport")
                        .HasColumnType("int");

                    b.Property<string>("Datennamen")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<bool?>("IpChanged")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Opclink")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("OpclinkAlive")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("OpclinkHost1")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("OpclinkHost2")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("OpclinkbackIsEnabled")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("OpclinkbackIsUsed")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("RedundancyEnabled")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("RedundancyHost")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int?>("Reporttimeingrp")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Comerport")
                        .HasDatabaseName("comerport");

                    b.ToTable("SHLGLOBALCONFIG");

                    b.HasData(
                        new
                        {
                            Id = 8622,
                            Comerhost = "localhost",
                            Comerport = 8004,
                            Datennamen = "SHLDEVICES.VIS",
                            IpChanged = false,
                            Opclink = "localhost",
                            OpclinkAlive = "",
                            OpclinkHost1 = "127.0.0.1",
                            OpclinkHost2 = "127.0.0.1",
                            OpclinkbackIsEnabled = false,
                            OpclinkbackIsUsed = false,
                            RedundancyEnabled = false,
                            RedundancyHost = "127.0.0.1"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMail", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("SHLMAIL_ID");

                    b.Property<int>("Devid")
                        .HasColumnType("int")
                        .HasColumnName("DEV_ID");

                    b.Property<string>("Mailtext")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("UserMail")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("SHLMAIL");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SimulationDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<int>("DeviceClass")
                        .HasColumnType("int");

                    b.Property<string>("Displayname")
                        .HasColumnType("longtext");

                    b.Property<string>("Opcdeviceconnection")
                        .IsRequired()
                        .HasMaxLength(181)
                        .HasColumnType("varchar(181)");

                    b.Property<string>("Shortname")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("Id");

                    b.ToTable("Simulationdevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SimulationType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Simulationdateid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Simulationdateid");

                    b.ToTable("SimulationType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SpeedMetrixSettings", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Decimalroundright")
                        .HasColumnType("int");

                    b.Property<bool?>("Isconverting")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<int>("Metricend")
                        .HasColumnType("int");

                    b.Property<int>("Metricstart")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("SpeedMetrixSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemDataChangeStatus", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("RequestingClient")
                        .HasColumnType("longtext");

                    b.Property<int>("SubSystem")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("SystemChangeStatus");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TblBackupStorageLocation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<string>("Location")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("TblBackupStorageLocation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TblCscDataEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Cscdataid")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Datetime")
                        .HasColumnType("datetime");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("Iseditable")
                        .HasColumnType("int");

                    b.Property<int>("Setcode")
                        .HasColumnType("int");

                    b.Property<string>("Userid")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("Datetime");

                    b.HasIndex("Cscdataid");

                    b.HasIndex("Userid");

                    b.ToTable("TblCSCDataEntry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramInterval", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("Interval")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("TelegramInterval");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Transmitter", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasColumnName("T_ID");

                    b.Property<int?>("Priority")
                        .HasColumnType("int")
                        .HasColumnName("PRIORITY");

                    b.Property<int?>("Transitionstateid")
                        .HasColumnType("int")
                        .HasColumnName("COMMITTEISYSTEMSTATE_ID");

                    b.HasKey("Id");

                    b.ToTable("TRANSMITTER");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UpdateReport", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<bool?>("AccessibleByCommunityManager")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool?>("AccessibleByTheInternet")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime?>("CreattimeOnHost")
                        .HasColumnType("datetime");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<bool?>("IsEnabled")
                        .IsRequired()
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<string>("OsArchitecture")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("OsBuildNumber")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("OsName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("Priority")
                        .HasColumnType("int");

                    b.Property<string>("SwitchExpression")
                        .HasColumnType("longtext");

                    b.Property<string>("Uri")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Version")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("InputDate");

                    b.HasIndex("InputUserId");

                    b.ToTable("UpdateReport");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<DateTime?>("InputDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("InputUserId")
                        .HasColumnType("int");

                    b.Property<int?>("Isadmin")
                        .HasColumnType("int");

                    b.Property<int?>("Issystemadmin")
                        .HasColumnType("int");

                    b.Property<int?>("Lastactivity")
                        .HasColumnType("int");

                    b.Property<int?>("Locked")
                        .HasColumnType("int");

                    b.Property<int?>("Lockedcounter")
                        .HasColumnType("int");

                    b.Property<DateTime?>("Logindate")
                        .HasColumnType("datetime");

                    b.Property<int?>("Loginnumber")
                        .HasColumnType("int");

                    b.Property<string>("Password")
                        .HasColumnType("longtext");

                    b.Property<string>("Passwordhash")
                        .HasColumnType("longtext");

                    b.Property<string>("Salt")
                        .HasColumnType("longtext");

                    b.Property<string>("Username")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("InputDate");

                    b.HasIndex("InputUserId");

                    b.ToTable("USER");
                });
        }
    }
}
