using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200204154101_AddShlDeviceDatapointRoles")]
    public partial class AddShlDeviceDatapointRoles : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "3.1.0");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.aspnet_ApplicationDb", b =>
                {
                    b.Property<int>("ApplicationIndex")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ApplicationName")
                        .HasMaxLength(256);

                    b.Property<Guid>("ApplicationUid");

                    b.HasKey("ApplicationIndex");

                    b.ToTable("aspnet_ApplicationDb");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.aspnet_MembershipDb", b =>
                {
                    b.Property<int>("ApplicationIndex");

                    b.Property<string>("Comment");

                    b.Property<string>("ConfirmationToken")
                        .HasMaxLength(128);

                    b.Property<DateTime>("CreateDate");

                    b.Property<string>("Email")
                        .HasMaxLength(256);

                    b.Property<DateTime>("FailedPasswordAnswerAttemptWindowStart");

                    b.Property<int>("FailedPasswordAnswerAttemptCount");

                    b.Property<DateTime>("FailedPasswordAttemptWindowStart");

                    b.Property<int>("FailedPasswordAttemptCount");

                    b.Property<bool>("IsApproved");

                    b.Property<bool>("IsLockedOut");

                    b.Property<bool>("IsLocalUser");

                    b.Property<DateTime>("LastLockoutDate");

                    b.Property<DateTime>("LastLoginDate");

                    b.Property<DateTime>("LastPasswordChangedDate");

                    b.Property<string>("LoweredEmail")
                        .HasMaxLength(256);

                    b.Property<string>("MobileAlias")
                        .HasMaxLength(16);

                    b.Property<string>("PasswordAnswer");

                    b.Property<string>("PasswordFormat");

                    b.Property<string>("PasswordKey")
                        .HasMaxLength(128);

                    b.Property<string>("PasswordQuestion");

                    b.Property<string>("PasswordSalt");

                    b.Property<string>("PasswordVerificationToken");

                    b.Property<DateTime>("PasswordVerificationTokenExpirationDate");

                    b.Property<Guid>("UserId");

                    b.HasKey("UserId");

                    b.ToTable("aspnet_MembershipDb");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.aspnet_RolesDb", b =>
                {
                    b.Property<int>("ApplicationIndex");

                    b.Property<string>("Description");

                    b.Property<string>("LoweredRoleName")
                        .HasMaxLength(256);

                    b.Property<string>("RoleName")
                        .HasMaxLength(256);

                    b.Property<Guid>("RoleUid");

                    b.HasKey("RoleUid");

                    b.HasIndex("ApplicationIndex");

                    b.HasIndex("LoweredRoleName");

                    b.ToTable("aspnet_RolesDb");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlCategoryParameterDb", b =>
                {
                    b.Property<string>("Name")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(100);

                    b.Property<short?>("Priority");

                    b.HasKey("Name");

                    b.ToTable("sg_category_parameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlContractDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ContractId")
                        .HasMaxLength(30);

                    b.Property<bool?>("Deleted");

                    b.Property<DateTime?>("ModificationDate")
                        .HasColumnType("datetime(6)");

                    b.HasKey("DbId");

                    b.ToTable("sg_contract");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDatabaseDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("ModificationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Version");

                    b.HasKey("DbId");

                    b.ToTable("sg_database");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDatapointDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Category")
                        .HasMaxLength(103);

                    b.Property<int?>("CategoryId");

                    b.Property<string>("CategoryParameterName")
                        .HasMaxLength(100);

                    b.Property<string>("Name")
                        .HasMaxLength(103);

                    b.HasKey("DbId");

                    b.HasIndex("CategoryParameterName");

                    b.ToTable("sg_datapoint");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDatapointRelDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatapointDbId");

                    b.Property<int>("DeviceDbId");

                    b.Property<DateTime?>("ModificationDate")
                        .HasColumnType("datetime(6)");

                    b.HasKey("DbId");

                    b.HasIndex("DatapointDbId");

                    b.HasIndex("DeviceDbId");

                    b.ToTable("sg_device_datapoint_rel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("EvRole");

                    b.Property<string>("FirmwareRevision")
                        .HasMaxLength(179);

                    b.Property<bool>("IsChild");

                    b.Property<int>("Mode");

                    b.Property<string>("Model")
                        .HasMaxLength(179);

                    b.Property<DateTime?>("ModificationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(128);

                    b.Property<string>("SerialNumber")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<int>("State");

                    b.Property<string>("UserTag")
                        .HasMaxLength(177);

                    b.Property<string>("Vendor")
                        .HasMaxLength(179);

                    b.HasKey("DbId");

                    b.HasIndex("SerialNumber")
                        .IsUnique();

                    b.ToTable("sg_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTypeDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("BitMap");

                    b.Property<string>("Name")
                        .HasMaxLength(103);

                    b.HasKey("DbId");

                    b.ToTable("sg_device_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValueDb", b =>
                {
                    b.Property<short>("Key")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint(4)");

                    b.Property<string>("Value")
                        .HasMaxLength(23);

                    b.HasKey("Key");

                    b.ToTable("sg_device_value");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicemeasurementDb", b =>
                {
                    b.Property<int>("DbId");

                    b.Property<double>("Consumption");

                    b.Property<double>("Delivery");

                    b.HasKey("DbId");

                    b.ToTable("sg_device_measurement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevicevalueChangeDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AssociationDbId");

                    b.Property<string>("NewValueKey")
                        .HasMaxLength(103);

                    b.Property<string>("OldValueKey")
                        .HasMaxLength(103);

                    b.HasKey("DbId");

                    b.ToTable("sg_device_valuechange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDistrictInfoDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("City")
                        .HasMaxLength(179);

                    b.Property<int>("CommonModelDbId");

                    b.Property<decimal>("Latitude");

                    b.Property<decimal>("Longitude");

                    b.Property<string>("State")
                        .HasMaxLength(179);

                    b.HasKey("DbId");

                    b.HasIndex("CommonModelDbId");

                    b.ToTable("sg_district_info");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlEnergyMeasurementDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<decimal?>("Apparent")
                        .HasColumnType("decimal(15,2)");

                    b.Property<decimal?>("Consumption")
                        .HasColumnType("decimal(15,4)");

                    b.Property<string>("ContractId")
                        .HasMaxLength(25);

                    b.Property<decimal?>("Frequency");

                    b.Property<decimal?>("Maximum")
                        .HasColumnType("decimal(15,2)");

                    b.Property<int?>("MeterReadingDbId");

                    b.Property<string>("MeterType")
                        .HasMaxLength(4);

                    b.Property<decimal?>("Minimum")
                        .HasColumnType("decimal(15,2)");

                    b.Property<DateTime>("ModificationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<decimal?>("NominalVoltage")
                        .HasColumnType("decimal(15,2)");

                    b.Property<decimal?>("PowerFactor");

                    b.Property<decimal?>("Reactive");

                    b.Property<decimal?>("Real");

                    b.Property<short>("State")
                        .HasColumnType("smallint(4)");

                    b.Property<TimeSpan?>("Time");

                    b.HasKey("DbId");

                    b.HasIndex("MeterReadingDbId");

                    b.ToTable("sg_energy_measurement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlEventCodeDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("CategoryDescription")
                        .HasMaxLength(255);

                    b.Property<string>("CategoryDescription2")
                        .HasMaxLength(255);

                    b.Property<string>("CategoryName")
                        .HasMaxLength(255);

                    b.Property<string>("Name")
                        .HasMaxLength(255);

                    b.Property<short?>("Severity")
                        .HasColumnType("smallint(4)");

                    b.HasKey("DbId");

                    b.ToTable("sg_event_code");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlEventDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<decimal>("Altitude");

                    b.Property<int>("CommonModelDbId");

                    b.Property<int>("DeviceDbId");

                    b.Property<int>("EventCodeDbId");

                    b.Property<string>("EventId")
                        .HasMaxLength(100);

                    b.Property<decimal>("Latitude");

                    b.Property<decimal>("Longitude");

                    b.Property<int>("Severity");

                    b.Property<DateTime?>("TimeStamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Type")
                        .HasMaxLength(255);

                    b.Property<string>("UTCOffset")
                        .HasMaxLength(10);

                    b.HasKey("DbId");

                    b.HasIndex("CommonModelDbId");

                    b.HasIndex("DeviceDbId");

                    b.HasIndex("EventCodeDbId");

                    b.ToTable("sg_event");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMeterReadingDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ModificationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<short>("State")
                        .HasColumnType("smallint(4)");

                    b.HasKey("DbId");

                    b.ToTable("sg_meter_reading");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlScenarioAppliedDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CommonModelDbId");

                    b.Property<string>("ContractAccount")
                        .HasMaxLength(30);

                    b.Property<string>("Name")
                        .HasMaxLength(100);

                    b.Property<string>("ScenarioAppliedId")
                        .HasMaxLength(100);

                    b.Property<float>("ScenarioProbability");

                    b.HasKey("DbId");

                    b.HasIndex("CommonModelDbId");

                    b.ToTable("sg_scenario_applied");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTimeSeriesDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CommonModelDbId");

                    b.Property<int>("DatapointDbId");

                    b.Property<int?>("DeviceDbId");

                    b.Property<int?>("MeterReadingDbId");

                    b.Property<DateTime?>("ModificationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("ServerVersionNumber");

                    b.Property<DateTime>("TimeStamp");

                    b.Property<short>("TimeWindow")
                        .HasColumnType("smallint(4)");

                    b.Property<decimal>("Value");

                    b.HasKey("DbId");

                    b.HasIndex("CommonModelDbId");

                    b.HasIndex("DatapointDbId");

                    b.HasIndex("DeviceDbId");

                    b.HasIndex("MeterReadingDbId");

                    b.ToTable("sg_time_series");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlUserDb", b =>
                {
                    b.Property<int>("DbId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Address")
                        .HasMaxLength(256);

                    b.Property<DateTime?>("BirthDate");

                    b.Property<int>("CommonModelDbId");

                    b.Property<int?>("Country");

                    b.Property<DateTime?>("CreationDate");

                    b.Property<string>("CustomerAlias")
                        .HasMaxLength(32);

                    b.Property<bool?>("Deleted");

                    b.Property<string>("FormOfAddress")
                        .HasMaxLength(16);

                    b.Property<string>("Language")
                        .HasMaxLength(8);

                    b.Property<DateTime?>("ModificationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("MovedToCustomerAlias")
                        .HasMaxLength(32);

                    b.Property<string>("Note")
                        .HasMaxLength(256);

                    b.Property<string>("Picture")
                        .HasMaxLength(100);

                    b.Property<DateTime?>("RemovalDate");

                    b.Property<int?>("Sex");

                    b.Property<string>("UserAlias")
                        .HasMaxLength(32);

                    b.Property<int?>("UserStatus");

                    b.HasKey("DbId");

                    b.HasIndex("CommonModelDbId");

                    b.ToTable("sg_user");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlContractDb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlMeterReadingDb", "MeterReading")
                        .WithMany("Contracts")
                        .HasForeignKey("DbId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDatapointRelDb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceDb", "Device")
                        .WithMany("SupportedDatapoints")
                        .HasForeignKey("DeviceDbId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTypeDb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlEnergyMeasurementDb", "EnergyMeasurement")
                        .WithMany("DeviceType")
                        .HasForeignKey("DbId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlEnergyMeasurementDb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlMeterReadingDb", "MeterReading")
                        .WithMany("Measurements")
                        .HasForeignKey("MeterReadingDbId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlEventCodeDb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlEventDb", "Event")
                        .WithOne("Code")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlEventCodeDb", "DbId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlEventDb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlCommonModelDb", "CommonModel")
                        .WithMany("Events")
                        .HasForeignKey("CommonModelDbId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceDb", "Device")
                        .WithMany("Events")
                        .HasForeignKey("DeviceDbId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlEventCodeDb", "Code")
                        .WithMany()
                        .HasForeignKey("EventCodeDbId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlMeterReadingDb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlEnergyMeasurementDb", "PeriodTotal")
                        .WithOne("Period")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlMeterReadingDb", "DbId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTimeSeriesDb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlCommonModelDb", "CommonModel")
                        .WithMany("TimeSeries")
                        .HasForeignKey("CommonModelDbId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceDatapointRelDb", "Datapoint")
                        .WithMany("TimeSeries")
                        .HasForeignKey("DatapointDbId");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlMeterReadingDb", "MeterReading")
                        .WithMany("Series")
                        .HasForeignKey("MeterReadingDbId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceDb", "Device")
                        .WithMany("TimeSeries")
                        .HasForeignKey("DeviceDbId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlUserDb", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlCommonModelDb", "CommonModel")
                        .WithMany("User")
                        .HasForeignKey("CommonModelDbId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
