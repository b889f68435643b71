using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateIconTimeStamp : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.9");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessRole", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comentaries")
                        .HasMaxLength(177);

                    b.Property<int>("Idaccess");

                    b.Property<int>("Idrole");

                    b.HasKey("Id");

                    b.HasIndex("Idaccess");

                    b.ToTable("access_role");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Access", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Afunction")
                        .HasMaxLength(170);

                    b.Property<short>("Amenu");

                    b.Property<int>("Idapplication");

                    b.Property<int>("Parent");

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.Property<string>("Title")
                        .HasMaxLength(170);

                    b.HasKey("Id");

                    b.HasIndex("Idapplication");

                    b.ToTable("access");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActiveStateChangedLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ActiveState");

                    b.Property<short>("ControlOperationModeChanged");

                    b.Property<DateTime>("LogTimeStamp");

                    b.HasKey("Id");

                    b.ToTable("active_state_changed_log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Application", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<string>("Path")
                        .HasMaxLength(170);

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.ToTable("application");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AutoConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("DisableAccessCardScanning");

                    b.Property<short>("DisableEmployee");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.ToTable("auto_configuration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BETelegramToServiceUnit", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDateTime");

                    b.Property<int>("ObjectAddress");

                    b.Property<string>("ObjectServiceUnit")
                        .HasMaxLength(100);

                    b.Property<int>("ServiceUnitId");

                    b.HasKey("Id");

                    b.ToTable("be_telegram_to_serviceunit");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BusDevices", b =>
                {
                    b.Property<int>("BusDeviceId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Device")
                        .HasMaxLength(20);

                    b.Property<int>("Id");

                    b.Property<int>("IdDev");

                    b.Property<string>("Internalcode")
                        .HasMaxLength(20);

                    b.HasKey("BusDeviceId");

                    b.HasIndex("Id");

                    b.ToTable("bus_devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BusPin", b =>
                {
                    b.Property<int>("IdBusPin")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IotDevice");

                    b.Property<byte>("Pin");

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("IdBusPin");

                    b.HasAlternateKey("IotDevice", "Pin");

                    b.HasIndex("IotDevice", "Pin")
                        .IsUnique();

                    b.ToTable("bus_pin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DbstyleInfo", b =>
                {
                    b.Property<int>("N")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Value")
                        .HasMaxLength(128);

                    b.HasKey("N");

                    b.ToTable("dbStyleInfo");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("Address");

                    b.Property<string>("Description")
                        .HasMaxLength(128);

                    b.Property<string>("DescriptionDe")
                        .HasColumnName("Description_DE")
                        .HasMaxLength(128);

                    b.Property<string>("DescriptionEs")
                        .HasColumnName("Description_ES")
                        .HasMaxLength(128);

                    b.Property<string>("DescriptionFr")
                        .HasColumnName("Description_FR")
                        .HasMaxLength(128);

                    b.Property<string>("DescriptionIt")
                        .HasColumnName("Description_IT")
                        .HasMaxLength(128);

                    b.Property<string>("DescriptionNl")
                        .HasColumnName("Description_NL")
                        .HasMaxLength(128);

                    b.Property<double>("FunctionalityGroupDevice");

                    b.Property<int>("Idproject");

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.Property<string>("TypeName")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.HasIndex("Idproject");

                    b.ToTable("device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double?>("BacapletFactor");

                    b.Property<bool?>("CdmSupport");

                    b.Property<string>("Company")
                        .HasMaxLength(66);

                    b.Property<bool?>("ConformityBfr");

                    b.Property<string>("CreateFrom")
                        .HasMaxLength(16);

                    b.Property<DateTime?>("CreateOn");

                    b.Property<string>("CutPrgCode")
                        .HasMaxLength(8);

                    b.Property<string>("CutPrgPlatform")
                        .HasMaxLength(8);

                    b.Property<string>("CutPrgVersion")
                        .HasMaxLength(2);

                    b.Property<string>("DataTypeName")
                        .HasMaxLength(355);

                    b.Property<uint?>("DefaultSystemGroupAddress");

                    b.Property<string>("Description")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionDe")
                        .HasColumnName("Description_DE")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionEs")
                        .HasColumnName("Description_ES")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionFr")
                        .HasColumnName("Description_FR")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionIt")
                        .HasColumnName("Description_IT")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionNl")
                        .HasColumnName("Description_NL")
                        .HasMaxLength(355);

                    b.Property<decimal?>("DevCatInd");

                    b.Property<sbyte?>("DevCategory");

                    b.Property<string>("DisplayImag")
                        .HasMaxLength(755);

                    b.Property<ulong?>("DiversionEndGiraHakNumber");

                    b.Property<int?>("DmFileType");

                    b.Property<string>("DmFilenameGdamp")
                        .HasMaxLength(755);

                    b.Property<double?>("DmHardwareversion");

                    b.Property<string>("DmManufacturerserial")
                        .HasMaxLength(755);

                    b.Property<double?>("DmOriginHardwareversion");

                    b.Property<string>("DownloadPath")
                        .HasMaxLength(755);

                    b.Property<string>("DownloadPath2")
                        .HasMaxLength(755);

                    b.Property<short?>("Eis1")
                        .HasColumnName("EIS1");

                    b.Property<short?>("Eis5")
                        .HasColumnName("EIS5");

                    b.Property<string>("EnergyEfficiencyFile")
                        .HasMaxLength(755);

                    b.Property<int?>("FciGroup");

                    b.Property<string>("FieldtelegramSpecificationPath")
                        .HasMaxLength(755);

                    b.Property<string>("FileLoadAddressInfo")
                        .HasMaxLength(755);

                    b.Property<string>("FirmDesc")
                        .HasMaxLength(355);

                    b.Property<double?>("FirmRev");

                    b.Property<bool?>("GroupAddressFilterSupport");

                    b.Property<bool?>("Interbus");

                    b.Property<string>("InternalInfo");

                    b.Property<string>("Intgrtd");

                    b.Property<string>("Intgrtd4")
                        .HasMaxLength(755);

                    b.Property<double?>("Intgrtdfw");

                    b.Property<string>("Intgrtdn")
                        .HasMaxLength(755);

                    b.Property<int?>("IotDevType");

                    b.Property<int?>("IsPeriphery");

                    b.Property<string>("Macro")
                        .HasMaxLength(355);

                    b.Property<string>("MfgHardware")
                        .HasMaxLength(355);

                    b.Property<int?>("MfgHardwareId");

                    b.Property<string>("MfgSerie")
                        .HasMaxLength(355);

                    b.Property<int?>("MfgSerieId");

                    b.Property<int?>("MinorVersion");

                    b.Property<int?>("Minversion");

                    b.Property<string>("Model")
                        .HasMaxLength(355);

                    b.Property<int?>("ModifiableValues");

                    b.Property<long?>("MruApplication49");

                    b.Property<long?>("MruApplication7");

                    b.Property<long?>("MruApplication8");

                    b.Property<long?>("MruApplication9");

                    b.Property<double?>("MuDiB");

                    b.Property<double?>("MuDiUb");

                    b.Property<string>("N2Fw")
                        .HasMaxLength(12);

                    b.Property<string>("N2FwRev")
                        .HasMaxLength(12);

                    b.Property<string>("N2FwState")
                        .HasMaxLength(12);

                    b.Property<string>("N2FwVer")
                        .HasMaxLength(12);

                    b.Property<string>("N2HwRev")
                        .HasMaxLength(12);

                    b.Property<string>("N2HwState")
                        .HasMaxLength(12);

                    b.Property<string>("N2HwVer")
                        .HasMaxLength(12);

                    b.Property<string>("N2Name")
                        .HasMaxLength(12);

                    b.Property<string>("N2Type")
                        .HasMaxLength(8);

                    b.Property<string>("N2TypeRev")
                        .HasMaxLength(8);

                    b.Property<string>("N2TypeVer")
                        .HasMaxLength(8);

                    b.Property<string>("N2Unit")
                        .HasMaxLength(8);

                    b.Property<bool?>("N2ZigbeeFd");

                    b.Property<long?>("OriginHardware");

                    b.Property<string>("Pin")
                        .HasMaxLength(25);

                    b.Property<int?>("PinCode");

                    b.Property<uint?>("PinCodeAssignment");

                    b.Property<string>("PinList");

                    b.Property<string>("Pn")
                        .HasMaxLength(16);

                    b.Property<string>("PriorityCategory")
                        .HasMaxLength(10);

                    b.Property<string>("Project");

                    b.Property<int?>("ProjectRelevant");

                    b.Property<bool?>("ProxyGatewaySupport");

                    b.Property<int?>("PuschbuttonPin");

                    b.Property<int?>("RBacapletFactor");

                    b.Property<int?>("RGroupSupporthex");

                    b.Property<int?>("RMruMode");

                    b.Property<int?>("RSendGroup");

                    b.Property<string>("RevisedByKbNumber")
                        .HasMaxLength(255);

                    b.Property<string>("RolltorSuperClassCode")
                        .HasMaxLength(255);

                    b.Property<int?>("RolltorSuperClassVer");

                    b.Property<double?>("Sdv");

                    b.Property<string>("SendGroup");

                    b.Property<int?>("Series");

                    b.Property<int?>("SeriesCount");

                    b.Property<int?>("SofGroupSupport");

                    b.Property<int?>("Source");

                    b.Property<int?>("Support8level");

                    b.Property<short?>("SupportBin");

                    b.Property<bool?>("SupportChipGeneration");

                    b.Property<int?>("SupportGroupMode");

                    b.Property<bool?>("SupportKnxConfigurationMode");

                    b.Property<bool?>("SupportMru");

                    b.Property<string>("SupportMruLoadDescription")
                        .HasMaxLength(255);

                    b.Property<int?>("SupportPdDtFilter");

                    b.Property<int?>("SupportPin");

                    b.Property<bool?>("SupportRo32Bit");

                    b.Property<bool?>("SupportSoftwareProjektPins");

                    b.Property<bool?>("SupportSoftwarePushbuttonpin");

                    b.Property<string>("SupportedSoftwareProductIds");

                    b.Property<string>("Sw")
                        .HasMaxLength(25);

                    b.Property<int?>("SystemIndexNumber");

                    b.Property<string>("Type")
                        .HasMaxLength(355);

                    b.Property<int?>("WriteDelayMs");

                    b.HasKey("Id");

                    b.ToTable("device_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Active");

                    b.Property<short?>("BitNo");

                    b.Property<string>("Description")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionDe")
                        .HasColumnName("Description_DE")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionEs")
                        .HasColumnName("Description_ES")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionFr")
                        .HasColumnName("Description_FR")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionIt")
                        .HasColumnName("Description_IT")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionNl")
                        .HasColumnName("Description_NL")
                        .HasMaxLength(355);

                    b.Property<bool>("EnableLogEntry");

                    b.Property<int>("IddeviceType");

                    b.Property<short>("RetryNumber");

                    b.Property<ushort>("TelegramNo");

                    b.Property<string>("ValueName")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.HasIndex("IddeviceType");

                    b.ToTable("device_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IddeviceValue");

                    b.Property<string>("ValueName")
                        .HasMaxLength(155);

                    b.HasKey("Id");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueLastTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("GroupAddress");

                    b.Property<string>("HexValueText")
                        .HasMaxLength(255);

                    b.Property<int>("IddeviceValue");

                    b.Property<int>("IotDevice");

                    b.Property<double>("IotLoggerBecoming");

                    b.Property<int>("ProjectId");

                    b.Property<DateTime>("Timestamp");

                    b.Property<ushort>("TlgnrDest");

                    b.Property<ushort>("TlgnrSource");

                    b.Property<byte>("TlgnrType");

                    b.Property<double>("Value");

                    b.Property<string>("ValueName")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.HasIndex("IddeviceValue");

                    b.ToTable("device_value_last_telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DiagnosticTelegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<sbyte>("DmError");

                    b.Property<sbyte>("DmOperationMode");

                    b.Property<short>("ErrorCode");

                    b.Property<sbyte>("JobMode");

                    b.Property<string>("ObjectAddress")
                        .HasMaxLength(6);

                    b.Property<string>("ObjectName")
                        .HasMaxLength(255);

                    b.Property<string>("ObjectServiceUnit")
                        .HasMaxLength(255);

                    b.Property<string>("Timestamp")
                        .HasMaxLength(32);

                    b.HasKey("Id");

                    b.ToTable("diagnostic_telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DmfInfo", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Column");

                    b.Property<string>("DataType")
                        .HasMaxLength(255);

                    b.Property<string>("Description")
                        .HasMaxLength(255);

                    b.Property<uint>("Index");

                    b.Property<byte>("Length");

                    b.Property<byte>("Maxlen");

                    b.Property<string>("Name")
                        .HasMaxLength(255);

                    b.Property<byte>("Pagenr");

                    b.Property<uint?>("ParamOffset");

                    b.Property<uint>("ParamSize");

                    b.Property<byte>("Row");

                    b.HasKey("Id");

                    b.ToTable("dmf_info");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Employee", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessCardNumber");

                    b.Property<string>("Comentaries")
                        .HasMaxLength(177);

                    b.Property<uint>("EmployeeNumber");

                    b.Property<int>("Idrole");

                    b.Property<int>("Idutility");

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.HasIndex("Idrole");

                    b.HasIndex("Idutility");

                    b.ToTable("employee");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Events", b =>
                {
                    b.Property<int>("MkcEvent")
                        .ValueGeneratedOnAdd();

                    b.Property<byte?>("Acp");

                    b.Property<DateTime?>("DateTimeEnd");

                    b.Property<DateTime?>("DateTimeStart");

                    b.Property<byte?>("DayOfWeek");

                    b.Property<string>("Description");

                    b.Property<int?>("EventGroup");

                    b.Property<bool?>("HaveTimerLoop");

                    b.Property<int?>("IdBmk");

                    b.Property<byte?>("ReactionType");

                    b.Property<ushort?>("RelativeTimeEnd");

                    b.Property<ushort?>("RelativeTimeStart");

                    b.Property<byte?>("RelayNr");

                    b.Property<byte?>("TimerDay");

                    b.Property<byte?>("TimerField");

                    b.Property<byte?>("TimerHour");

                    b.Property<byte?>("TimerHourEnd");

                    b.Property<byte?>("TimerMinute");

                    b.Property<byte?>("TimerMinuteEnd");

                    b.Property<byte?>("TimerMonth");

                    b.Property<byte?>("TimerProgam");

                    b.Property<byte?>("TimerSecond");

                    b.Property<byte?>("TimerSecondEnd");

                    b.Property<byte?>("TimerWeek");

                    b.Property<string>("Title")
                        .HasMaxLength(1024);

                    b.Property<byte?>("Type");

                    b.Property<byte?>("VirtualInputNr");

                    b.HasKey("MkcEvent");

                    b.ToTable("Events");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Exceptions", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ExceptionText");

                    b.Property<string>("ExceptionType");

                    b.Property<string>("MethodName");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("Id");

                    b.ToTable("exceptions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Feld", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Color")
                        .HasMaxLength(177);

                    b.Property<string>("Comentaries")
                        .HasMaxLength(177);

                    b.Property<int>("Idsubzone");

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.HasIndex("Idsubzone");

                    b.ToTable("feld");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FieldtelegramFilterPin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte?>("Calm");

                    b.Property<byte?>("Calm2");

                    b.Property<byte?>("Fcn");

                    b.Property<byte?>("Fcn2");

                    b.Property<byte?>("Frm");

                    b.Property<byte?>("FrmEnh");

                    b.Property<byte?>("MruFlag");

                    b.Property<ushort?>("ParameterLength");

                    b.Property<byte?>("Prio");

                    b.Property<byte?>("RolltorReaction");

                    b.Property<byte?>("RrcMode");

                    b.Property<byte?>("Sbc");

                    b.Property<byte?>("SendClassSpecificMru");

                    b.Property<byte?>("TlgrmCategory");

                    b.Property<uint?>("TlgrmTyp");

                    b.Property<ushort?>("TlgrmTyp2");

                    b.Property<byte?>("VarLen");

                    b.HasKey("Id");

                    b.ToTable("fieldtelegram_filter_pin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionalityGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<int>("OriginalId");

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.ToTable("functionality_group");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GlobalVariable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsActive");

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<string>("Value")
                        .HasMaxLength(170);

                    b.HasKey("Id");

                    b.ToTable("global_variable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Group", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Idsubzone");

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.Property<bool?>("Visibility");

                    b.HasKey("Id");

                    b.HasIndex("Idsubzone");

                    b.ToTable("feldgruppe");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupAddress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comention");

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<int?>("OriginalAddress");

                    b.Property<short>("Status");

                    b.Property<int?>("SystemAddress");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.ToTable("group_address");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupAddressInnertype", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Bytelength")
                        .HasColumnName("byteLength")
                        .HasMaxLength(4);

                    b.Property<string>("Comention")
                        .HasMaxLength(255);

                    b.Property<bool?>("DptConvertFromMru");

                    b.Property<string>("Name")
                        .HasMaxLength(32);

                    b.Property<string>("ValueType")
                        .HasMaxLength(25)
                        .IsUnicode(false);

                    b.HasKey("Id");

                    b.ToTable("group_address_innertype");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupFeld", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Idfeldgruppe");

                    b.Property<int>("Idproject");

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.HasIndex("Idfeldgruppe");

                    b.ToTable("feld_feldgruppe");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupfieldDatapoint", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Active");

                    b.Property<string>("Description")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionDe")
                        .HasColumnName("Description_DE")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionEs")
                        .HasColumnName("Description_ES")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionFr")
                        .HasColumnName("Description_FR")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionIt")
                        .HasColumnName("Description_IT")
                        .HasMaxLength(355);

                    b.Property<string>("DescriptionNl")
                        .HasColumnName("Description_NL")
                        .HasMaxLength(355);

                    b.Property<int>("DeviceType");

                    b.Property<short>("EnableReadContent");

                    b.Property<int>("Idgroupaddress");

                    b.Property<int>("Idproject");

                    b.Property<int>("Idvalue");

                    b.Property<int?>("IotLoggerReturnLimit");

                    b.Property<short?>("IotLoggerSpecialRecording");

                    b.Property<double>("IotLoggerWriteBecoming");

                    b.Property<int>("RetryNumber");

                    b.Property<int?>("SpecialTelegramType");

                    b.Property<int>("WriteGroupaddress");

                    b.Property<int>("WriteType");

                    b.HasKey("Id");

                    b.ToTable("groupfield_datapoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HardwareSerie", b =>
                {
                    b.Property<string>("SeriesType")
                        .HasMaxLength(255);

                    b.Property<string>("DeviceType")
                        .HasMaxLength(255);

                    b.Property<string>("HardwareType")
                        .HasMaxLength(255);

                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .HasMaxLength(255);

                    b.Property<int?>("OriginalId");

                    b.HasKey("SeriesType");

                    b.ToTable("hardware_serie");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HelperConfiguration", b =>
                {
                    b.Property<string>("Name")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(255);

                    b.Property<string>("Value")
                        .HasMaxLength(255);

                    b.HasKey("Name");

                    b.ToTable("helper_configuration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int>("SubNumber");

                    b.Property<int>("Type");

                    b.HasKey("Id");

                    b.ToTable("internal_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IotDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double?>("Address");

                    b.Property<DateTime?>("CapletTimestamp");

                    b.Property<string>("DescriptionDe")
                        .HasColumnName("Description_DE")
                        .HasMaxLength(128);

                    b.Property<string>("DescriptionEs")
                        .HasColumnName("Description_ES")
                        .HasMaxLength(128);

                    b.Property<string>("DescriptionFr")
                        .HasColumnName("Description_FR")
                        .HasMaxLength(128);

                    b.Property<string>("DescriptionIt")
                        .HasColumnName("Description_IT")
                        .HasMaxLength(128);

                    b.Property<string>("DescriptionNl")
                        .HasColumnName("Description_NL")
                        .HasMaxLength(128);

                    b.Property<ushort?>("HardwareErrorBitfield");

                    b.Property<int>("IdDeviceType");

                    b.Property<int>("Idfld");

                    b.Property<string>("IndividualAddress")
                        .HasMaxLength(255);

                    b.Property<bool>("IotDeviceVisibility")
                        .HasColumnName("IotDevice_Visibility");

                    b.Property<byte?>("IotLoggerOperationMode");

                    b.Property<int>("Iotpin");

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.HasIndex("IdDeviceType");

                    b.HasIndex("Idfld");

                    b.ToTable("iot_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IotdeviceValueObject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Data")
                        .HasMaxLength(32);

                    b.Property<string>("DataType")
                        .HasMaxLength(32);

                    b.Property<int?>("DatapointType");

                    b.Property<string>("DescriptionDe")
                        .HasColumnName("Description_DE")
                        .HasMaxLength(255);

                    b.Property<string>("DescriptionEs")
                        .HasColumnName("Description_ES")
                        .HasMaxLength(255);

                    b.Property<string>("DescriptionFr")
                        .HasColumnName("Description_FR")
                        .HasMaxLength(255);

                    b.Property<string>("DescriptionIt")
                        .HasColumnName("Description_IT")
                        .HasMaxLength(255);

                    b.Property<string>("DescriptionNl")
                        .HasColumnName("Description_NL")
                        .HasMaxLength(255);

                    b.Property<double?>("HighLimit2");

                    b.Property<double?>("HighLimit3");

                    b.Property<int>("IddeviceValue");

                    b.Property<int>("IotDevice");

                    b.Property<int>("IotpinId");

                    b.Property<string>("Istring")
                        .HasMaxLength(255);

                    b.Property<double>("LastValue");

                    b.Property<string>("LastValuelastTel")
                        .HasMaxLength(255);

                    b.Property<double>("Lo")
                        .HasColumnName("LO");

                    b.Property<double?>("LockValue");

                    b.Property<double?>("LowLimit2");

                    b.Property<double?>("LowLimit3");

                    b.Property<double?>("MaxCount");

                    b.Property<double?>("MaxCountH");

                    b.Property<int>("MvnPayloadLength");

                    b.Property<int>("RetryNumber");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("Id");

                    b.ToTable("iotdevice_value_object");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IppinColNr", b =>
                {
                    b.Property<int>("IpPinColNrPk")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IpPin");

                    b.Property<int>("Nr");

                    b.HasKey("IpPinColNrPk");

                    b.HasAlternateKey("IpPin", "Nr");

                    b.HasIndex("IpPin", "Nr")
                        .IsUnique();

                    b.ToTable("ip_pin_col_nr");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IppinIotdeviceValueObject", b =>
                {
                    b.Property<int>("IppinIotdeviceValueObjectPk")
                        .ValueGeneratedOnAdd();

                    b.Property<long>("Dptid");

                    b.Property<int>("Ippin");

                    b.Property<int>("IotdeviceValueObject");

                    b.Property<bool>("SaveOnChangeTelegram");

                    b.HasKey("IppinIotdeviceValueObjectPk");

                    b.ToTable("ippin_iotdevice_value_object");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LoggerDataCheckValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<sbyte?>("LoggerConfigNameLine");

                    b.Property<ulong?>("LoggerDataCheckValue");

                    b.Property<short?>("TracesFlashFull");

                    b.HasKey("Id");

                    b.ToTable("logger_data_check_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogsDiagnostic", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Message")
                        .HasMaxLength(2147483647);

                    b.Property<int>("MkcEvent");

                    b.Property<DateTime>("Timestamp");

                    b.Property<byte>("Type");

                    b.HasKey("Id");

                    b.HasIndex("MkcEvent");

                    b.ToTable("logs_diagnostic");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LVLghtControlledLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("EventValueId");

                    b.Property<int>("FeldId");

                    b.Property<int>("GroupAddressId");

                    b.Property<bool>("IsLoggerReply");

                    b.Property<long?>("LVLghtDimmingLevel");

                    b.Property<uint?>("LVLghtMinimumBeQ");

                    b.Property<short?>("LVLghtShutDownProcedure");

                    b.Property<short?>("LVLghtSwitchState");

                    b.Property<bool?>("LVLghtUserModifie");

                    b.Property<DateTime>("LogsDateTime");

                    b.Property<DateTime>("LogTimeStamp");

                    b.Property<uint?>("LVLghtCurrentAutomaticOperationMode");

                    b.Property<short>("TypeLog");

                    b.HasKey("Id");

                    b.HasIndex("FeldId");

                    b.HasIndex("GroupAddressId");

                    b.ToTable("lv_lght_controlled_log");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Mru", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<ulong>("Address");

                    b.Property<string>("Data");

                    b.Property<ulong>("DataLength");

                    b.Property<short>("DataStatus");

                    b.Property<ulong>("Length");

                    b.Property<ulong>("Offset");

                    b.Property<ulong>("ReadLength");

                    b.Property<short>("ReadStatus");

                    b.Property<DateTime>("Timestamp");

                    b.Property<short>("TimestampRecieve");

                    b.HasKey("Id");

                    b.ToTable("mru");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MruMode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(355);

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.Property<int?>("OriginalId");

                    b.Property<long?>("RValue");

                    b.Property<long?>("Value");

                    b.HasKey("Id");

                    b.ToTable("mru_mode");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MruSegment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long?>("FileLoadAddress");

                    b.Property<int?>("FileNumber")
                        .HasColumnName("File_Number");

                    b.Property<int?>("SegmentNumber");

                    b.Property<int?>("StartAddress");

                    b.HasKey("Id");

                    b.ToTable("mru_segment");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Mruparameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AdditionalData")
                        .HasColumnName("additionalData")
                        .HasMaxLength(255);

                    b.Property<short?>("AdditionalLength")
                        .HasColumnName("additionalLength");

                    b.Property<string>("DataType")
                        .HasColumnName("dataType")
                        .HasMaxLength(255);

                    b.Property<string>("Description")
                        .HasMaxLength(5000);

                    b.Property<int>("IndexNumber");

                    b.Property<string>("LoadDescription")
                        .HasMaxLength(5000);

                    b.Property<long?>("MruLength");

                    b.Property<long?>("MruOffset");

                    b.Property<int>("MruOriginalLength");

                    b.Property<string>("Name")
                        .HasMaxLength(255);

                    b.Property<bool?>("ParameterListShow");

                    b.Property<bool?>("ParameterRO");

                    b.Property<int>("ParameterSegment");

                    b.HasKey("Id");

                    b.ToTable("mruparameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MruparameterTestPin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short?>("ParameterLength");

                    b.Property<string>("ParameterValue");

                    b.Property<int?>("TestPinOriginalId");

                    b.Property<string>("Value")
                        .HasMaxLength(128);

                    b.Property<DateTime>("WriteTimestamp");

                    b.HasKey("Id");

                    b.ToTable("mruparameter_test_pin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetworkBusDevice", b =>
                {
                    b.Property<int>("NdParameterAddr");

                    b.HasKey("NdParameterAddr");

                    b.ToTable("network_bus_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetworkInfo", b =>
                {
                    b.Property<int>("NwParameterAddr");

                    b.HasKey("NwParameterAddr");

                    b.ToTable("network_info");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OpCancelOrder", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long>("GroupAddress");

                    b.Property<DateTime>("TimeStamp");

                    b.Property<string>("WorkOrderNumber")
                        .HasMaxLength(80);

                    b.HasKey("Id");

                    b.ToTable("op_cancel_order");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OpController", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long>("GroupAddress");

                    b.Property<DateTime>("TimeStamp");

                    b.Property<short>("Type");

                    b.Property<uint>("WorkOrderNumber");

                    b.HasKey("Id");

                    b.ToTable("op_controller");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OpDiagnostic", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long>("GroupAddress");

                    b.Property<string>("PhysAdd")
                        .HasMaxLength(25);

                    b.Property<DateTime>("TimeStamp");

                    b.Property<short>("Type");

                    b.HasKey("Id");

                    b.ToTable("op_diagnostic");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OpUpLowLimit", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long>("GroupAddress");

                    b.Property<short>("LimitMode");

                    b.Property<long?>("LimitUpLow");

                    b.Property<ushort>("LimitVersion");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("Id");

                    b.ToTable("op_up_low_limit");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProgramBytecode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Bytecode")
                        .HasMaxLength(2147483647);

                    b.Property<string>("ProgramIncludeInformation")
                        .HasMaxLength(2147483647);

                    b.Property<string>("ProgramRaw")
                        .HasMaxLength(2147483647);

                    b.Property<int>("Progrc");

                    b.Property<int>("ReservedLength");

                    b.Property<long>("Startaddress");

                    b.HasKey("Id");

                    b.ToTable("program_bytecode");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CurrentlyLoadedIdBackup");

                    b.Property<string>("DatabaseVersion")
                        .HasMaxLength(255);

                    b.Property<string>("Firmware")
                        .HasMaxLength(255);

                    b.Property<DateTime>("InstallationDate");

                    b.Property<int?>("IotDevice");

                    b.Property<DateTime>("LastConversionDate");

                    b.Property<DateTime>("LastDownloadDate");

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<int?>("OriginalId");

                    b.Property<int?>("PanelserialNumber");

                    b.Property<DateTime>("PlcconfigClearTime");

                    b.Property<string>("PlcconfigFlashedFwversion")
                        .HasMaxLength(255);

                    b.Property<DateTime?>("PlcconfigFlashedTimestamp");

                    b.Property<short>("PlcconfigGlobalNumberDay");

                    b.Property<byte>("PlcconfigGlobalNumberMonth");

                    b.Property<byte>("PlcconfigGlobalNumberWeek");

                    b.Property<byte?>("PlcconfigHoursBatteryLog");

                    b.Property<byte?>("PlcconfigHoursPlantLog");

                    b.Property<string>("PlcconfigLastDatabaseVersion")
                        .HasMaxLength(255);

                    b.Property<int?>("PlcconfigLastEventDay");

                    b.Property<byte?>("PlcconfigLastEventHour");

                    b.Property<byte?>("PlcconfigLastEventMinute");

                    b.Property<byte?>("PlcconfigLastEventMonth");

                    b.Property<byte?>("PlcconfigLastEventSecond");

                    b.Property<int?>("PlcconfigLastEventYear");

                    b.Property<uint?>("PlcconfigLastFlashedProjectId");

                    b.Property<byte?>("PlcconfigLastOrderNumber");

                    b.Property<uint?>("PlcconfigLastProjectId");

                    b.Property<uint?>("PlcconfigLastScriptId");

                    b.Property<byte?>("PlcconfigLastScriptOrdernumber");

                    b.Property<byte>("PlcconfigNeedledtodownload");

                    b.Property<int?>("PlcconfigPlcviewerSerialnumber");

                    b.Property<uint?>("PlcconfigPlcviewerVersion");

                    b.Property<string>("PlcconfigYouviDesignerCreateProject")
                        .HasMaxLength(255);

                    b.Property<string>("ScriptDatabaseVersion")
                        .HasMaxLength(255);

                    b.Property<string>("ScriptDesignerCreateProject")
                        .HasMaxLength(255);

                    b.Property<string>("Series")
                        .HasMaxLength(255);

                    b.Property<int?>("SystemParameterGeographicAltitude");

                    b.Property<int?>("SystemParameterGeographicLat");

                    b.Property<int?>("SystemParameterGeographicLng");

                    b.Property<int>("Type");

                    b.HasKey("Id");

                    b.ToTable("project");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProjectsComunication", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ComunicationMode");

                    b.HasKey("Id");

                    b.ToTable("ProjectsComunication");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PropertiesFormat", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("HaveUnit");

                    b.Property<int>("OriginalId");

                    b.Property<int>("PropertiesFormatSetId");

                    b.Property<string>("Value")
                        .HasMaxLength(255);

                    b.HasKey("Id");

                    b.HasIndex("PropertiesFormatSetId");

                    b.ToTable("properties_format");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PropertiesFormatSet", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<uint>("DeviceGa16BitAddress");

                    b.Property<string>("Description")
                        .HasMaxLength(255);

                    b.Property<string>("Dpt")
                        .IsRequired()
                        .HasMaxLength(255);

                    b.Property<int>("OriginalId");

                    b.Property<short>("PropertiesFormatdValue");

                    b.Property<int>("Type");

                    b.HasKey("Id");

                    b.ToTable("properties_format_set");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelayTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Bme")
                        .HasColumnName("BME")
                        .HasMaxLength(255);

                    b.Property<uint>("Id1")
                        .HasColumnName("ID");

                    b.Property<int?>("IdDev");

                    b.Property<string>("Iotpin")
                        .HasMaxLength(255);

                    b.Property<bool>("LastValue");

                    b.Property<uint>("Relais");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("Id");

                    b.HasIndex("IdDev");

                    b.ToTable("relay_table");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comentaries")
                        .HasMaxLength(177);

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<int>("OriginalId");

                    b.Property<string>("RoleAccessType")
                        .HasColumnName("Role_AccessType")
                        .HasMaxLength(355);

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.ToTable("role");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Row", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Idfeld");

                    b.Property<int>("Idproject");

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.HasIndex("Idfeld");

                    b.ToTable("row");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlBmkGlobal", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IdIotDevice");

                    b.Property<ushort>("ObjectAddress");

                    b.Property<DateTime>("Timestamp");

                    b.Property<ushort>("TlgnrSource");

                    b.HasKey("Id");

                    b.ToTable("shl_bmk_global");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlBmkRound", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IdIotDevice");

                    b.Property<ushort>("KnxRType");

                    b.Property<ushort>("ObjectAddress");

                    b.Property<DateTime>("Timestamp");

                    b.Property<ushort>("TlgnrSource");

                    b.HasKey("Id");

                    b.ToTable("shl_bmk_round");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("Address");

                    b.Property<sbyte>("DmFirmwareRevision");

                    b.Property<sbyte>("DmFirmwareVersion");

                    b.Property<sbyte>("DmHardwareState");

                    b.Property<sbyte>("DmHardwareVersion");

                    b.Property<sbyte>("DmManufacturerhighbyte");

                    b.Property<sbyte>("DmManufacturerlowbyte");

                    b.Property<sbyte>("DmNodeTypeGroup");

                    b.Property<uint>("DmNodeTypeNumber");

                    b.Property<sbyte>("DmNodeTypeUnit");

                    b.Property<sbyte>("DmSpecialFunction");

                    b.Property<string>("HexAddress")
                        .HasMaxLength(255);

                    b.Property<int?>("IddeviceType");

                    b.Property<bool>("IsSystem");

                    b.HasKey("Id");

                    b.ToTable("shl_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short?>("Bitnumber");

                    b.Property<int>("Datatype");

                    b.Property<double>("Deviceaddress");

                    b.Property<int>("DpIndex");

                    b.Property<string>("DpName")
                        .HasMaxLength(355);

                    b.Property<int?>("IdadditionalInfo")
                        .HasColumnName("IDAdditionalInfo");

                    b.Property<int?>("IddeviceType");

                    b.Property<short>("Read");

                    b.Property<short>("Readoncenable");

                    b.Property<short>("SetPriorities");

                    b.Property<short>("Translate");

                    b.Property<short>("Write");

                    b.Property<short>("Writeoncenable");

                    b.HasKey("Id");

                    b.HasIndex("IdadditionalInfo");

                    b.HasIndex("IddeviceType");

                    b.ToTable("shl_device_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWriteDevicevalue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("Deviceaddress");

                    b.Property<int>("Devicevalueindex");

                    b.Property<sbyte>("IpSwitch");

                    b.Property<int>("Propertyid");

                    b.Property<string>("Writevalue")
                        .HasMaxLength(355);

                    b.HasKey("Id");

                    b.ToTable("shl_write_devicevalue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SubZone", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Idzone");

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.HasIndex("Idzone");

                    b.ToTable("sub_zone");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemFile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("FileContent")
                        .HasMaxLength(2147483647);

                    b.Property<string>("FileName");

                    b.Property<DateTime>("Timestamp");

                    b.HasKey("Id");

                    b.ToTable("system_file");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(355);

                    b.Property<int?>("Displayed");

                    b.Property<string>("Value")
                        .HasMaxLength(255);

                    b.HasKey("Id");

                    b.ToTable("system_parameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long>("DestTelegrammNo");

                    b.Property<string>("DstAddr")
                        .HasMaxLength(20);

                    b.Property<double?>("Dptid");

                    b.Property<string>("DstRegion")
                        .HasMaxLength(13);

                    b.Property<string>("HexValue")
                        .HasMaxLength(255);

                    b.Property<int>("IdgroupAddress");

                    b.Property<int>("IdiotDevice");

                    b.Property<DateTime>("Timestamp");

                    b.Property<double?>("Value");

                    b.Property<long>("WriteType");

                    b.HasKey("Id");

                    b.ToTable("telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemperatureControllerValueContainer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("TcvcOutputValue");

                    b.Property<DateTime>("TcvcTimeStamp");

                    b.Property<double>("TcvcVor");

                    b.HasKey("Id");

                    b.ToTable("temperature_controller_value_container");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemperatureSensor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Timestamp");

                    b.Property<double>("Val1");

                    b.Property<double>("Val2");

                    b.Property<double>("Val3");

                    b.Property<double>("Val4");

                    b.Property<double>("Vor");

                    b.HasKey("Id");

                    b.ToTable("temperature_sensor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TimerConfiguration", b =>
                {
                    b.Property<byte>("Event")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Day");

                    b.Property<byte>("Field");

                    b.Property<byte>("Hour");

                    b.Property<byte>("HourEnd");

                    b.Property<byte>("Minute");

                    b.Property<byte>("MinuteEnd");

                    b.Property<byte>("Month");

                    b.Property<byte>("Second");

                    b.Property<byte>("SecondEnd");

                    b.Property<byte>("Week");

                    b.Property<byte>("Weekday");

                    b.Property<byte>("Year");

                    b.HasKey("Event");

                    b.ToTable("timer_configuration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TimerEvent", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("HaveTimerLoop");

                    b.Property<int>("IdTimerEvent");

                    b.Property<byte?>("TimerDay");

                    b.Property<byte?>("TimerField");

                    b.Property<byte?>("TimerHour");

                    b.Property<byte?>("TimerHourEnd");

                    b.Property<byte?>("TimerMinute");

                    b.Property<byte?>("TimerMinuteEnd");

                    b.Property<byte?>("TimerMonth");

                    b.Property<byte?>("TimerProgam");

                    b.Property<byte?>("TimerSecond");

                    b.Property<byte?>("TimerSecondEnd");

                    b.Property<byte?>("TimerWeek");

                    b.HasKey("Id");

                    b.ToTable("timer_event");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Updating", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Idproject");

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.ToTable("updating");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Utility", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comentaries")
                        .HasMaxLength(177);

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.ToTable("utility");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Value", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsBit");

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<int>("OriginalId");

                    b.Property<int>("RowId");

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.HasIndex("RowId");

                    b.ToTable("value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VisuProject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CurrentlyLoadedIdBackup");

                    b.Property<string>("DatabaseVersion")
                        .HasMaxLength(255);

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<int>("OriginalId");

                    b.Property<DateTime>("ScriptProgrammInstallationDate");

                    b.Property<bool>("ScriptProgrammIsCompiling");

                    b.Property<DateTime>("ScriptProgrammLastCompilationDatetime");

                    b.Property<bool>("ScriptProgrammPlantNotOccupied");

                    b.Property<int>("Type");

                    b.HasKey("Id");

                    b.ToTable("visu_project");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkOrder", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DispatchDatetime");

                    b.Property<DateTime>("EndDatetime");

                    b.Property<short?>("FinalParam");

                    b.Property<int?>("HorariumId");

                    b.Property<short>("InitialParam");

                    b.Property<int?>("IotDevice");

                    b.Property<int>("MaxInterval");

                    b.Property<int>("MinDuration");

                    b.Property<int>("MinInterval");

                    b.Property<long>("ObjectAddress");

                    b.Property<string>("ObjectServiceUnit")
                        .HasMaxLength(100);

                    b.Property<int>("RemainingIntervalTime");

                    b.Property<bool>("SingleShot");

                    b.Property<DateTime>("StartDatetime");

                    b.Property<short>("Step");

                    b.Property<int>("WoaAPassable");

                    b.Property<short>("WoaBRepeator");

                    b.Property<short>("WoaDStepper");

                    b.Property<short>("WoaEPrefix");

                    b.Property<short>("WoaFFirst");

                    b.Property<string>("WoaGPName")
                        .HasColumnName("WoaGPName")
                        .HasMaxLength(32);

                    b.Property<short>("WoaHVectorD");

                    b.Property<short>("WoaIEFlag");

                    b.Property<short>("WoaJRepeatorD");

                    b.Property<short>("WoaKVectorE");

                    b.Property<short>("WoaLEnd");

                    b.Property<byte>("WorkOrderAccomplished");

                    b.Property<int>("WorkOrderNumber");

                    b.Property<short>("WorkOrderSelect");

                    b.HasKey("Id");

                    b.ToTable("work_order");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Zone", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .HasMaxLength(170);

                    b.Property<short>("Status");

                    b.Property<DateTime>("TimeStamp");

                    b.HasKey("Id");

                    b.ToTable("zone");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessRole", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Access", "IdaccessNavigation")
                        .WithMany("AccessRole")
                        .HasForeignKey("Idaccess")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_access_role_access");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Access", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Application", "IdapplicationNavigation")
                        .WithMany("Access")
                        .HasForeignKey("Idapplication")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_access_application");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BusDevices", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "IdNavigation")
                        .WithMany("BusDevices")
                        .HasForeignKey("Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_Bus_Devices_Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Project", "IdprojectNavigation")
                        .WithMany("Device")
                        .HasForeignKey("Idproject")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_device_project");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "IddeviceTypeNavigation")
                        .WithMany("DeviceValue")
                        .HasForeignKey("IddeviceType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_device_value_device_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueLastTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "IddeviceValueNavigation")
                        .WithMany("DeviceValueLastTelegram")
                        .HasForeignKey("IddeviceValue")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_device_value_last_telegram_device_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Employee", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Role", "IdroleNavigation")
                        .WithMany("Employee")
                        .HasForeignKey("Idrole")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_emploee_role");

                    b.HasOne("YOUVI.Database.DAL.Models.Utility", "IdutilityNavigation")
                        .WithMany("Employee")
                        .HasForeignKey("Idutility")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_emploee_utility");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Feld", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SubZone", "IdsubzoneNavigation")
                        .WithMany("Feld")
                        .HasForeignKey("Idsubzone")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_feld_subzone");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Group", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SubZone", "IdsubzoneNavigation")
                        .WithMany("Group")
                        .HasForeignKey("Idsubzone")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_feldgruppe_subzone");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupFeld", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Group", "IdfeldgruppeNavigation")
                        .WithMany("GroupFeld")
                        .HasForeignKey("Idfeldgruppe")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_feld_feldgruppe_feldgruppe");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IotDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "IdDeviceTypeNavigation")
                        .WithMany("IotDevice")
                        .HasForeignKey("IdDeviceType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_iot_device_device_type");

                    b.HasOne("YOUVI.Database.DAL.Models.Feld", "IdfldNavigation")
                        .WithMany("IotDevice")
                        .HasForeignKey("Idfld")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_iot_device_feld");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LVLghtControlledLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Feld", "FeldIdNavigation")
                        .WithMany("LVlghtControlledLog")
                        .HasForeignKey("FeldId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_LV_Lght_Controlled_log_feldgruppe");

                    b.HasOne("YOUVI.Database.DAL.Models.GroupAddress", "GroupAddress")
                        .WithMany("LVlghtControlledLog")
                        .HasForeignKey("GroupAddressId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_LV_Lght_Controlled_log_group_address");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Row", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Feld", "IdfeldNavigation")
                        .WithMany("Row")
                        .HasForeignKey("Idfeld")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_row_feld");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceType", "IddeviceTypeNavigation")
                        .WithMany("ShlDeviceValue")
                        .HasForeignKey("IddeviceType")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_shl_device_value_device_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SubZone", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Zone", "IdzoneNavigation")
                        .WithMany("SubZone")
                        .HasForeignKey("Idzone")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_sub_zone_zone");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Value", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Row", "IdDeviceTypeNavigation")
                        .WithMany("Value")
                        .HasForeignKey("RowId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_value_row");
                });
#pragma warning restore 612, 618
        }
    }
}
