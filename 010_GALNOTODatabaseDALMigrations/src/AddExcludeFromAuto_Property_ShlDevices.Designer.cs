using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240731150524_AddExcludeFromAuto_Property_ShlDevices")]
    partial class AddExcludeFromAuto_Property_ShlDevices
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActivationType", b =>
                {
                    b.Property<int>("ActivationTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ActivationTypeAlternativeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ActivationTypeDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ActivationTypeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ActivationTypeId");

                    b.ToTable("activationtype", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmGroup", b =>
                {
                    b.Property<int>("AlarmGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AlarmGroupAlternativeName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("AlarmGroupDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("AlarmGroupName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("AlarmGroupId");

                    b.HasIndex("AlarmGroupName")
                        .IsUnique();

                    b.ToTable("alarmgroup", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmSeverity", b =>
                {
                    b.Property<int>("AlarmSeverityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AlarmSeverityAlternativeName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("AlarmSeverityDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("AlarmSeverityName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("AlarmSeverityId");

                    b.HasIndex("AlarmSeverityName")
                        .IsUnique();

                    b.ToTable("alarmseverity", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationLicense", b =>
                {
                    b.Property<int>("ApplicationLicenseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<byte[]>("ApplicationLicenseFile")
                        .HasColumnType("BLOB");

                    b.Property<string>("ApplicationLicenseName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime?>("ApplicationLicenseTicketCreationTimestamp")
                        .HasMaxLength(45)
                        .HasColumnType("datetime");

                    b.Property<string>("ApplicationLicenseTicketUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<float>("DeviceLicensesTotal")
                        .HasColumnType("float");

                    b.Property<sbyte>("IsActive")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("IsExportable")
                        .HasColumnType("tinyint");

                    b.HasKey("ApplicationLicenseId");

                    b.HasIndex("ApplicationLicenseTicketUuid")
                        .IsUnique();

                    b.ToTable("applicationlicense", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationLicense2ShlDevice", b =>
                {
                    b.Property<int>("ApplicationLicenseId")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.HasKey("ApplicationLicenseId", "ShlDeviceId");

                    b.HasIndex("ApplicationLicenseId");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("applicationlicense2shldevice", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationState", b =>
                {
                    b.Property<int>("ApplicationStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ApplicationStateAlternativeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ApplicationStateDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ApplicationStateName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<bool?>("IsAlarmRelevant")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("fvAlarmStateGroupId")
                        .HasColumnType("int");

                    b.HasKey("ApplicationStateId");

                    b.ToTable("applicationstate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationState2ApplicationState", b =>
                {
                    b.Property<int>("ApplicationStateId")
                        .HasColumnType("int");

                    b.Property<int>("ApplicationStateIdPrevious")
                        .HasColumnType("int");

                    b.HasKey("ApplicationStateId", "ApplicationStateIdPrevious");

                    b.HasIndex("ApplicationStateId");

                    b.HasIndex("ApplicationStateIdPrevious");

                    b.ToTable("applicationstate2applicationstate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.City", b =>
                {
                    b.Property<int>("CityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("CityName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("CityId");

                    b.HasIndex("CityName")
                        .IsUnique();

                    b.ToTable("city", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Country", b =>
                {
                    b.Property<int>("CountryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("CountryIsoCode")
                        .HasColumnType("int");

                    b.Property<string>("CountryLongName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("CountryName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("CountryShortName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<float>("CurrentVAT")
                        .HasColumnType("float");

                    b.HasKey("CountryId");

                    b.HasIndex("CountryIsoCode")
                        .IsUnique();

                    b.HasIndex("CountryName")
                        .IsUnique();

                    b.HasIndex("CountryShortName")
                        .IsUnique();

                    b.ToTable("country", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CountryVATEntry", b =>
                {
                    b.Property<int>("CountryId")
                        .HasColumnType("int");

                    b.Property<DateTime>("ValidFrom")
                        .HasColumnType("datetime(6)");

                    b.Property<float>("VAT")
                        .HasColumnType("float");

                    b.HasKey("CountryId", "ValidFrom");

                    b.HasIndex("CountryId");

                    b.ToTable("countryvat", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Person", b =>
                {
                    b.Property<int>("PersonId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("PersonFirstName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PersonLastName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PersonLongName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("PersonMail")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("PersonId");

                    b.ToTable("person", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SOffice", b =>
                {
                    b.Property<int>("SOfficeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("FKPerson")
                        .HasColumnType("int");

                    b.Property<int>("MBusID")
                        .HasColumnType("int");

                    b.Property<string>("SOfficeAddOn")
                        .HasMaxLength(127)
                        .HasColumnType("varchar(127)");

                    b.Property<string>("SOfficeAlternativeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SOfficeAlternativeNameShort")
                        .HasMaxLength(127)
                        .HasColumnType("varchar(127)");

                    b.Property<string>("SOfficeDepartment")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SOfficeExtraText")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<sbyte>("SOfficeIsBilling")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("SOfficeIsDefault")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("SOfficeIsDeleted")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("SOfficeIsMarkedForDeletion")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("SOfficeIsOperatingCenter")
                        .HasColumnType("tinyint");

                    b.Property<string>("SOfficeMail")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SOfficeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SOfficePhone")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("SOfficeID");

                    b.HasIndex("FKPerson");

                    b.ToTable("soffice", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CleanupHelper", b =>
                {
                    b.ToTable("cleanuphelpers", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataModelHistory", b =>
                {
                    b.Property<int>("DataModelHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("DataModelHistoryCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DataModelHistoryDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DataModelHistoryName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DataModelHistoryUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("DataModelId")
                        .HasColumnType("int");

                    b.Property<string>("DataModelName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("DataModelHistoryId");

                    b.HasIndex("DataModelHistoryUuid")
                        .IsUnique();

                    b.ToTable("datamodelhistory", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataModelHistory2Ontology", b =>
                {
                    b.Property<int>("DataModelHistoryId")
                        .HasColumnType("int");

                    b.Property<int>("OntologyId")
                        .HasColumnType("int");

                    b.HasKey("DataModelHistoryId", "OntologyId");

                    b.HasIndex("DataModelHistoryId", "OntologyId")
                        .IsUnique();

                    b.HasIndex("OntologyId");

                    b.ToTable("datamodelhistory2ontology", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Footprint", b =>
                {
                    b.Property<int>("FootprintId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("FootprintCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<float>("FootprintLatitude")
                        .HasColumnType("float");

                    b.Property<float>("FootprintLongitude")
                        .HasColumnType("float");

                    b.Property<string>("FootprintPing")
                        .IsRequired()
                        .HasMaxLength(3000)
                        .HasColumnType("varchar(3000)");

                    b.Property<string>("FootprintPingRaw")
                        .IsRequired()
                        .HasMaxLength(3000)
                        .HasColumnType("varchar(3000)");

                    b.Property<string>("FootprintUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("FootprintId");

                    b.HasIndex("FootprintUuid")
                        .IsUnique();

                    b.ToTable("footprint", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FootprintDescription", b =>
                {
                    b.Property<int>("FootprintDescriptionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("FootprintDescriptionAlternativeName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("FootprintDescriptionInternalOrder")
                        .HasColumnType("int");

                    b.Property<sbyte>("FootprintDescriptionIsMandatory")
                        .HasColumnType("tinyint");

                    b.Property<int>("IsDisplayColumnForAdmin")
                        .HasColumnType("int");

                    b.Property<int>("IsDisplayColumnForUser")
                        .HasColumnType("int");

                    b.Property<sbyte>("IsExceptionInChart")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("IsVisibleInFootprintOverview")
                        .HasColumnType("tinyint");

                    b.Property<string>("UnitDescription")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("UnitName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int?>("ValueDataType")
                        .IsRequired()
                        .HasColumnType("int");

                    b.HasKey("FootprintDescriptionId");

                    b.HasIndex("UnitDescription")
                        .IsUnique();

                    b.HasIndex("UnitName")
                        .IsUnique();

                    b.HasIndex("ValueDataType")
                        .IsUnique();

                    b.ToTable("footprintdescription", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FootprintValueType", b =>
                {
                    b.Property<int>("FootprintValueDataTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("FootprintValueDataTypeAlternativeName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("FootprintValueDataTypeId");

                    b.HasIndex("FootprintValueDataTypeAlternativeName")
                        .IsUnique();

                    b.ToTable("footprintvaluetype", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MBus", b =>
                {
                    b.Property<int>("MBusID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("MBusId2Standard")
                        .HasColumnType("int");

                    b.Property<string>("MBusName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("MbusUUID")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("MbusVersion")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("MBusID");

                    b.HasIndex("MBusName")
                        .IsUnique();

                    b.HasIndex("MbusUUID")
                        .IsUnique();

                    b.ToTable("mbus", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MBusState", b =>
                {
                    b.Property<int>("MBusId")
                        .HasColumnType("int");

                    b.Property<DateTime>("MBusStateTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Online")
                        .HasColumnType("longtext");

                    b.HasKey("MBusId", "MBusStateTimestamp");

                    b.ToTable("mbusstate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Municipals", b =>
                {
                    b.Property<int>("MunicipalID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MunicipalControlServer")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("MunicipalControlServerPort")
                        .HasColumnType("int");

                    b.Property<string>("MunicipalProviderLicense")
                        .HasColumnType("longtext");

                    b.Property<string>("MunicipalProviderName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MunicipalProviderURL")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MunicipalServiceHelpAlert")
                        .HasMaxLength(511)
                        .HasColumnType("varchar(511)");

                    b.Property<string>("MunicipalServiceHelpHandling")
                        .HasMaxLength(511)
                        .HasColumnType("varchar(511)");

                    b.Property<string>("MunicipalServiceHelpInfo")
                        .HasMaxLength(511)
                        .HasColumnType("varchar(511)");

                    b.Property<string>("MunicipalServicePhoneNumberAlert")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("MunicipalServicePhoneNumberHandling")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("MunicipalServicePhoneNumberInfo")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("MunicipalsBuildingData")
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000)");

                    b.HasKey("MunicipalID");

                    b.ToTable("municipals", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Ontology", b =>
                {
                    b.Property<int>("OntologyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<float>("OntologyCapacity")
                        .HasColumnType("float");

                    b.Property<float>("OntologyConsumption")
                        .HasColumnType("float");

                    b.Property<float>("OntologyCoolingCapacity")
                        .HasColumnType("float");

                    b.Property<int>("OntologyEnergySource")
                        .HasColumnType("int");

                    b.Property<float>("OntologyHeatingCapacity")
                        .HasColumnType("float");

                    b.Property<float>("OntologyLevel")
                        .HasColumnType("float");

                    b.Property<string>("OntologyName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<float>("OntologyVolume")
                        .HasColumnType("float");

                    b.Property<float>("OntologyVolumeFlow")
                        .HasColumnType("float");

                    b.Property<float>("OntologyVolumePulseValue")
                        .HasColumnType("float");

                    b.Property<int>("OntologyVolumeUnit")
                        .HasColumnType("int");

                    b.HasKey("OntologyId");

                    b.HasIndex("OntologyName")
                        .IsUnique();

                    b.HasIndex("OntologyVolumeUnit")
                        .IsUnique();

                    b.ToTable("ontology", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PFUFEW", b =>
                {
                    b.Property<int>("PFUFEWID")
                        .HasColumnType("int");

                    b.Property<float>("PFUFEWABMI")
                        .HasColumnType("float");

                    b.Property<float?>("PFUFEWDistance")
                        .HasColumnType("float");

                    b.Property<string>("PFUFEWFederalState")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<float?>("PFUFEWHPC")
                        .HasColumnType("float");

                    b.Property<float?>("PFUFEWOutletPressure")
                        .HasColumnType("float");

                    b.Property<float?>("PFUFEWTemperature")
                        .HasColumnType("float");

                    b.Property<DateTime?>("PFUFEWTimeStart")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("PFUFEWTimeStop")
                        .HasColumnType("datetime(6)");

                    b.HasKey("PFUFEWID");

                    b.ToTable("pffufew", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ApplicationStateId")
                        .HasColumnType("int");

                    b.Property<string>("BACnetClientIP")
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<string>("BACnetServerIP")
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<int>("FKSOfficeID")
                        .HasColumnType("int");

                    b.Property<DateTime>("LastAccessTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ModBusIP")
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<string>("RESTAPIIP")
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<int?>("ShlDevice2ShlNetworkShlNetworkId")
                        .HasColumnType("int");

                    b.Property<string>("ShlDeviceAlternativeName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime>("ShlDeviceCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ShlDeviceExtIP")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<string>("ShlDeviceIntIP")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<string>("ShlDeviceName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("ShlDeviceNetworkMask")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<string>("ShlDeviceOEM")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("ShlDeviceOEMlink")
                        .IsRequired()
                        .HasMaxLength(70)
                        .HasColumnType("varchar(70)");

                    b.Property<string>("ShlDeviceOEMmail")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("ShlDeviceOEMTel")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("ShlDeviceSubType")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("ShlDeviceType")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("ShlDeviceUUID")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("ShlDeviceUUIDTimestamp")
                        .HasColumnType("int");

                    b.Property<string>("ShlDeviceVersion")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("SimulationYear")
                        .HasColumnType("int");

                    b.Property<sbyte?>("ToBeDeleted")
                        .HasColumnType("tinyint");

                    b.HasKey("ShlDeviceId");

                    b.HasIndex("ApplicationStateId");

                    b.HasIndex("FKSOfficeID");

                    b.HasIndex("ShlDevice2ShlNetworkShlNetworkId");

                    b.HasIndex("ShlDeviceName")
                        .IsUnique();

                    b.HasIndex("ShlDeviceUUID")
                        .IsUnique();

                    b.ToTable("shldevices", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SmartMetring", b =>
                {
                    b.Property<int>("SmartMeteringID")
                        .HasColumnType("int");

                    b.Property<int?>("Ontology")
                        .HasColumnType("int");

                    b.Property<string>("PressureStepSmartMetering")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int?>("RoleCustomer")
                        .HasColumnType("int");

                    b.Property<int?>("RoleProducer")
                        .HasColumnType("int");

                    b.Property<int?>("RoleRetailer")
                        .HasColumnType("int");

                    b.Property<int?>("RoleSegment")
                        .HasColumnType("int");

                    b.Property<string>("StatusSmartMetering")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("StepSmartMetering")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("TimeSmartMetering")
                        .HasColumnType("datetime(6)");

                    b.HasKey("SmartMeteringID");

                    b.HasIndex("Ontology");

                    b.HasIndex("RoleCustomer");

                    b.HasIndex("RoleProducer");

                    b.HasIndex("RoleRetailer");

                    b.HasIndex("RoleSegment");

                    b.ToTable("smartmetering", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Building", b =>
                {
                    b.Property<int>("BuildingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BuildingAdditionalContact")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("BuildingAediculaeNumber")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("BuildingAlternativeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("BuildingCode")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("BuildingDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("BuildingHouseNumber")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("BuildingImageBase64")
                        .HasColumnType("longtext");

                    b.Property<string>("BuildingName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("BuildingNumber")
                        .HasColumnType("longtext");

                    b.Property<string>("BuildingPhone")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("BuildingStreetName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int?>("CityId")
                        .HasColumnType("int");

                    b.Property<int?>("CountryId")
                        .HasColumnType("int");

                    b.Property<string>("PostalcodeName")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<int?>("ShlDevice2GalnotoDeviceShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("ShlDevice2GalnotoDeviceGalnotoDeviceId")
                        .HasColumnType("int");

                    b.HasKey("BuildingId");

                    b.HasIndex("CityId");

                    b.HasIndex("CountryId");

                    b.HasIndex("ShlDevice2GalnotoDeviceShlDeviceId", "ShlDevice2GalnotoDeviceGalnotoDeviceId")
                        .IsUnique();

                    b.ToTable("building", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Building2Municipals", b =>
                {
                    b.Property<int>("BuildingID")
                        .HasColumnType("int");

                    b.Property<int>("MunicipalID")
                        .HasColumnType("int");

                    b.HasKey("BuildingID", "MunicipalID");

                    b.HasIndex("BuildingID");

                    b.HasIndex("MunicipalID");

                    b.ToTable("building2municipals", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MunBuildingDetails", b =>
                {
                    b.Property<int>("MunBuildingDetailId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("BuildingId")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Notes")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("ObjectKeyId")
                        .HasColumnType("int");

                    b.HasKey("MunBuildingDetailId");

                    b.HasIndex("BuildingId");

                    b.HasIndex("ObjectKeyId");

                    b.ToTable("municipalbriefing_building_details", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MunBuildingObjectKey", b =>
                {
                    b.Property<int>("MunBuildingObjectKeyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("MunBuildingObjectKeyId");

                    b.ToTable("municipalbriefing_building_objectkeys", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevice", b =>
                {
                    b.Property<int>("GalnotoDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("GalnotoDeviceDescription")
                        .HasMaxLength(254)
                        .HasColumnType("varchar(254)");

                    b.Property<string>("GalnotoDeviceName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int?>("GalnotoDevice2DataModelHistoryDataModelHistoryId")
                        .HasColumnType("int");

                    b.Property<int?>("GalnotoDevice2DataModelHistoryDataModelHistoryId1")
                        .HasColumnType("int");

                    b.Property<int?>("GalnotoDevice2DataModelHistoryGalnotoDeviceId")
                        .HasColumnType("int");

                    b.HasKey("GalnotoDeviceId");

                    b.HasIndex("ShlDeviceId");

                    b.HasIndex("GalnotoDevice2DataModelHistoryDataModelHistoryId");

                    b.HasIndex("GalnotoDevice2DataModelHistoryDataModelHistoryId1");

                    b.HasIndex("GalnotoDevice2DataModelHistoryGalnotoDeviceId");

                    b.ToTable("youvidevice", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevice2DataModelHistory", b =>
                {
                    b.Property<int>("GalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("DataModelHistoryId")
                        .HasColumnType("int");

                    b.Property<DateTime>("GalnotoDevice2DataModelHistoryCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("GalnotoDeviceId", "DataModelHistoryId");

                    b.HasIndex("DataModelHistoryId");

                    b.HasIndex("GalnotoDeviceId")
                        .IsUnique();

                    b.ToTable("youvidevice2datamodelhistory", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevice2Ontology", b =>
                {
                    b.Property<int>("GalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("OntologyId")
                        .HasColumnType("int");

                    b.HasKey("GalnotoDeviceId", "OntologyId");

                    b.HasIndex("OntologyId");

                    b.HasIndex("GalnotoDeviceId", "OntologyId")
                        .IsUnique();

                    b.ToTable("youvidevice2ontology", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActivationHistory", b =>
                {
                    b.Property<int>("ActivationHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ActivationHistory2ActivationTypeActivationTypeId")
                        .HasColumnType("int");

                    b.Property<DateTime>("ActivationHistoryCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ActivationHistoryDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ActivationHistoryName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ActivationHistoryUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("ActivationTypeId")
                        .HasColumnType("int");

                    b.Property<string>("ActivationTypeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ApplicationLicenseName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("ApplicationLicenseTicketUuid")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("ShlDeviceUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("ActivationHistoryId");

                    b.HasIndex("ActivationHistoryUuid")
                        .IsUnique();

                    b.HasIndex("ShlDeviceUuid");

                    b.HasIndex("ActivationHistory2ActivationTypeActivationTypeId", "ShlDeviceUuid");

                    b.ToTable("activationhistory", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmState", b =>
                {
                    b.Property<int>("AlarmStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ApplicationStateId")
                        .HasColumnType("int");

                    b.Property<int>("ApplicationStateIdPrevious")
                        .HasColumnType("int");

                    b.Property<int>("AlarmGroupId")
                        .HasColumnType("int");

                    b.Property<string>("AlarmStateAcknowledgeTimestamp")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("AlarmStateAlternativeName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime>("AlarmStateCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("AlarmStateMobileNumber")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<int>("AlarmStatePriority")
                        .HasColumnType("int");

                    b.Property<string>("AlarmStateUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int?>("AlarmState2FootPrintFootprintId")
                        .HasColumnType("int");

                    b.Property<int>("AlarmStateDefaultTriggered")
                        .HasColumnType("int");

                    b.Property<DateTime?>("AlarmStateCreationTimestampPrevious")
                        .HasColumnType("datetime(6)");

                    b.HasKey("AlarmStateId");

                    b.HasIndex("AlarmStateUuid")
                        .IsUnique();

                    b.HasIndex("ApplicationStateId");

                    b.HasIndex("AlarmState2FootPrintFootprintId");

                    b.HasIndex("AlarmGroupId");

                    b.ToTable("alarmstate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmStateLog", b =>
                {
                    b.Property<int>("IdDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("AlarmState")
                        .HasColumnType("int");

                    b.Property<int?>("AlarmState2AlarmGroupId")
                        .HasColumnType("int");

                    b.Property<int?>("AlarmState2FootPrintFootprintId")
                        .HasColumnType("int");

                    b.Property<int>("AlarmStateAcknowledgeTimestamp")
                        .HasColumnType("int");

                    b.Property<string>("AlarmStateAlternativeName")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("AlarmStateCreationTimestamp")
                        .HasColumnType("int");

                    b.Property<string>("AlarmStateMobileNumber")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<int>("AlarmStatePriority")
                        .HasColumnType("int");

                    b.Property<string>("AlarmStateUUID")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("IdDataId");

                    b.ToTable("alarmstatelogs", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CompleteHistory", b =>
                {
                    b.Property<int>("ChangeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Change")
                        .IsRequired()
                        .HasMaxLength(4000)
                        .HasColumnType("varchar(4000)");

                    b.Property<int>("ChangeTable")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ChangesTimestamp")
                        .HasColumnType("datetime");

                    b.Property<string>("CollectedData")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.HasKey("ChangeID");

                    b.ToTable("completehistory", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Contact", b =>
                {
                    b.Property<int>("ContactId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ContactAddOn")
                        .HasMaxLength(127)
                        .HasColumnType("varchar(127)");

                    b.Property<string>("ContactDepartment")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<sbyte>("ContactIsBilling")
                        .HasColumnType("tinyint");

                    b.Property<string>("ContactMail")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ContactName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ContactPhone")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("ShlDevice2ShlDeviceType")
                        .HasColumnType("int");

                    b.Property<int?>("ShlDevice2GalnotoDeviceShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("ShlDevice2GalnotoDeviceGalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoDeviceId")
                        .HasColumnType("int");

                    b.HasKey("ContactId");

                    b.HasIndex("ShlDevice2GalnotoDeviceShlDeviceId", "ShlDevice2GalnotoDeviceGalnotoDeviceId");

                    b.HasIndex("GalnotoDeviceId");

                    b.ToTable("contact", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataHistory", b =>
                {
                    b.Property<int>("DataHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DataHistory2GalnotoDeviceDataModelHistoryId")
                        .HasColumnType("int");

                    b.Property<int>("DataHistory2GalnotoDeviceGalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("DataHistoryCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DataHistoryFrequencyGroupName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DataHistoryName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DataHistoryPrimaryName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DataHistoryUuid")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("DataModelUuid")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("GalnotoDeviceId")
                        .HasColumnType("int");

                    b.HasKey("DataHistoryId");

                    b.HasIndex("DataHistory2GalnotoDeviceDataModelHistoryId", "DataHistory2GalnotoDeviceGalnotoDeviceId");

                    b.HasIndex("GalnotoDeviceId");

                    b.ToTable("datahistory", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataValueCustom", b =>
                {
                    b.Property<int>("DataValueCustomId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("DataValueCustomCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("NodeDataId")
                        .HasColumnType("int");

                    b.Property<string>("SignalValue")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("SignalVariable")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("SignalVariableAlternativeName")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("SignalVariableAlternativeNameShort")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("DataValueCustomId");

                    b.HasIndex("NodeDataId")
                        .IsUnique();

                    b.ToTable("datavaluecustom", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataValues", b =>
                {
                    b.Property<int>("DataValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DataValue2DataValueCustomDataValueCustomId")
                        .HasColumnType("int");

                    b.Property<int?>("DataValue2DataValueCustomNodeDataId")
                        .HasColumnType("int");

                    b.Property<DateTime>("DataValueCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DataValueFootprintUuid")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("DataValueFrequencyGroupName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DataValueHexValue")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("DataValueQuality")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("DataValueUnit")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DataValueUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("FootprintPing")
                        .HasMaxLength(3000)
                        .HasColumnType("varchar(3000)");

                    b.Property<int?>("PrimaryValue2DataValueDataValueId")
                        .HasColumnType("int");

                    b.Property<int?>("Sensor2DataValueId")
                        .HasColumnType("int");

                    b.Property<float>("ValueFloat")
                        .HasColumnType("float");

                    b.HasKey("DataValueId");

                    b.HasIndex("DataValue2DataValueCustomDataValueCustomId")
                        .IsUnique();

                    b.HasIndex("DataValue2DataValueCustomDataValueCustomId", "DataValue2DataValueCustomNodeDataId");

                    b.HasIndex("DataValueUuid")
                        .IsUnique();

                    b.HasIndex("PrimaryValue2DataValueDataValueId");

                    b.HasIndex("Sensor2DataValueId");

                    b.ToTable("datavalue", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataValuesFactor", b =>
                {
                    b.Property<int>("DataValuesFactorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DataValue2DataValueCustomDataValueCustomId")
                        .HasColumnType("int");

                    b.Property<int?>("DataValue2DataValueCustomNodeDataId")
                        .HasColumnType("int");

                    b.Property<DateTime>("DataValuesFactorCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DataValuesFactorFrequencyGroupName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DataValuesFactorHexValue")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("DataValuesFactorQuality")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("DataValuesFactorUnit")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DataValuesFactorUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int?>("Sensor2PrimaryValue2DataValueDataValueId")
                        .HasColumnType("int");

                    b.Property<int?>("Sensor2PrimaryValue2DataValueSensor2DataValueId")
                        .HasColumnType("int");

                    b.Property<float>("ValueFloat")
                        .HasColumnType("float");

                    b.HasKey("DataValuesFactorId");

                    b.HasIndex("DataValue2DataValueCustomDataValueCustomId")
                        .IsUnique();

                    b.HasIndex("DataValuesFactorUuid")
                        .IsUnique();

                    b.HasIndex("Sensor2PrimaryValue2DataValueDataValueId", "Sensor2PrimaryValue2DataValueSensor2DataValueId");

                    b.HasIndex("Sensor2PrimaryValue2DataValueDataValueId");

                    b.HasIndex("Sensor2PrimaryValue2DataValueSensor2DataValueId");

                    b.ToTable("datavaluesfactor", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCommand", b =>
                {
                    b.Property<int>("DeviceCommandId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ApiCallRequestId")
                        .HasColumnType("int");

                    b.Property<int>("ApiCallResponseId")
                        .HasColumnType("int");

                    b.Property<DateTime>("DeviceCommandCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DeviceCommandResponse")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DeviceCommandUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("DeviceCommandWriteRequestId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceCommandWriteResponseId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceCommandsTemplate2DeviceCommandDeviceCommandsTemplateId")
                        .HasColumnType("int");

                    b.Property<int?>("DynamicSignalId")
                        .HasColumnType("int");

                    b.Property<string>("ScheduleJobUuid")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("DeviceCommandId");

                    b.HasIndex("DeviceCommandUuid")
                        .IsUnique();

                    b.HasIndex("DeviceCommandsTemplate2DeviceCommandDeviceCommandsTemplateId");

                    b.HasIndex("DynamicSignalId");

                    b.ToTable("devicecommand", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCommandsTemplate", b =>
                {
                    b.Property<int>("DeviceCommandsTemplateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<sbyte>("DeviceCommandsTemplateIsAllowedGroup")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("DeviceCommandsTemplateIsAllowedUser")
                        .HasColumnType("tinyint");

                    b.Property<sbyte>("DeviceCommandsTemplateIsPower")
                        .HasColumnType("tinyint");

                    b.Property<string>("DeviceCommandsTemplateName")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("DeviceCommandsTemplateTag")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("DeviceCommandsTemplateId");

                    b.ToTable("devicecommandstemplate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("BMes2DeviceValueChangeBMesId")
                        .HasColumnType("int");

                    b.Property<int>("DataValueId")
                        .HasColumnType("int");

                    b.Property<int?>("DataValue2DataValueCustomDataValueCustomId")
                        .HasColumnType("int");

                    b.Property<int?>("DataValue2DataValueCustomNodeDataId")
                        .HasColumnType("int");

                    b.Property<DateTime>("DeviceValueChangeCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("DeviceValueChangeUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<DateTime?>("PreviousValueCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("PreviousValueFloat")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int?>("ShlDevice2GalnotoDeviceShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("ShlDevice2GalnotoDeviceGalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("ValueFloat")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("BMes2DeviceValueChangeBMesId");

                    b.HasIndex("DataValue2DataValueCustomDataValueCustomId")
                        .IsUnique();

                    b.HasIndex("DataValue2DataValueCustomDataValueCustomId", "DataValue2DataValueCustomNodeDataId");

                    b.HasIndex("DataHistoryId");

                    b.HasIndex("ShlDevice2GalnotoDeviceShlDeviceId", "ShlDevice2GalnotoDeviceGalnotoDeviceId");

                    b.ToTable("devicevaluechange", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ExceptionLog", b =>
                {
                    b.Property<int>("ExceptionLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("ExceptionLogCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ExceptionLogMessage")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ExceptionLogName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("ExceptionLogStackTrace")
                        .HasColumnType("longtext");

                    b.HasKey("ExceptionLogId");

                    b.ToTable("exceptionlog", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Favorite", b =>
                {
                    b.Property<int>("FavoriteId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("FavoriteCalculationMethodId")
                        .HasColumnType("int");

                    b.Property<string>("FavoriteCalculationMethodName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("FavoriteDataValueId")
                        .HasColumnType("int");

                    b.Property<string>("FavoriteDataValueUuid")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("FavoriteName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("FavoriteOntologyId")
                        .HasColumnType("int");

                    b.Property<string>("FavoriteOntologyName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("FavoriteShlDeviceName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("FavoriteShlDeviceUuid")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("FavoriteGalnotoDeviceName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("FavoriteId");

                    b.HasIndex("FavoriteCalculationMethodId");

                    b.HasIndex("FavoriteDataValueId");

                    b.HasIndex("FavoriteOntologyId");

                    b.ToTable("favorite", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FloFitModel", b =>
                {
                    b.Property<int>("FloFitModelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BMes2FloFitModelBMesId")
                        .HasColumnType("int");

                    b.Property<string>("DataValueHighListUuids")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("DataValueLowListUuids")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<float>("FloFitModelCoefficientA")
                        .HasColumnType("float");

                    b.Property<float>("FloFitModelCoefficientB")
                        .HasColumnType("float");

                    b.Property<float>("FloFitModelCoefficientC")
                        .HasColumnType("float");

                    b.Property<float>("FloFitModelCoefficientD")
                        .HasColumnType("float");

                    b.Property<DateTime>("FloFitModelCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<float>("SquareErrorHigh")
                        .HasColumnType("float");

                    b.Property<float>("SquareErrorLow")
                        .HasColumnType("float");

                    b.HasKey("FloFitModelId");

                    b.HasIndex("BMes2FloFitModelBMesId")
                        .IsUnique();

                    b.ToTable("flofitmodel", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KNXEndpoint", b =>
                {
                    b.Property<int>("KNXEndpointId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("KNXEndpointDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("KNXEndpoint2ShlDevice2GalnotoDeviceShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("KNXEndpoint2ShlDevice2GalnotoDeviceGalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("KnxEndpointIntIP")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<string>("KnxEndpointName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("KNXEndpointId");

                    b.HasIndex("KNXEndpoint2ShlDevice2GalnotoDeviceShlDeviceId", "KNXEndpoint2ShlDevice2GalnotoDeviceGalnotoDeviceId");

                    b.ToTable("knxendpoint", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KNXEndpoint2PublishedGroupValue", b =>
                {
                    b.Property<int>("KNXEndpointId")
                        .HasColumnType("int");

                    b.Property<int>("PublishedGroupValueId")
                        .HasColumnType("int");

                    b.HasKey("KNXEndpointId", "PublishedGroupValueId");

                    b.HasIndex("KNXEndpointId", "PublishedGroupValueId")
                        .IsUnique();

                    b.HasIndex("PublishedGroupValueId");

                    b.ToTable("knxendpoint2publishedgroupvalue", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Log", b =>
                {
                    b.Property<int>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("LogCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("LogLevel")
                        .HasColumnType("int");

                    b.Property<string>("LogMessage")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("LogName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime>("LogTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("LogType")
                        .HasColumnType("int");

                    b.Property<int>("LogVerbosityLevel")
                        .HasColumnType("int");

                    b.HasKey("LogId");

                    b.ToTable("log", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LoggingCall", b =>
                {
                    b.Property<int>("LoggingCallId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ApplicationLicenseId")
                        .HasColumnType("int");

                    b.Property<string>("LoggingCallAlternativeName")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("LoggingCallAmount")
                        .HasColumnType("int");

                    b.Property<DateTime>("LoggingCallCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("LoggingCallDevice")
                        .HasColumnType("int");

                    b.Property<int>("LoggingCallFloat")
                        .HasColumnType("int");

                    b.Property<string>("LoggingCallSerialisation")
                        .HasColumnType("longtext");

                    b.Property<string>("LoggingCallUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("UserRight")
                        .HasColumnType("int");

                    b.HasKey("LoggingCallId");

                    b.HasIndex("LoggingCallUuid")
                        .IsUnique();

                    b.ToTable("loggingcall", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Maintenance", b =>
                {
                    b.Property<int>("MaintenanceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("MaintenanceCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("MaintenanceDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("MaintenanceName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("MaintenanceUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("MaintenanceId");

                    b.HasIndex("MaintenanceUuid")
                        .IsUnique();

                    b.ToTable("maintenance", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MaintenanceState", b =>
                {
                    b.Property<int>("MaintenanceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("MaintenanceStateTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Online")
                        .IsRequired()
                        .HasMaxLength(2000)
                        .HasColumnType("varchar(2000)");

                    b.HasKey("MaintenanceId", "MaintenanceStateTimestamp");

                    b.ToTable("maintenancestate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MBesData", b =>
                {
                    b.Property<int>("IdDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ApplicationLicenseId")
                        .HasColumnType("int");

                    b.Property<int>("DSTOffset")
                        .HasColumnType("int");

                    b.Property<int>("DateTime")
                        .HasColumnType("int");

                    b.Property<string>("DeviceInfo")
                        .IsRequired()
                        .HasMaxLength(4000)
                        .HasColumnType("varchar(4000)");

                    b.Property<int>("FaultyDeviceData")
                        .HasColumnType("int");

                    b.Property<int>("LastModified")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("ShlDevice2GalnotoDeviceShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int?>("ShlDevice2GalnotoDeviceGalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("ShlUpdateCount")
                        .HasColumnType("int");

                    b.Property<int>("UserRight")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("mBesDataCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("mBesDataUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("IdDataId");

                    b.HasIndex("ShlDevice2GalnotoDeviceShlDeviceId", "ShlDevice2GalnotoDeviceGalnotoDeviceId");

                    b.HasIndex("GalnotoDeviceId");

                    b.ToTable("mbesdata", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PublishedGroupValue", b =>
                {
                    b.Property<int>("PublishedGroupValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DataValue2DataValueCustomDataValueCustomId")
                        .HasColumnType("int");

                    b.Property<int?>("DataValue2DataValueCustomNodeDataId")
                        .HasColumnType("int");

                    b.Property<DateTime>("PublishedGroupValueCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("PublishedGroupValueDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("PublishedGroupValueFrequencyGroupName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("PublishedGroupValueHexValue")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("PublishedGroupValueName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("PublishedGroupValueUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int?>("PublishedGroupValuesTemplate2PublishedGroupValuePublishedGroupValuesTemplateId")
                        .HasColumnType("int");

                    b.Property<string>("ValueFloat")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Value_Quality")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Value_Unit")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("PublishedGroupValueId");

                    b.HasIndex("DataValue2DataValueCustomDataValueCustomId", "DataValue2DataValueCustomNodeDataId")
                        .IsUnique();

                    b.HasIndex("PublishedGroupValuesTemplate2PublishedGroupValuePublishedGroupValuesTemplateId");

                    b.ToTable("publishedgroupvalue", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PublishedGroupValuesTemplate", b =>
                {
                    b.Property<int>("PublishedGroupValuesTemplateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("PublishedGroupValuesTemplateCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("PublishedGroupValuesTemplateDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<sbyte>("PublishedGroupValuesTemplateIsExportableValues")
                        .HasColumnType("tinyint");

                    b.Property<string>("PublishedGroupValuesTemplateName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("PublishedGroupValuesTemplateUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("PublishedGroupValuesTemplateId");

                    b.ToTable("publishedgroupvaluestemplate", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ScheduleJob", b =>
                {
                    b.Property<int>("ScheduleJobId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DeviceCommand2ScheduleJobDeviceCommandId")
                        .HasColumnType("int");

                    b.Property<int?>("DeviceCommand2ScheduleJobNextDeviceCommandId")
                        .HasColumnType("int");

                    b.Property<string>("ScheduleJobCron")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<DateTime>("ScheduleJobCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ScheduleJobName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("ScheduleJobUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("ScheduleJobId");

                    b.HasIndex("DeviceCommand2ScheduleJobDeviceCommandId");

                    b.HasIndex("DeviceCommand2ScheduleJobNextDeviceCommandId");

                    b.ToTable("schedulejob", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SecurityKey", b =>
                {
                    b.Property<int>("SecurityKeyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("SecurityKeyCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("SecurityKeyName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("SecurityKeyUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<float?>("SensorLowerLimit")
                        .HasColumnType("float");

                    b.Property<float?>("SensorUpperLimit")
                        .HasColumnType("float");

                    b.HasKey("SecurityKeyId");

                    b.HasIndex("SecurityKeyUuid")
                        .IsUnique();

                    b.ToTable("securitykey", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SecurityKeyField", b =>
                {
                    b.Property<int>("SecurityKeyFieldId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("SecurityKeyFieldDescription")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("SecurityKeyFieldLength")
                        .HasColumnType("int");

                    b.Property<string>("SecurityKeyFieldName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("SecurityKeyFieldPosX")
                        .HasColumnType("int");

                    b.Property<int>("SecurityKeyFieldPosY")
                        .HasColumnType("int");

                    b.Property<int>("SecurityKeyFieldSizeX")
                        .HasColumnType("int");

                    b.Property<int>("SecurityKeyFieldSizeY")
                        .HasColumnType("int");

                    b.HasKey("SecurityKeyFieldId");

                    b.ToTable("securitykeyfield", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorChange", b =>
                {
                    b.Property<int>("SensorChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DataValueId")
                        .HasColumnType("int");

                    b.Property<DateTime>("SensorChangeCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("SensorChangeMessage")
                        .HasColumnType("longtext");

                    b.Property<string>("SensorChangeUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("SensorChangeValueFloat")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("SensorChangeId");

                    b.HasIndex("DataValueId")
                        .IsUnique();

                    b.ToTable("sensorchange", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorStaticValue", b =>
                {
                    b.Property<int>("SensorStaticValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DataValue2SensorStaticValueId")
                        .HasColumnType("int");

                    b.Property<int>("DataValue2GalnotoDeviceDataModelHistoryDataModelHistoryId")
                        .HasColumnType("int");

                    b.Property<int>("DataValue2GalnotoDeviceDataModelHistoryGalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("SensorStaticValueCreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("SensorStaticValueFrequencyGroupName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime?>("SensorStaticValueValueEndTimestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("SensorStaticValueId");

                    b.HasIndex("DataValue2SensorStaticValueId");

                    b.HasIndex("DataValue2GalnotoDeviceDataModelHistoryDataModelHistoryId", "DataValue2GalnotoDeviceDataModelHistoryGalnotoDeviceId");

                    b.ToTable("sensorstaticvalue", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UVDOT", b =>
                {
                    b.Property<int>("UVDOTId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BMes2UVDotBMesId")
                        .HasColumnType("int");

                    b.Property<int>("BitSelection")
                        .HasColumnType("int");

                    b.Property<string>("DataValueUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<float>("FlowUnit1_Percent")
                        .HasColumnType("float");

                    b.Property<float>("FlowUnit2_Percent")
                        .HasColumnType("float");

                    b.Property<float>("FlowUnit3_Percent")
                        .HasColumnType("float");

                    b.Property<float>("FlowUnit4_Percent")
                        .HasColumnType("float");

                    b.Property<int>("NumberFlowUnits")
                        .HasColumnType("int");

                    b.Property<string>("UVDOTUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("UVDOTId");

                    b.HasIndex("BMes2UVDotBMesId")
                        .IsUnique();

                    b.ToTable("uvdot", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BMes", b =>
                {
                    b.Property<int>("BMesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BMes2FloFitModelFloFitModelId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("BMesCreationTimestamp")
                        .IsRequired()
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("BMesFloFitModelCalculationTimestamp")
                        .IsRequired()
                        .HasColumnType("datetime(6)");

                    b.Property<string>("BMesName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("BMesUuid")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("BMesWarmWaterUnit")
                        .HasColumnType("int");

                    b.Property<int>("DataModelHistoryId")
                        .HasColumnType("int");

                    b.Property<int>("FlowUnitId")
                        .HasColumnType("int");

                    b.Property<int>("FloFitModelId")
                        .HasColumnType("int");

                    b.Property<int>("ShlDevice2GalnotoDeviceDataModelHistoryDataModelHistoryId")
                        .HasColumnType("int");

                    b.Property<int>("ShlDevice2GalnotoDeviceDataModelHistoryShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("ShlDevice2GalnotoDeviceDataModelHistoryGalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("ShlDeviceUuid")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("ShouldCommandApplyState")
                        .HasColumnType("int");

                    b.Property<int>("UVDOT2BMesUVDOTId")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoDeviceId")
                        .HasColumnType("int");

                    b.HasKey("BMesId");

                    b.HasIndex("BMes2FloFitModelFloFitModelId");

                    b.HasIndex("BMesUuid")
                        .IsUnique();

                    b.HasIndex("ShlDevice2GalnotoDeviceDataModelHistoryDataModelHistoryId", "ShlDevice2GalnotoDeviceDataModelHistoryShlDeviceId", "ShlDevice2GalnotoDeviceDataModelHistoryGalnotoDeviceId");

                    b.HasIndex("UVDOT2BMesUVDOTId");

                    b.ToTable("bmes", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCommandTemplateEntry", b =>
                {
                    b.Property<int>("DeviceCommandsTemplate2DeviceCommandDeviceCommandsTemplateId")
                        .HasColumnType("int");

                    b.Property<int>("DeviceCommandSource")
                        .HasColumnType("int");

                    b.Property<int>("DeviceCommandTypeInfo")
                        .HasColumnType("int");

                    b.Property<int>("DeviceCommandValueDataType")
                        .HasColumnType("int");

                    b.Property<string>("EntryId")
                        .HasColumnType("varchar(192)");

                    b.Property<string>("Filter")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("DeviceCommandsTemplate2DeviceCommandDeviceCommandsTemplateId", "DeviceCommandSource", "EntryId");

                    b.ToTable("devicecommandtemplateentry", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCommandTemplateRemoteCall", b =>
                {
                    b.Property<int>("DeviceCommandsTemplate2BacnetDispatchRemoteDataValueCallDeviceCommandsTemplateId")
                        .HasColumnType("int");

                    b.Property<int>("BacnetDispatchRemoteDataValueCallPriority")
                        .HasColumnType("int");

                    b.Property<string>("BacnetDispatchRemoteDataValueCallRemoteAddress")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("BacnetDispatchRemoteDataValueCallRemoteInstance")
                        .HasColumnType("int");

                    b.HasKey("DeviceCommandsTemplate2BacnetDispatchRemoteDataValueCallDeviceCommandsTemplateId");

                    b.ToTable("devicecommandtemplateremotecall", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HotWaterQuantityEntry", b =>
                {
                    b.Property<int>("BMes2HotWaterQuantitiesBMesId")
                        .HasColumnType("int");

                    b.Property<int>("Flow")
                        .HasColumnType("int");

                    b.Property<int>("HotWaterQuantityEntryCreationTimestamp")
                        .HasColumnType("int");

                    b.Property<bool>("IsMainSource")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("OpenDuration")
                        .HasColumnType("int");

                    b.Property<int>("Temperature")
                        .HasColumnType("int");

                    b.HasKey("BMes2HotWaterQuantitiesBMesId");

                    b.ToTable("hotwaterquantityentry", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KNXEndpointPublishedGroupValueEntry", b =>
                {
                    b.Property<int>("KNXEndpointId")
                        .HasColumnType("int");

                    b.Property<int>("PublishedGroupValueId")
                        .HasColumnType("int");

                    b.Property<string>("Attributes")
                        .HasColumnType("longtext");

                    b.Property<uint>("GroupAddress")
                        .HasMaxLength(45)
                        .HasColumnType("int unsigned");

                    b.Property<int>("KNXEndpointPublishedGroupValueEntryDPT")
                        .HasColumnType("int");

                    b.HasKey("KNXEndpointId", "PublishedGroupValueId");

                    b.ToTable("knxendpointpublishedgroupvalueentry", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDeviceSensorEntry", b =>
                {
                    b.Property<string>("GalnotoDevice2SensorsEntryId")
                        .HasColumnType("varchar(204)");

                    b.Property<int>("SensorType")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoDevice2SensorsShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("GalnotoDevice2SensorsGalnotoDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("SensorTypeJson")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.HasKey("GalnotoDevice2SensorsEntryId");

                    b.ToTable("youvidevicesensorentry", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PublishedGroupValuesTemplateEntry", b =>
                {
                    b.Property<string>("PublishedGroupValue2PublishedGroupValuesTemplateEntryId")
                        .HasColumnType("varchar(204)");

                    b.Property<int>("DataValueType")
                        .HasColumnType("int");

                    b.Property<int>("PublishedGroupValue2PublishedGroupValuesTemplateDataValueCustomId")
                        .HasColumnType("int");

                    b.Property<int>("PublishedGroupValue2PublishedGroupValuesTemplateDataValueCustomNodeDataId")
                        .HasColumnType("int");

                    b.Property<int>("PublishedGroupValue2PublishedGroupValuesTemplatePublishedGroupValuesTemplateId")
                        .HasColumnType("int");

                    b.Property<int>("Quality")
                        .HasColumnType("int");

                    b.Property<int?>("Sensor2PublishedGroupValueDataValueId")
                        .HasColumnType("int");

                    b.Property<string>("SignalValueAlternativeName")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("SignalValueAlternativeNameShort")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("Unit")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("PublishedGroupValue2PublishedGroupValuesTemplateEntryId");

                    b.ToTable("publishedgroupvaluestemplateentry", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationLicense2ShlDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ApplicationLicense", "ApplicationLicense")
                        .WithMany("ApplicationLicenses2ShlDeviceLink")
                        .HasForeignKey("ApplicationLicenseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ApplicationLicenses2ShlDeviceLink")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ApplicationLicense");

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationState2ApplicationState", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ApplicationState", "ApplicationStateCurrent")
                        .WithMany("ApplicationStatesCurrentLinks")
                        .HasForeignKey("ApplicationStateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ApplicationState", "ApplicationStatePrevious")
                        .WithMany("ApplicationStatesPreviousLinks")
                        .HasForeignKey("ApplicationStateIdPrevious")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ApplicationStateCurrent");

                    b.Navigation("ApplicationStatePrevious");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CountryVATEntry", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Country", "Country")
                        .WithMany("CountryVATHistory")
                        .HasForeignKey("CountryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Country");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SOffice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Person", "SOfficePerson")
                        .WithMany("SOffices")
                        .HasForeignKey("FKPerson");

                    b.Navigation("SOfficePerson");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataModelHistory2Ontology", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataModelHistory", "DataModelHistory")
                        .WithMany("DataModelHistories2OntologyLink")
                        .HasForeignKey("DataModelHistoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Ontology", "Ontology")
                        .WithMany()
                        .HasForeignKey("OntologyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DataModelHistory");

                    b.Navigation("Ontology");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ApplicationState", "ApplicationState")
                        .WithMany("ShlDevices")
                        .HasForeignKey("ApplicationStateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.SOffice", "SOffice")
                        .WithMany("ShlDevice")
                        .HasForeignKey("FKSOfficeID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ApplicationState");

                    b.Navigation("SOffice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SmartMetring", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Ontology", "OntologyIdentity")
                        .WithMany()
                        .HasForeignKey("Ontology")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Ontology", "RoleCustomerIdentity")
                        .WithMany()
                        .HasForeignKey("RoleCustomer")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Ontology", "RoleProducerIdentity")
                        .WithMany()
                        .HasForeignKey("RoleProducer")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Ontology", "RoleRetailerIdentity")
                        .WithMany()
                        .HasForeignKey("RoleRetailer")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Ontology", "RoleSegmentIdentity")
                        .WithMany()
                        .HasForeignKey("RoleSegment")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("OntologyIdentity");

                    b.Navigation("RoleCustomerIdentity");

                    b.Navigation("RoleProducerIdentity");

                    b.Navigation("RoleRetailerIdentity");

                    b.Navigation("RoleSegmentIdentity");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Building", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.City", "City")
                        .WithMany()
                        .HasForeignKey("CityId");

                    b.HasOne("GALNOTO.Database.DAL.Models.Country", "Country")
                        .WithMany()
                        .HasForeignKey("CountryId");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("Sites")
                        .HasForeignKey("ShlDevice2GalnotoDeviceShlDeviceId", "ShlDevice2GalnotoDeviceGalnotoDeviceId");

                    b.Navigation("City");

                    b.Navigation("Country");

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Building2Municipals", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Building", "Building")
                        .WithMany("Municipal")
                        .HasForeignKey("BuildingID")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Municipals", "Municipals")
                        .WithMany("Municipal")
                        .HasForeignKey("MunicipalID")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation("Building");

                    b.Navigation("Municipals");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MunBuildingDetails", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Building", null)
                        .WithMany("MunBuildingDetails")
                        .HasForeignKey("BuildingId");

                    b.HasOne("GALNOTO.Database.DAL.Models.MunBuildingObjectKey", null)
                        .WithMany("MunBuildingDetails")
                        .HasForeignKey("ObjectKeyId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("GalnotoDevices")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DataModelHistory", "GalnotoDevice2DataModelHistoryDataModelHistory")
                        .WithMany()
                        .HasForeignKey("GalnotoDevice2DataModelHistoryDataModelHistoryId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DataModelHistory", "GalnotoDevice2DataModelHistoryDataModelHistoryNavigation")
                        .WithMany("GalnotoDevices")
                        .HasForeignKey("GalnotoDevice2DataModelHistoryDataModelHistoryId1");

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "GalnotoDevice2DataModelHistoryGalnotoDeviceNavigation")
                        .WithMany()
                        .HasForeignKey("GalnotoDevice2DataModelHistoryGalnotoDeviceId");

                    b.Navigation("ShlDevice");

                    b.Navigation("GalnotoDevice2DataModelHistoryDataModelHistory");

                    b.Navigation("GalnotoDevice2DataModelHistoryDataModelHistoryNavigation");

                    b.Navigation("GalnotoDevice2DataModelHistoryGalnotoDeviceNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevice2DataModelHistory", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataModelHistory", "DataModelHistory")
                        .WithMany("GalnotoDevices2DataModelHistoryLink")
                        .HasForeignKey("DataModelHistoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "GalnotoDevice")
                        .WithOne("GalnotoDevice2DataModelHistoryLink")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.GalnotoDevice2DataModelHistory", "GalnotoDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DataModelHistory");

                    b.Navigation("GalnotoDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevice2Ontology", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Ontology", "Ontology")
                        .WithMany("GalnotoDevices2OntologyLink")
                        .HasForeignKey("OntologyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "GalnotoDevice")
                        .WithOne("GalnotoDevice2OntologyLink")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.GalnotoDevice2Ontology", "GalnotoDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Ontology");

                    b.Navigation("GalnotoDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActivationHistory", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ActivationType", "ActivationType")
                        .WithMany("ActivationHistories")
                        .HasForeignKey("ActivationHistory2ActivationTypeActivationTypeId", "ShlDeviceUuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ActivationType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmState", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AlarmGroup", "AlarmGroup")
                        .WithMany("AlarmStates")
                        .HasForeignKey("AlarmGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ApplicationState", "ApplicationStateCurrent")
                        .WithMany("AlarmStatesCurrents")
                        .HasForeignKey("ApplicationStateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.FootprintDescription", "AlarmState2FootPrintFootprintDescription")
                        .WithMany("AlarmStates")
                        .HasForeignKey("AlarmState2FootPrintFootprintId");

                    b.Navigation("AlarmGroup");

                    b.Navigation("AlarmState2FootPrintFootprintDescription");

                    b.Navigation("ApplicationStateCurrent");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Contact", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "GalnotoDevice")
                        .WithMany("Contacts")
                        .HasForeignKey("ShlDevice2GalnotoDeviceShlDeviceId", "ShlDevice2GalnotoDeviceGalnotoDeviceId");

                    b.Navigation("GalnotoDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataHistory", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "GalnotoDevice")
                        .WithMany("DataHistories")
                        .HasForeignKey("DataHistory2GalnotoDeviceDataModelHistoryId", "DataHistory2GalnotoDeviceGalnotoDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GalnotoDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataValueCustom", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataValues", "DataValues")
                        .WithOne("DataValueCustoms")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DataValueCustom", "NodeDataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DataValues");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataValues", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataValueCustom", "DataValue2DataValueCustom")
                        .WithOne("DataValue2DataValueCustomHistory")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DataValues", "DataValue2DataValueCustomDataValueCustomId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DataValues", "PrimaryValue2DataValueHistory")
                        .WithMany("Sensor2PrimaryValue2DataValueHistory")
                        .HasForeignKey("PrimaryValue2DataValueDataValueId");

                    b.HasOne("GALNOTO.Database.DAL.Models.SensorStaticValue", "Sensor2DataValueHistory")
                        .WithMany("DataValuesHistory")
                        .HasForeignKey("Sensor2DataValueId");

                    b.Navigation("DataValue2DataValueCustom");

                    b.Navigation("PrimaryValue2DataValueHistory");

                    b.Navigation("Sensor2DataValueHistory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataValuesFactor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataValueCustom", "DataValue2DataValueCustom")
                        .WithOne("DataValuesFactorHistory")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DataValuesFactor", "DataValue2DataValueCustomDataValueCustomId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DataValues", "Sensor2PrimaryValue2DataValue")
                        .WithMany("DataValuesFactorHistory")
                        .HasForeignKey("Sensor2PrimaryValue2DataValueDataValueId", "Sensor2PrimaryValue2DataValueSensor2DataValueId");

                    b.Navigation("DataValue2DataValueCustom");

                    b.Navigation("Sensor2PrimaryValue2DataValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCommand", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceCommandsTemplate", "DeviceCommandsTemplate2DeviceCommand")
                        .WithMany("DeviceCommand")
                        .HasForeignKey("DeviceCommandsTemplate2DeviceCommandDeviceCommandsTemplateId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DynamicSignal", "DynamicSignal")
                        .WithMany()
                        .HasForeignKey("DynamicSignalId");

                    b.Navigation("DeviceCommandsTemplate2DeviceCommand");

                    b.Navigation("DynamicSignal");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BMes", "BMes2DeviceValueChange")
                        .WithMany("HistoryChanges")
                        .HasForeignKey("BMes2DeviceValueChangeBMesId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DataValueCustom", "DataValue2DataValueCustom")
                        .WithOne("DataValue2DataValueCustomValueChange")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceValueChange", "DataValue2DataValueCustomDataValueCustomId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DataHistory", "DataHistory")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DataHistoryId");

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "GalnotoDevice")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("ShlDevice2GalnotoDeviceShlDeviceId", "ShlDevice2GalnotoDeviceGalnotoDeviceId");

                    b.Navigation("BMes2DeviceValueChange");

                    b.Navigation("DataValue2DataValueCustom");

                    b.Navigation("DataHistory");

                    b.Navigation("GalnotoDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Favorite", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.caModel", "FavoriteCalculationMethod")
                        .WithMany("Favorites")
                        .HasForeignKey("FavoriteCalculationMethodId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DataValueCustom", "FavoriteDataValue")
                        .WithMany("Favorites")
                        .HasForeignKey("FavoriteDataValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Ontology", "FavoriteOntology")
                        .WithMany()
                        .HasForeignKey("FavoriteOntologyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("FavoriteCalculationMethod");

                    b.Navigation("FavoriteDataValue");

                    b.Navigation("FavoriteOntology");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FloFitModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BMes", "BMes2FloFitModel")
                        .WithOne("FloFitModelHistory")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.FloFitModel", "BMes2FloFitModelBMesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BMes2FloFitModel");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KNXEndpoint", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice2KNXEndpoint")
                        .WithMany()
                        .HasForeignKey("KNXEndpoint2ShlDevice2GalnotoDeviceShlDeviceId", "KNXEndpoint2ShlDevice2GalnotoDeviceGalnotoDeviceId");

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "GalnotoDevice2KNXEndpoint")
                        .WithMany("KNXEndpoints")
                        .HasForeignKey("KNXEndpoint2ShlDevice2GalnotoDeviceShlDeviceId", "KNXEndpoint2ShlDevice2GalnotoDeviceGalnotoDeviceId");

                    b.Navigation("ShlDevice2KNXEndpoint");

                    b.Navigation("GalnotoDevice2KNXEndpoint");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KNXEndpoint2PublishedGroupValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.KNXEndpoint", "KNXEndpoint")
                        .WithMany("PublishedGroupValues2KNXEndpointLink")
                        .HasForeignKey("KNXEndpointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.PublishedGroupValue", "PublishedGroupValue2KNXEndpoint")
                        .WithMany()
                        .HasForeignKey("PublishedGroupValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("KNXEndpoint");

                    b.Navigation("PublishedGroupValue2KNXEndpoint");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MaintenanceState", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Maintenance", "Maintenance")
                        .WithMany("MaintenanceStates")
                        .HasForeignKey("MaintenanceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Maintenance");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MBesData", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany()
                        .HasForeignKey("ShlDevice2GalnotoDeviceShlDeviceId", "ShlDevice2GalnotoDeviceGalnotoDeviceId");

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDevice", "GalnotoDevice")
                        .WithMany("MBesData")
                        .HasForeignKey("GalnotoDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");

                    b.Navigation("GalnotoDevice");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PublishedGroupValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataValueCustom", "DataValue2DataValueCustom")
                        .WithOne("DataValue2DataValueCustomPublished")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.PublishedGroupValue", "DataValue2DataValueCustomDataValueCustomId", "DataValue2DataValueCustomNodeDataId");

                    b.HasOne("GALNOTO.Database.DAL.Models.PublishedGroupValuesTemplate", "PublishedGroupValuesTemplate2PublishedGroupValue")
                        .WithMany("PublishedGroupValue")
                        .HasForeignKey("PublishedGroupValuesTemplate2PublishedGroupValuePublishedGroupValuesTemplateId");

                    b.Navigation("DataValue2DataValueCustom");

                    b.Navigation("PublishedGroupValuesTemplate2PublishedGroupValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataValues", "DataValue2SensorChange")
                        .WithOne("SensorChange2DataValueHistory")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.SensorChange", "DataValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DataValue2SensorChange");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorStaticValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataValueCustom", "DataValue2SensorStaticValue")
                        .WithMany("SensorStaticValue")
                        .HasForeignKey("DataValue2SensorStaticValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDeviceDataModelHistory", "SensorStaticValue2GalnotoDeviceDataModelHistory")
                        .WithMany("SensorStaticValue")
                        .HasForeignKey("DataValue2GalnotoDeviceDataModelHistoryDataModelHistoryId", "DataValue2GalnotoDeviceDataModelHistoryGalnotoDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DataValue2SensorStaticValue");

                    b.Navigation("SensorStaticValue2GalnotoDeviceDataModelHistory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UVDOT", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BMes", "BMes2UVDot")
                        .WithOne("UVDot2BMes")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.UVDOT", "BMes2UVDotBMesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BMes2UVDot");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BMes", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.FloFitModel", "BMes2FloFitModel")
                        .WithMany("BMesHistory")
                        .HasForeignKey("BMes2FloFitModelFloFitModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.UVDOT", "UVDOT2BMes")
                        .WithMany("BMesHistory")
                        .HasForeignKey("UVDOT2BMesUVDOTId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.GalnotoDeviceDataModelHistory", "BMes2GalnotoDeviceDataModelHistory")
                        .WithMany("BMesHistory")
                        .HasForeignKey("ShlDevice2GalnotoDeviceDataModelHistoryDataModelHistoryId", "ShlDevice2GalnotoDeviceDataModelHistoryShlDeviceId", "ShlDevice2GalnotoDeviceDataModelHistoryGalnotoDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BMes2FloFitModel");

                    b.Navigation("BMes2GalnotoDeviceDataModelHistory");

                    b.Navigation("UVDOT2BMes");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataModelHistory", b =>
                {
                    b.Navigation("DataModelHistories2OntologyLink");

                    b.Navigation("GalnotoDevices");

                    b.Navigation("GalnotoDevices2DataModelHistoryLink");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Maintenance", b =>
                {
                    b.Navigation("MaintenanceStates");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Ontology", b =>
                {
                    b.Navigation("GalnotoDevices2OntologyLink");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PublishedGroupValuesTemplate", b =>
                {
                    b.Navigation("PublishedGroupValue");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SecurityKey", b =>
                {
                    b.Navigation("SecurityKeyField");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GalnotoDevice", b =>
                {
                    b.Navigation("Contacts");

                    b.Navigation("DataHistories");

                    b.Navigation("DeviceValueChanges");

                    b.Navigation("KNXEndpoints");

                    b.Navigation("MBesData");

                    b.Navigation("GalnotoDevice2DataModelHistoryLink");

                    b.Navigation("GalnotoDevice2OntologyLink");
                });
#pragma warning restore 612, 618
        }
    }
}
