using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    partial class RenameTriggerIconResourceName
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.11");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActuatorModel", b =>
                {
                    b.Property<int>("MtlActuatorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("MtlActuatorSubscribable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("MtlActuatorTag")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("MtlActuatorId");

                    b.ToTable("Actuators");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApkVersionsModel", b =>
                {
                    b.Property<int>("MtlApkversionsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlApkversionsFileHash")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlApkversionsFileName")
                        .IsRequired()
                        .HasColumnType("varchar(90) CHARACTER SET utf8mb4")
                        .HasMaxLength(90);

                    b.Property<string>("MtlApkversionsFileUri")
                        .IsRequired()
                        .HasColumnType("varchar(500) CHARACTER SET utf8mb4")
                        .HasMaxLength(500);

                    b.Property<int>("MtlApkversionsIshidden")
                        .HasColumnType("int");

                    b.Property<int>("MtlApkversionsIsupdate")
                        .HasColumnType("int");

                    b.Property<int>("MtlApkversionsIsupdateäfterupload")
                        .HasColumnType("int");

                    b.Property<uint>("MtlApkversionsMajor")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MtlApkversionsMinor")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MtlApkversionsRevision")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MtlApkversionsTestversion")
                        .HasColumnType("int");

                    b.Property<sbyte>("MtlApkversionsType")
                        .HasColumnType("tinyint");

                    b.HasKey("MtlApkversionsId");

                    b.ToTable("ApkVersions");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationEventLogModel", b =>
                {
                    b.Property<int>("MtlApplicationEventLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlApplicationEventLogApplicationId")
                        .HasColumnType("int");

                    b.Property<int>("MtlApplicationEventLogEventTypeId")
                        .HasColumnType("int");

                    b.HasKey("MtlApplicationEventLogId");

                    b.HasIndex("MtlApplicationEventLogApplicationId");

                    b.HasIndex("MtlApplicationEventLogEventTypeId");

                    b.ToTable("ApplicationEventLog");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedActuatorModel", b =>
                {
                    b.Property<int>("MtsAttachedActuatorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedActuatorActuatorId")
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedActuatorDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedActuatorKeyId")
                        .HasColumnType("int");

                    b.Property<string>("MtsAttachedActuatorNameVar")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<int?>("Skin_ComponentsJson_MtsSkinComponentsId")
                        .HasColumnType("int");

                    b.HasKey("MtsAttachedActuatorId");

                    b.HasIndex("MtsAttachedActuatorActuatorId");

                    b.HasIndex("MtsAttachedActuatorDeviceId");

                    b.ToTable("AttachedActuators");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationParameterModel", b =>
                {
                    b.Property<int>("MtlConfigurationParameterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlConfigurationLinkerId")
                        .HasColumnType("int");

                    b.Property<string>("MtlConfigurationParameterKeyName")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlConfigurationParameterValue")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("MtlConfigurationParameterId");

                    b.HasIndex("MtlConfigurationLinkerId");

                    b.ToTable("ConfigurationParameters");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceModemInfoModel", b =>
                {
                    b.Property<int>("MtlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlCsq")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlCsqDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MtlCsqTimestamp")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlFirmware")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlFirmwareDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MtlFirmwareTimeStamp")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlGrpsId")
                        .HasMaxLength(255)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlGrpsIdDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MtlGrpsIdTimestamp")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlIccId")
                        .HasMaxLength(255)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlIccIdDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MtlIccIdTimestam")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlImei")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlImeiDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MtlImeiTimestamp")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlImsi")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlImsiDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MtlImsiTimestamp")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlManufacturer")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlManufacturerDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MtlManufacturerTimestamp")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlModel")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlModelDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MtlModelTimestamp")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlPhonenumber")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlPhonenumberDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MtlPhonenumberTimestamp")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlSerial")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlSerialDate")
                        .HasColumnType("datetime");

                    b.Property<string>("MtlSerialTimestamp")
                        .HasMaxLength(50)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("MtlDeviceId");

                    b.ToTable("DeviceModemInfo");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedActuatorSettingModel", b =>
                {
                    b.Property<int>("MtsAttachedActuatorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedActuatorDatapointId")
                        .HasColumnType("int");

                    b.Property<string>("MtsAttachedActuatorSettingArrUiValue")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtsAttachedActuatorSettingJsonSet")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime>("MtsAttachedActuatorSettingTimestamp")
                        .HasColumnType("datetime");

                    b.HasKey("MtsAttachedActuatorId");

                    b.HasIndex("MtsAttachedActuatorDatapointId");

                    b.ToTable("AttachedActuatorSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationModel", b =>
                {
                    b.Property<int>("MtlApplicationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("MtlApplicationId");

                    b.ToTable("Applications");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AvailabilityModel", b =>
                {
                    b.Property<int>("MtlAvailabilityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlAvailabilityDescription")
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlAvailabilityName")
                        .IsRequired()
                        .HasColumnType("varchar(10) CHARACTER SET utf8mb4")
                        .HasMaxLength(10);

                    b.HasKey("MtlAvailabilityId");

                    b.ToTable("Availability");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ArtikelModel", b =>
                {
                    b.Property<int>("MtlArtikelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint>("MtlArtikelLocationHmdiDown")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MtlArtikelLocationHmdiDownPin")
                        .HasColumnType("int");

                    b.Property<uint>("MtlArtikelLocationHmdiUp")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MtlArtikelLocationHmdiUpPin")
                        .HasColumnType("int");

                    b.Property<uint>("MtlArtikelLocationLeft")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MtlArtikelLocationLeftPin")
                        .HasColumnType("int");

                    b.Property<uint>("MtlArtikelLocationRight")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MtlArtikelLocationRightPin")
                        .HasColumnType("int");

                    b.Property<int>("MtlArtikelModuleId")
                        .HasColumnType("int");

                    b.Property<string>("MtlArtikelName")
                        .IsRequired()
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.Property<uint>("MtlArtikelSpaceBot")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MtlArtikelSpaceLeft")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MtlArtikelSpaceRight")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MtlArtikelSpaceTop")
                        .HasColumnType("int unsigned");

                    b.Property<string>("MtlArtikelTag")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("MtlArtikelId");

                    b.HasIndex("MtlArtikelModuleId");

                    b.ToTable("Artikel");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CloudConnectionPreferencesModel", b =>
                {
                    b.Property<int>("MtlCloudConnectionPreferenceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlCloudConnectionPreferenceDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlCloudConnectionPreferenceName")
                        .IsRequired()
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4")
                        .HasMaxLength(20);

                    b.HasKey("MtlCloudConnectionPreferenceId");

                    b.ToTable("CloudConnectionPreferences");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DatapointCategoryModel", b =>
                {
                    b.Property<int>("MtlDatapointCategoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlDatapointCategoryNameVar")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtlDatapointCategoryId");

                    b.ToTable("DatapointCategory");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedArtikelModel", b =>
                {
                    b.Property<int>("MtsAttachedArtikelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedArtikelArtikelId")
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedArtikelDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("MtsAttachedArtikelNameVar")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtsAttachedArtikelId");

                    b.HasIndex("MtsAttachedArtikelArtikelId");

                    b.HasIndex("MtsAttachedArtikelDeviceId");

                    b.ToTable("AttachedArtikel");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ElementModel", b =>
                {
                    b.Property<int>("MtlElementId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlElementIconValueDatatypeId")
                        .HasColumnType("int");

                    b.Property<string>("MtlElementName")
                        .IsRequired()
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4")
                        .HasMaxLength(128);

                    b.HasKey("MtlElementId");

                    b.HasIndex("MtlElementIconValueDatatypeId");

                    b.ToTable("Element");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NotificationEndpointModel", b =>
                {
                    b.Property<int>("MtlNotificationEndpointId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlNotificationEndpointEndpoint")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlNotificationEndpointKeyAuth")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlNotificationEndpointKeyP256DH")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("MtlNotificationEndpointUserId")
                        .HasColumnType("int");

                    b.HasKey("MtlNotificationEndpointId");

                    b.HasIndex("MtlNotificationEndpointUserId");

                    b.ToTable("NotificationEndpoint");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PrivacyModel", b =>
                {
                    b.Property<int>("MtlPrivacyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlPrivacyNameVar")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtlPrivacyId");

                    b.ToTable("Privacy");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedArtikelChildModel", b =>
                {
                    b.Property<int>("MtsAttachedArtikelChildId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedArtikelChildArtikelChildId")
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedArtikelParentId")
                        .HasColumnType("int");

                    b.HasKey("MtsAttachedArtikelChildId");

                    b.HasIndex("MtsAttachedArtikelChildArtikelChildId");

                    b.HasIndex("MtsAttachedArtikelParentId");

                    b.ToTable("AttachedArtikelChild");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationLinkerModel", b =>
                {
                    b.Property<int>("MtlConfigurationLinkerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("MtlConfigurationLinkerConfigurationId")
                        .HasColumnType("int");

                    b.Property<int?>("MtlConfigurationLinkerParentId")
                        .HasColumnType("int");

                    b.HasKey("MtlConfigurationLinkerId");

                    b.HasIndex("MtlConfigurationLinkerConfigurationId");

                    b.HasIndex("MtlConfigurationLinkerParentId");

                    b.ToTable("ConfigurationLinkers");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedSensorModel", b =>
                {
                    b.Property<int>("MtsAttachedSensorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedSensorDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedSensorKeyId")
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedSensorSensorId")
                        .HasColumnType("int");

                    b.Property<string>("MtsAttachedSensorSensorNameVar")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtsAttachedSensorId");

                    b.HasIndex("MtsAttachedSensorDeviceId");

                    b.HasIndex("MtsAttachedSensorSensorId");

                    b.ToTable("AttachedSensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHasErrorModel", b =>
                {
                    b.Property<int>("MtlHasErrorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MtlErrorId")
                        .HasColumnType("int");

                    b.HasKey("MtlHasErrorId");

                    b.HasIndex("MtlDeviceId");

                    b.HasIndex("MtlErrorId");

                    b.ToTable("DevicesHasErrors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DatapointSummaryFunctionModel", b =>
                {
                    b.Property<int>("MtlDatapointSummaryFunctionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlDatapointSummaryFunctionName")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtlDatapointSummaryFunctionId");

                    b.ToTable("DatapointSummaryFunction");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedSensorSettingModel", b =>
                {
                    b.Property<int>("MtsAttachedSensorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsAttachedSensorDatapointId")
                        .HasColumnType("int");

                    b.Property<string>("MtsAttachedSensorSettingArrUiValue")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtsAttachedSensorSettingJsonSet")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime>("MtsAttachedSensorSettingTimestamp")
                        .HasColumnType("datetime");

                    b.HasKey("MtsAttachedSensorId");

                    b.HasIndex("MtsAttachedSensorDatapointId");

                    b.ToTable("AttachedSensorSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuthenticatorModel", b =>
                {
                    b.Property<int>("MtlAuthenticatorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlAuthenticatorAppId")
                        .HasColumnType("int");

                    b.Property<int>("MtlAuthenticatorAuthlevelId")
                        .HasColumnType("int");

                    b.Property<int>("MtlAuthenticatorTypeId")
                        .HasColumnType("int");

                    b.HasKey("MtlAuthenticatorId");

                    b.HasIndex("MtlAuthenticatorAppId");

                    b.HasIndex("MtlAuthenticatorAuthlevelId");

                    b.HasIndex("MtlAuthenticatorTypeId");

                    b.ToTable("Authenticator");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AvailableBackupModel", b =>
                {
                    b.Property<int>("MtlAvailableBackupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("MtlAvailableBackupAvailabilityId")
                        .HasColumnType("int");

                    b.Property<string>("MtlAvailableBackupFilename")
                        .IsRequired()
                        .HasColumnType("varchar(120) CHARACTER SET utf8mb4")
                        .HasMaxLength(120);

                    b.Property<string>("MtlAvailableBackupFilepath")
                        .IsRequired()
                        .HasColumnType("varchar(150) CHARACTER SET utf8mb4")
                        .HasMaxLength(150);

                    b.Property<string>("MtlAvailableBackupHash")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<DateTime?>("MtlAvailableBackupLastchecked")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("MtlAvailableBackupLastmodified")
                        .HasColumnType("datetime");

                    b.Property<int>("MtlAvailableBackupSize")
                        .HasColumnType("int");

                    b.HasKey("MtlAvailableBackupId");

                    b.HasIndex("MtlAvailableBackupAvailabilityId");

                    b.ToTable("AvailableBackups");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChangelogsModel", b =>
                {
                    b.Property<int>("MtlChangelogsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlApkversionsId")
                        .HasColumnType("int");

                    b.Property<string>("MtlChangelogsDescription")
                        .IsRequired()
                        .HasColumnType("varchar(500) CHARACTER SET utf8mb4")
                        .HasMaxLength(500);

                    b.HasKey("MtlChangelogsId");

                    b.HasIndex("MtlApkversionsId");

                    b.ToTable("ChangelogsProduct");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChangelogsFixedModel", b =>
                {
                    b.Property<int>("MtlChangelogsFixedId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlApkversionsId")
                        .HasColumnType("int");

                    b.Property<string>("MtlChangelogsFixedDescription")
                        .IsRequired()
                        .HasColumnType("varchar(500) CHARACTER SET utf8mb4")
                        .HasMaxLength(500);

                    b.HasKey("MtlChangelogsFixedId");

                    b.HasIndex("MtlApkversionsId");

                    b.ToTable("ChangelogsOperator");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChangelogsUpdateModel", b =>
                {
                    b.Property<int>("MtlChangelogsUpdateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlApkversionsId")
                        .HasColumnType("int");

                    b.Property<string>("MtlChangelogsUpdateDescription")
                        .IsRequired()
                        .HasColumnType("varchar(500) CHARACTER SET utf8mb4")
                        .HasMaxLength(500);

                    b.HasKey("MtlChangelogsUpdateId");

                    b.HasIndex("MtlApkversionsId");

                    b.ToTable("ChangelogsUpdate");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationModel", b =>
                {
                    b.Property<int>("MtlConfigurationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlConfigurationData")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlConfigurationDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("MtlConfigurationForeignKey")
                        .HasColumnType("int");

                    b.Property<string>("MtlConfigurationKeyName")
                        .IsRequired()
                        .HasColumnType("varchar(80) CHARACTER SET utf8mb4")
                        .HasMaxLength(80);

                    b.Property<string>("MtlConfigurationMD5")
                        .IsRequired()
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasMaxLength(64);

                    b.Property<bool>("MtlConfigurationParameterized")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MtlConfigurationTypeId")
                        .HasColumnType("int");

                    b.Property<string>("MtlConfigurationValue")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("MtlConfigurationId");

                    b.HasIndex("MtlConfigurationTypeId");

                    b.ToTable("Configurations");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataUsagePreferenceModel", b =>
                {
                    b.Property<int>("MtlDataUsagePreferenceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlDataUsagePreferenceDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlDataUsagePreferenceName")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10) CHARACTER SET utf8mb4");

                    b.HasKey("MtlDataUsagePreferenceId");

                    b.ToTable("DataUsagePreferences");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PropertyModel", b =>
                {
                    b.Property<int>("MtlConfigurationId")
                        .HasColumnType("int");

                    b.Property<int>("MtlPropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlPropertyTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Pt_mtlPropertyKeyName")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("Pt_mtlPropertyValue")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("MtlConfigurationId");

                    b.HasIndex("MtlPropertyTypeId");

                    b.ToTable("Property");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingModel", b =>
                {
                    b.Property<int>("MtlConfigurationId")
                        .HasColumnType("int");

                    b.Property<int>("MtlSettingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlSettingModeId")
                        .HasColumnType("int");

                    b.Property<int>("MtlSettingTypeId")
                        .HasColumnType("int");

                    b.Property<string>("St_mtlSettingKeyName")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("St_mtlSettingValue")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("MtlConfigurationId");

                    b.HasIndex("MtlSettingModeId");

                    b.HasIndex("MtlSettingTypeId");

                    b.ToTable("Settings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ModuleDataPointModel", b =>
                {
                    b.Property<int>("MtlModuleId")
                        .HasColumnType("int");

                    b.Property<int>("MtlDiscoveredDatapointId")
                        .HasColumnType("int");

                    b.Property<string>("MtlModuleDataPointDescription")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlModuleDataPointDiscovery")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlModuleDataPointIcon")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlModuleDataPointName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4");

                    b.Property<bool>("MtlModuleDatapointIsSensor")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MtlModuleDatapointMax")
                        .HasColumnType("int");

                    b.Property<int>("MtlModuleDatapointMin")
                        .HasColumnType("int");

                    b.Property<int>("MtsModuleDatapointDatatypeId")
                        .HasColumnType("int");

                    b.Property<int>("MtsModuleDatapointDefault")
                        .HasColumnType("int");

                    b.Property<int>("MtsModuleDatapointSendUpdatesToTriggers")
                        .HasColumnType("int");

                    b.HasKey("MtlModuleId", "MtlDiscoveredDatapointId");

                    b.HasIndex("MtlModuleId");

                    b.HasIndex("MtsModuleDatapointDatatypeId");

                    b.ToTable("ModuleDatapoint");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DatapointSettingModel", b =>
                {
                    b.Property<int>("MtlDatapointSettingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlDatapointId")
                        .HasColumnType("int");

                    b.Property<int>("MtlDatapointSettingMinValue")
                        .HasColumnType("int");

                    b.HasKey("MtlDatapointSettingId");

                    b.HasIndex("MtlDatapointId");

                    b.ToTable("DatapointSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataTypeModel", b =>
                {
                    b.Property<int>("MtlDataType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlDataTypeName")
                        .HasColumnType("varchar(80) CHARACTER SET utf8mb4")
                        .HasMaxLength(80);

                    b.HasKey("MtlDataType");

                    b.ToTable("DataType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DefaultValueDataTypeModel", b =>
                {
                    b.Property<int>("MtlDefaultValueDateTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlDefaultValueDataTypeName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("MtlDefaultValueDateTypeId");

                    b.ToTable("DefaultValueDataType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataPointValueModel", b =>
                {
                    b.Property<int>("MtsDatapointValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsDatapointValueActionCode")
                        .HasColumnType("int");

                    b.Property<int>("MtsDatapointValueDatapointId")
                        .HasColumnType("int");

                    b.Property<string>("MtsDatapointValueDescription")
                        .HasMaxLength(100)
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<float>("MtsDatapointValueValue")
                        .HasColumnType("float");

                    b.HasKey("MtsDatapointValueId");

                    b.HasIndex("MtsDatapointValueDatapointId");

                    b.ToTable("DatapointValues");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DestinationLockedUsageModel", b =>
                {
                    b.Property<int>("MtlDestinationLockedUsageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlDestinationLockedUsageDestinationId")
                        .HasColumnType("int");

                    b.HasKey("MtlDestinationLockedUsageId");

                    b.HasIndex("MtlDestinationLockedUsageDestinationId");

                    b.ToTable("DestinationLockedUsages");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AppModel", b =>
                {
                    b.Property<int>("MtlAppId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("MtlAppCloudConnectionPreferenceId");

                    b.Property<int>("MtlAppDataUsagePreferenceId");

                    b.Property<int>("MtlAppOrientationId");

                    b.Property<int>("MtlAppPrivacyPolicyId");

                    b.Property<string>("MtlAppTag")
                        .HasMaxLength(100);

                    b.HasKey("MtlAppId");

                    b.HasIndex("MtlAppCloudConnectionPreferenceId");

                    b.HasIndex("MtlAppDataUsagePreferenceId");

                    b.HasIndex("MtlAppOrientationId");

                    b.ToTable("Apps");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DestinationModel", b =>
                {
                    b.Property<int>("MtlDestinationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlDestinationAddress")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlDestinationContainer")
                        .IsRequired()
                        .HasColumnType("varchar(64) CHARACTER SET utf8mb4")
                        .HasMaxLength(64);

                    b.Property<DateTime?>("MtlDestinationLastActivity")
                        .HasColumnType("datetime");

                    b.Property<int>("MtlDestinationMaxAct")
                        .HasColumnType("int");

                    b.Property<int>("MtlDestinationMaxCln")
                        .HasColumnType("int");

                    b.Property<string>("MtlDestinationName")
                        .IsRequired()
                        .HasColumnType("varchar(50) CHARACTER SET utf8mb4")
                        .HasMaxLength(50);

                    b.HasKey("MtlDestinationId");

                    b.ToTable("Destinations");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceModuleConfigurationParameterTypeModel", b =>
                {
                    b.Property<int>("MtlDeviceModuleConfigurationParameterTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlDeviceModuleConfigurationParameterTypeName")
                        .IsRequired()
                        .HasColumnType("varchar(80) CHARACTER SET utf8mb4")
                        .HasMaxLength(80);

                    b.HasKey("MtlDeviceModuleConfigurationParameterTypeId");

                    b.ToTable("DeviceModuleConfigurationParameterType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceModel", b =>
                {
                    b.Property<int>("MtlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlDeviceAlias")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlDeviceManDateCode")
                        .HasColumnType("varchar(6) CHARACTER SET utf8mb4");

                    b.Property<int?>("MtlDeviceManPackageSize")
                        .HasColumnType("int");

                    b.Property<string>("MtlDeviceManSerial")
                        .HasColumnType("varchar(100) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlDeviceManUniqueName")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlDeviceMetaData")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlDeviceNameVar")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<bool>("MtlDeviceOverwriteRs232User")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MtlDeviceTypeId")
                        .HasColumnType("int");

                    b.Property<string>("MtlDeviceTypeSummary")
                        .HasMaxLength(65535)
                        .HasColumnType("varchar(65535) CHARACTER SET utf8mb4");

                    b.Property<bool>("MtlDeviceUseUsbHub")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("MtlDeviceId");

                    b.HasIndex("MtlDeviceManUniqueName")
                        .IsUnique();

                    b.HasIndex("MtlDeviceTypeId");

                    b.ToTable("Devices");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceModuleConfigurationModel", b =>
                {
                    b.Property<int>("MtlDeviceModuleConfigurationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MtlDeviceModuleConfigurationParameterTypeId")
                        .HasColumnType("int");

                    b.Property<int>("MtlDeviceModuleConfigurationParameterdIntValue")
                        .HasColumnType("int");

                    b.Property<uint>("MtlDeviceModuleUintValue")
                        .HasColumnType("int unsigned");

                    b.HasKey("MtlDeviceModuleConfigurationId");

                    b.HasIndex("MtlDeviceId");

                    b.HasIndex("MtlDeviceModuleConfigurationParameterTypeId");

                    b.ToTable("DeviceModuleConfiguration");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceTypeModel", b =>
                {
                    b.Property<int>("MtlDeviceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<sbyte>("MtlDeviceTypeApkVersion")
                        .HasColumnType("tinyint");

                    b.Property<string>("MtlDeviceTypeName")
                        .IsRequired()
                        .HasColumnType("varchar(45) CHARACTER SET utf8mb4")
                        .HasMaxLength(45);

                    b.Property<uint>("MtlDeviceTypeVersionMajor")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("MtlDeviceTypeVersionMinor")
                        .HasColumnType("int unsigned");

                    b.HasKey("MtlDeviceTypeId");

                    b.ToTable("DeviceTypes");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventLogModel", b =>
                {
                    b.Property<int>("MtlEventLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlEventLogAppId")
                        .HasColumnType("int");

                    b.Property<int>("MtlEventLogLogtypeId")
                        .HasColumnType("int");

                    b.Property<int>("MtlEventLogSensorId")
                        .HasColumnType("int");

                    b.HasKey("MtlEventLogId");

                    b.HasIndex("MtlEventLogAppId");

                    b.HasIndex("MtlEventLogLogtypeId");

                    b.ToTable("EventLog");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ModuleModel", b =>
                {
                    b.Property<int>("MtlModuleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("MtsModuleHasLocation")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MtsModuleTypeId")
                        .HasColumnType("int");

                    b.HasKey("MtlModuleId");

                    b.HasIndex("MtsModuleTypeId");

                    b.ToTable("Module");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ModuleConfigurationModel", b =>
                {
                    b.Property<int>("MtlModuleConfigurationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsModuleConfigDataTypeId")
                        .HasColumnType("int");

                    b.Property<uint>("MtsModuleConfigDatabaseKey")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MtsModuleConfigDefault")
                        .HasColumnType("int");

                    b.Property<string>("MtsModuleConfigDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("MtsModuleId")
                        .HasColumnType("int");

                    b.Property<int>("MtsModuleMax")
                        .HasColumnType("int");

                    b.Property<int>("MtsModuleMin")
                        .HasColumnType("int");

                    b.HasKey("MtlModuleConfigurationId");

                    b.HasIndex("MtsModuleConfigDataTypeId");

                    b.HasIndex("MtsModuleId");

                    b.ToTable("ModuleConfiguration");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataPointModel", b =>
                {
                    b.Property<int>("MtlDatapointId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlDatapointArrUiDesign")
                        .HasColumnType("int");

                    b.Property<int>("MtlDatapointCategoryId")
                        .HasColumnType("int");

                    b.Property<uint>("MtlDatapointCountPerSecMax")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MtlDatapointForce")
                        .HasColumnType("int");

                    b.Property<int>("MtlDatapointId1")
                        .HasColumnType("int");

                    b.Property<int>("MtlDatapointId2")
                        .HasColumnType("int");

                    b.Property<bool>("MtlDatapointIsActuator")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtlDatapointIsSensor")
                        .HasColumnType("tinyint(1)");

                    b.Property<float>("MtlDatapointMaxValue")
                        .HasColumnType("float");

                    b.Property<float>("MtlDatapointMinValue")
                        .HasColumnType("float");

                    b.Property<int>("MtlDatapointMinimumDatapointSettingId")
                        .HasColumnType("int");

                    b.Property<string>("MtlDatapointNameVar")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<int>("MtlDatapointPraviateId")
                        .HasColumnType("int");

                    b.Property<uint>("MtlDatapointSamplecyclesPerSecMax")
                        .HasColumnType("int unsigned");

                    b.Property<int>("MtlDatapointSamplesPerSecMax")
                        .HasColumnType("int");

                    b.Property<bool>("MtlDatapointSendUpdatesToTriggers")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtlDatapointSubscribable")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("MtlDatapointSummaryFunctionId")
                        .HasColumnType("int");

                    b.Property<string>("MtlDatapointTag")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("MtlDatapointUiConsumerId")
                        .HasColumnType("int");

                    b.HasKey("MtlDatapointId");

                    b.HasIndex("MtlDatapointCategoryId");

                    b.HasIndex("MtlDatapointMinimumDatapointSettingId");

                    b.HasIndex("MtlDatapointPraviateId");

                    b.HasIndex("MtlDatapointSummaryFunctionId");

                    b.HasIndex("MtlDatapointUiConsumerId");

                    b.ToTable("Datapoints");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DmMeasuresTypeModel", b =>
                {
                    b.Property<int>("MtlDmMeasuresTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlDmMeasuresTypeName")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtlDmMeasuresTypeId");

                    b.ToTable("DmMeasuresType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHasModuleModel", b =>
                {
                    b.Property<int>("MtlHasModuleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MtlModuleId")
                        .HasColumnType("int");

                    b.Property<int>("MtlModuleLocationX")
                        .HasColumnType("int");

                    b.Property<int>("MtlModuleLocationY")
                        .HasColumnType("int");

                    b.HasKey("MtlHasModuleId");

                    b.HasIndex("MtlDeviceId")
                        .IsUnique();

                    b.HasIndex("MtlModuleId");

                    b.ToTable("DeviceHasModule");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ErrorModel", b =>
                {
                    b.Property<int>("MtlErrorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlErrorType")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtlErrorId");

                    b.HasIndex("MtlErrorType");

                    b.ToTable("Error");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.OrientationModel", b =>
                {
                    b.Property<int>("MtlOrientationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlOrientationDescription")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int?>("MtlOrientationIconOnMetaId")
                        .HasColumnType("int");

                    b.Property<string>("MtlOrientationNameVar")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(30);

                    b.HasKey("MtlOrientationId");

                    b.HasIndex("MtlOrientationIconOnMetaId");

                    b.ToTable("Orientation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PackageIdentifierModel", b =>
                {
                    b.Property<string>("MtlPackageName")
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("MtlPackageMajor")
                        .HasColumnType("int");

                    b.Property<int>("MtlPackageMinor")
                        .HasColumnType("int");

                    b.Property<int>("MtlPackagePatch")
                        .HasColumnType("int");

                    b.HasKey("MtlPackageName");

                    b.ToTable("PackageIdentifier");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActuatorSupportedDatapointModel", b =>
                {
                    b.Property<int>("MtlActuatorId");

                    b.Property<int>("MtlActuatorSupportedDatapointId");

                    b.Property<int>("MtlDatapointId");

                    b.HasKey("MtlActuatorId", "MtlDatapointId");

                    b.HasAlternateKey("MtlDatapointId", "MtlActuatorId");

                    b.HasIndex("MtlActuatorSupportedDatapointId");

                    b.ToTable("ActuatorSupportedDatapoints");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ParameterTypeModel", b =>
                {
                    b.Property<int>("MtlParameterTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlParameterDataTypeId")
                        .HasColumnType("int");

                    b.Property<int>("MtlParameterDefault")
                        .HasColumnType("int");

                    b.Property<string>("MtlParameterDescription")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<int>("MtlParameterId")
                        .HasColumnType("int");

                    b.Property<int>("MtlParameterMax")
                        .HasColumnType("int");

                    b.Property<int>("MtlParameterMin")
                        .HasColumnType("int");

                    b.Property<string>("MtlParameterName")
                        .IsRequired()
                        .HasColumnType("varchar(80) CHARACTER SET utf8mb4")
                        .HasMaxLength(80);

                    b.HasKey("MtlParameterTypeId");

                    b.HasIndex("MtlParameterDataTypeId");

                    b.ToTable("ParameterType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PrimarySensorModel", b =>
                {
                    b.Property<int>("MtsPrimarySensorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsPrimarySensorDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MtsPrimarySensorKeyId")
                        .HasColumnType("int");

                    b.Property<int>("MtsPrimarySensorSensorId")
                        .HasColumnType("int");

                    b.Property<string>("MtsPrimarySensorSensorNameVar")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtsPrimarySensorId");

                    b.HasIndex("MtsPrimarySensorDeviceId");

                    b.HasIndex("MtsPrimarySensorSensorId");

                    b.ToTable("PrimarySensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PrimarySensorBaseSettingModel", b =>
                {
                    b.Property<int>("MtlPrimarySensorBaseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlPrimarySensorBaseDatapointId")
                        .HasColumnType("int");

                    b.Property<int>("MtlPrimarySensorBaseModeSetting")
                        .HasColumnType("int");

                    b.HasKey("MtlPrimarySensorBaseId");

                    b.HasIndex("MtlPrimarySensorBaseDatapointId");

                    b.ToTable("PrimarySensorBaseSetting");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ModuleTypeModel", b =>
                {
                    b.Property<int>("MtlModuleTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlModuleTag")
                        .HasColumnType("int");

                    b.HasKey("MtlModuleTypeId");

                    b.ToTable("ModuleType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorPropertyModel", b =>
                {
                    b.Property<int>("MtlSensorPropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlSensorId")
                        .HasColumnType("int");

                    b.Property<int>("MtlSensorPropertyBaseDataType")
                        .HasColumnType("int");

                    b.Property<string>("MtlSensorPropertyName")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<double?>("MtlSensorPropertyValueDouble")
                        .HasColumnType("double");

                    b.Property<float?>("MtlSensorPropertyValueFloat")
                        .HasColumnType("float");

                    b.HasKey("MtlSensorPropertyId");

                    b.HasIndex("MtlSensorId");

                    b.ToTable("PrimarySensorModeProperty");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SecondaryActuatorModel", b =>
                {
                    b.Property<int>("MtsSecondaryActuatorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsSecondaryActuatorActuatorId")
                        .HasColumnType("int");

                    b.Property<int>("MtsSecondaryActuatorDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MtsSecondaryActuatorKeyId")
                        .HasColumnType("int");

                    b.Property<string>("MtsSecondaryActuatorNameVar")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<int?>("Skin_ComponentsJson_MtsSkinComponentsId")
                        .HasColumnType("int");

                    b.HasKey("MtsSecondaryActuatorId");

                    b.HasIndex("MtsSecondaryActuatorActuatorId");

                    b.HasIndex("MtsSecondaryActuatorDeviceId");

                    b.ToTable("SecondaryActuators");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SecondarySensorModel", b =>
                {
                    b.Property<int>("MtsSecondarySensorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsSecondarySensorDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("MtsSecondarySensorKeyId")
                        .HasColumnType("int");

                    b.Property<int>("MtsSecondarySensorSensorId")
                        .HasColumnType("int");

                    b.Property<string>("MtsSecondarySensorSensorNameVar")
                        .HasColumnType("longtext CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtsSecondarySensorId");

                    b.HasIndex("MtsSecondarySensorDeviceId");

                    b.HasIndex("MtsSecondarySensorSensorId");

                    b.ToTable("SecondarySensors");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PackageModel", b =>
                {
                    b.Property<int>("MtlPackageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlPackageFile")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int?>("MtlPackageInstallEach")
                        .HasColumnType("int");

                    b.Property<string>("MtlPackageName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlPackageUri")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<DateTime>("MtlPackageUuid")
                        .HasColumnType("datetime");

                    b.Property<int>("MtlPackageVersionMajor")
                        .HasColumnType("int");

                    b.Property<int>("MtlPackageVersionMinor")
                        .HasColumnType("int");

                    b.Property<int>("MtlPackageVersionPatch")
                        .HasColumnType("int");

                    b.HasKey("MtlPackageId");

                    b.ToTable("Packages");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PropertyTypeModel", b =>
                {
                    b.Property<int>("MtlPropertyTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlProprertyDataTypeId")
                        .HasColumnType("int");

                    b.Property<string>("MtlProprertyDescription")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<string>("MtlProprertyDevelopmentValue")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlProprertyName")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<string>("MtlProprertyNormalValue")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtlProprertyProductionValue")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.HasKey("MtlPropertyTypeId");

                    b.HasIndex("MtlProprertyDataTypeId");

                    b.ToTable("PropertyType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RoleModel", b =>
                {
                    b.Property<int>("MtlRoleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlRoleDescription")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<string>("MtlRoleName")
                        .IsRequired()
                        .HasColumnType("varchar(80) CHARACTER SET utf8mb4")
                        .HasMaxLength(80);

                    b.HasKey("MtlRoleId");

                    b.ToTable("Role");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SecondarySensorSettingModel", b =>
                {
                    b.Property<int>("MtsSecondarySensorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsSecondarySensorDatapointId")
                        .HasColumnType("int");

                    b.Property<string>("MtsSecondarySensorSettingArrUiValue")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<string>("MtsSecondarySensorSettingJsonSet")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<DateTime>("MtsSecondarySensorSettingTimestamp")
                        .HasColumnType("datetime");

                    b.HasKey("MtsSecondarySensorId");

                    b.HasIndex("MtsSecondarySensorDatapointId");

                    b.ToTable("SecondarySensorSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PrimarySensorModeSettingModel", b =>
                {
                    b.Property<int>("MtlModeSettingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlModeSettingDescription")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.Property<string>("MtlModeSettingName")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtlModeSettingId");

                    b.ToTable("PrimarySensorModeSetting");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorModel", b =>
                {
                    b.Property<int>("MtlSensorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlModeId")
                        .HasColumnType("int");

                    b.Property<string>("MtlSensorVirtualActuatorClass")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("MtlSensorId");

                    b.HasIndex("MtlModeId");

                    b.ToTable("PrimarySensorModeConfiguration");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SkinModel", b =>
                {
                    b.Property<int>("MtlSkinId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlSkinName")
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80) CHARACTER SET utf8mb4");

                    b.HasKey("MtlSkinId");

                    b.ToTable("Skin");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TriggerModel", b =>
                {
                    b.Property<int>("MtlTriggerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlTriggerActionId")
                        .HasColumnType("int");

                    b.Property<int?>("MtlTriggerSkinId")
                        .HasColumnType("int");

                    b.Property<int>("MtlTriggerTypeId")
                        .HasColumnType("int");

                    b.HasKey("MtlTriggerId");

                    b.HasIndex("MtlTriggerSkinId");

                    b.HasIndex("MtlTriggerTypeId");

                    b.ToTable("Triggers");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UniquesModel", b =>
                {
                    b.Property<int>("MtlUniquesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtsUniquesTypeId")
                        .HasColumnType("int");

                    b.HasKey("MtlUniquesId");

                    b.HasIndex("MtsUniquesTypeId");

                    b.ToTable("Uniques");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TriggerTypeModel", b =>
                {
                    b.Property<int>("MtlTriggerTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint>("MtlTriggerDescription")
                        .HasColumnType("int unsigned");

                    b.Property<string>("MtlTriggerIcon")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlTriggerName")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128) CHARACTER SET utf8mb4");

                    b.Property<string>("MtlTriggerTag")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.HasKey("MtlTriggerTypeId");

                    b.ToTable("TriggerType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UniquesTypeModel", b =>
                {
                    b.Property<int>("MtsUniquesTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("MtsUniquesTypeDatapoint")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeDeviceModuleConfiguration")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeModule")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeModuleConfiguration")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeRoom")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeRoute")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeSensor")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeSkin")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeSkinComponents")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeTrigger")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeTriggerType")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeUser")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("MtsUniquesTypeUserType")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("MtsUniquesTypeId");

                    b.ToTable("UniquesType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RouteModel", b =>
                {
                    b.Property<int>("MtlRouteId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MtlFromRoutableId")
                        .HasColumnType("int");

                    b.Property<int>("MtlToRoutableId")
                        .HasColumnType("int");

                    b.Property<int>("MtlTriggerId")
                        .HasColumnType("int");

                    b.HasKey("MtlRouteId");

                    b.HasIndex("MtlTriggerId");

                    b.ToTable("Routes");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserModel", b =>
                {
                    b.Property<int>("MtlUserId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtlUserAvatar")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("MtlUserRoleId")
                        .HasColumnType("int");

                    b.Property<uint>("MtlUserRoomNumber")
                        .HasColumnType("int unsigned");

                    b.HasKey("MtlUserId");

                    b.HasIndex("MtlUserRoleId");

                    b.ToTable("Users");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VariableSequenceModel", b =>
                {
                    b.Property<int>("MtsVariableSubnameId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtsVariableSubnameSuffix")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10) CHARACTER SET utf8mb4");

                    b.HasKey("MtsVariableSubnameId");

                    b.ToTable("VariableSequence");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VariableModel", b =>
                {
                    b.Property<int>("MtsVariableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtsVariableEn")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4");

                    b.Property<int>("MtsVariableSequenceId")
                        .HasColumnType("int");

                    b.Property<int>("MtsVariableSubnameId")
                        .HasColumnType("int");

                    b.Property<int>("MtsVariableTypeId")
                        .HasColumnType("int");

                    b.HasKey("MtsVariableId");

                    b.HasIndex("MtsVariableSequenceId")
                        .IsUnique();

                    b.HasIndex("MtsVariableSubnameId");

                    b.HasIndex("MtsVariableTypeId");

                    b.ToTable("Variables");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VariableSubnameModel", b =>
                {
                    b.Property<int>("MtsVariableSequenceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("MtsVariableSubnameSuffix")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10) CHARACTER SET utf8mb4");

                    b.HasKey("MtsVariableSequenceId");

                    b.ToTable("VariableSubname");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VariableTypeModel", b =>
                {
                    b.Property<int>("MtsVariableTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("MtsVariableTypeId");

                    b.ToTable("VariableType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationEventLogModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ApplicationModel", "Application")
                        .WithMany()
                        .HasForeignKey("MtlApplicationEventLogApplicationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ApplicationEventTypeModel", "ApplicationEventType")
                        .WithMany()
                        .HasForeignKey("MtlApplicationEventLogEventTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedActuatorModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ActuatorModel", "Actuator")
                        .WithMany()
                        .HasForeignKey("MtsAttachedActuatorActuatorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceModel", "Device")
                        .WithMany()
                        .HasForeignKey("MtsAttachedActuatorDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationParameterModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationLinkerModel", "ConfigurationLinker")
                        .WithMany("Params")
                        .HasForeignKey("MtlConfigurationLinkerId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceModemInfoModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceModel", "Device")
                        .WithOne("DeviceModemInfo")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceModemInfoModel", "MtlDeviceId")
                        .HasConstraintName("FK_DeviceModemInfo_Devices_MtlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedActuatorSettingModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataPointModel", "Datapoint")
                        .WithMany()
                        .HasForeignKey("MtsAttachedActuatorDatapointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ArtikelModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ModuleModel", "Module")
                        .WithMany()
                        .HasForeignKey("MtlArtikelModuleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedArtikelModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ArtikelModel", "Artikel")
                        .WithMany()
                        .HasForeignKey("MtsAttachedArtikelArtikelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceModel", "Device")
                        .WithMany()
                        .HasForeignKey("MtsAttachedArtikelDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ElementModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DefaultValueDataTypeModel", "MtlElementIconValueDatatype")
                        .WithMany("Elements")
                        .HasForeignKey("MtlElementIconValueDatatypeId")
                        .HasConstraintName("FK_Element_DefaultValueDataType_MtlElementIconValueDatatypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NotificationEndpointModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.UserModel", "User")
                        .WithMany("NotificationEndpoints")
                        .HasForeignKey("MtlNotificationEndpointUserId")
                        .HasConstraintName("FK_NotificationEndpoint_Users_MtlNotificationEndpointUserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedArtikelChildModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ArtikelModel", "ArtikelChild")
                        .WithMany()
                        .HasForeignKey("MtsAttachedArtikelChildArtikelChildId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.AttachedArtikelModel", "ArtikelParent")
                        .WithMany()
                        .HasForeignKey("MtsAttachedArtikelParentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationLinkerModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationModel", "Configuration")
                        .WithMany("ChildConfigurations")
                        .HasForeignKey("MtlConfigurationLinkerConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationModel", "Parent")
                        .WithMany("ParentConfigurations")
                        .HasForeignKey("MtlConfigurationLinkerParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedSensorModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceModel", "Device")
                        .WithMany()
                        .HasForeignKey("MtsAttachedSensorDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.SensorModel", "Sensor")
                        .WithMany()
                        .HasForeignKey("MtsAttachedSensorSensorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHasErrorModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceModel", "Device")
                        .WithMany("DeviceHasErrorEntries")
                        .HasForeignKey("MtlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.ErrorModel", "Error")
                        .WithMany("DeviceHasErrorEntries")
                        .HasForeignKey("MtlErrorId")
                        .HasConstraintName("FK_DevicesHasErrors_Error_MtlErrorId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AttachedSensorSettingModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataPointModel", "Datapoint")
                        .WithMany()
                        .HasForeignKey("MtsAttachedSensorDatapointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuthenticatorModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AppModel", "App")
                        .WithMany()
                        .HasForeignKey("MtlAuthenticatorAppId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.AuthlevelModel", "Authlevel")
                        .WithMany()
                        .HasForeignKey("MtlAuthenticatorAuthlevelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.AuthenticatorTypeModel", "AuthenticatorType")
                        .WithMany()
                        .HasForeignKey("MtlAuthenticatorTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AvailableBackupModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AvailabilityModel", "Availability")
                        .WithMany()
                        .HasForeignKey("MtlAvailableBackupAvailabilityId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChangelogsModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ApkVersionsModel", "ApkVersions")
                        .WithMany()
                        .HasForeignKey("MtlApkversionsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChangelogsFixedModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ApkVersionsModel", "ApkVersions")
                        .WithMany()
                        .HasForeignKey("MtlApkversionsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChangelogsUpdateModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ApkVersionsModel", "ApkVersions")
                        .WithMany()
                        .HasForeignKey("MtlApkversionsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationTypeModel", "ConfigurationType")
                        .WithMany()
                        .HasForeignKey("MtlConfigurationTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PropertyModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationModel", "Configuration")
                        .WithOne("PropertyConfigurations")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.PropertyModel", "MtlConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.PropertyTypeModel", "PropertyTypes")
                        .WithMany("Properties")
                        .HasForeignKey("MtlPropertyTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SettingModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationModel", "Configuration")
                        .WithOne("SettingConfigurations")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.SettingModel", "MtlConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.SettingModeModel", "Modes")
                        .WithMany("Settings")
                        .HasForeignKey("MtlSettingModeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.SettingTypeModel", "SettingType")
                        .WithMany()
                        .HasForeignKey("MtlSettingTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ModuleDataPointModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ModuleModel", "Module")
                        .WithMany("DatapointLinkers")
                        .HasForeignKey("MtlModuleId")
                        .HasConstraintName("FK_ModuleDatapoint_Module_MtlModuleId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.DefaultValueDataTypeModel", "DefaultValueDataType")
                        .WithMany("ModuleDatapoints")
                        .HasForeignKey("MtsModuleDatapointDatatypeId")
                        .HasConstraintName("FK_ModuleDatapoint_DefaultValueDataType_MtsModuleDatapointDatatypeId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DatapointSettingModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataPointModel", "Datapoint")
                        .WithMany("Datapoints")
                        .HasForeignKey("MtlDatapointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataPointValueModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataPointModel", "Datapoint")
                        .WithMany("Values")
                        .HasForeignKey("MtsDatapointValueDatapointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DestinationLockedUsageModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DestinationModel", "Destination")
                        .WithMany()
                        .HasForeignKey("MtlDestinationLockedUsageDestinationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AppModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.CloudConnectionPreferencesModel", "CloudConnectionPreference")
                        .WithMany()
                        .HasForeignKey("MtlAppCloudConnectionPreferenceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DataUsagePreferenceModel", "DataUsagePreference")
                        .WithMany()
                        .HasForeignKey("MtlAppDataUsagePreferenceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.OrientationModel", "Orientation")
                        .WithMany()
                        .HasForeignKey("MtlAppOrientationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceTypeModel", "DeviceType")
                        .WithMany()
                        .HasForeignKey("MtlDeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceModuleConfigurationModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceModel", "Device")
                        .WithMany()
                        .HasForeignKey("MtlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceModuleConfigurationParameterTypeModel", "DeviceModuleConfigurationParameterType")
                        .WithMany()
                        .HasForeignKey("MtlDeviceModuleConfigurationParameterTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventLogModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AppModel", "App")
                        .WithMany()
                        .HasForeignKey("MtlEventLogAppId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.LogTypeModel", "Logtype")
                        .WithMany()
                        .HasForeignKey("MtlEventLogLogtypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ModuleModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ModuleTypeModel", "ModuleType")
                        .WithMany()
                        .HasForeignKey("MtsModuleTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ModuleConfigurationModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ParameterTypeModel", "ParameterType")
                        .WithMany()
                        .HasForeignKey("MtsModuleConfigDataTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ModuleModel", "Module")
                        .WithMany()
                        .HasForeignKey("MtsModuleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataPointModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DatapointCategoryModel", "DatapointCategory")
                        .WithMany("Datapoints")
                        .HasForeignKey("MtlDatapointCategoryId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.DatapointSettingModel", "DatapointSetting")
                        .WithMany("Datapoints")
                        .HasForeignKey("MtlDatapointMinimumDatapointSettingId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.DatapointSummaryFunctionModel", "DatapointSummaryFunction")
                        .WithMany("Datapoints")
                        .HasForeignKey("MtlDatapointSummaryFunctionId")
                        .HasConstraintName("FK_Datapoints_DatapointSummaryFunction_MtlDatapointSummaryFunctionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceHasModuleModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ModuleModel", "Module")
                        .WithMany("DeviceHasModules")
                        .HasForeignKey("MtlModuleId")
                        .HasConstraintName("FK_DeviceHasModule_Module_MtlModuleId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceModel", "Device")
                        .WithOne("DeviceHasModules")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceHasModuleModel", "MtlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.OrientationModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DmMeasuresTypeModel", "MtlOrientationIconOnMeta")
                        .WithMany()
                        .HasForeignKey("MtlOrientationIconOnMetaId");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PackageIdentifierModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.PackageModel", "Packages")
                        .WithMany()
                        .HasForeignKey("MtlPackageName")
                        .HasPrincipalKey("MtlPackageName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActuatorSupportedDatapointModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ActuatorModel", "Actuator")
                        .WithMany()
                        .HasForeignKey("MtlActuatorId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.DataPointModel", "Datapoint")
                        .WithMany()
                        .HasForeignKey("MtlDatapointId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ParameterTypeModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataTypeModel", "ParamDataType")
                        .WithMany("ParameterTypes")
                        .HasForeignKey("MtlParameterDataTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PrimarySensorModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.PrimarySensorModeSettingModel", "Mode")
                        .WithMany("Modes")
                        .HasForeignKey("MtlModeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PrimarySensorBaseSettingModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataPointModel", "Datapoint")
                        .WithMany("PrimarySensorBaseSettings")
                        .HasForeignKey("MtlPrimarySensorBaseDatapointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorPropertyModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.PrimarySensorModel", "Sensor")
                        .WithMany("Properties")
                        .HasForeignKey("MtlSensorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SecondaryActuatorModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ActuatorModel", "Actuator")
                        .WithMany()
                        .HasForeignKey("MtsSecondaryActuatorActuatorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceModel", "Device")
                        .WithMany()
                        .HasForeignKey("MtsSecondaryActuatorDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SecondarySensorModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceModel", "Device")
                        .WithMany()
                        .HasForeignKey("MtsSecondarySensorDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.SensorModel", "Sensor")
                        .WithMany()
                        .HasForeignKey("MtsSecondarySensorSensorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SecondarySensorSettingModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DataPointModel", "Datapoint")
                        .WithMany()
                        .HasForeignKey("MtsSecondarySensorDatapointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TriggerModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.SkinModel", "Skin")
                        .WithMany()
                        .HasForeignKey("MtlTriggerSkinId");

                    b.HasOne("GALNOTO.Database.DAL.Models.TriggerTypeModel", "TriggerType")
                        .WithMany()
                        .HasForeignKey("MtlTriggerTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UniquesModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.UniquesTypeModel", "UniquesType")
                        .WithMany("HarmonisierungsValues")
                        .HasForeignKey("MtsUniquesTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RouteModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.TriggerModel", "Trigger")
                        .WithMany()
                        .HasForeignKey("MtlTriggerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.RoleModel", "Role")
                        .WithMany("User")
                        .HasForeignKey("MtlUserRoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VariableModel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.VariableSequenceModel", "VariableSequence")
                        .WithOne("Variable")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.VariableModel", "MtsVariableSequenceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.VariableSubnameModel", "VariableSubname")
                        .WithMany("Variables")
                        .HasForeignKey("MtsVariableSubnameId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.VariableTypeModel", "VariableType")
                        .WithMany("Variables")
                        .HasForeignKey("MtsVariableTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
