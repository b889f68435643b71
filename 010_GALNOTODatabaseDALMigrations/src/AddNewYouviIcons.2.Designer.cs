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
    [Migration("20250204213542_AddNewYouviIcons")]
    partial class AddNewYouviIcons
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasComment("DeviceID");

                    b.Property<double>("DeviceP")
                        .HasColumnType("double")
                        .HasComment("Device gewählt?");

                    b.Property<double>("Direction")
                        .HasColumnType("double")
                        .HasComment("if 0 then <; if 1 then >");

                    b.Property<int>("DistributionWeight")
                        .HasColumnType("int")
                        .HasComment("Abstimmungsgewicht der einzelnen DeviceStati:\r" +
                                    "(auszählungenDevice(Q=0,%)*Gewicht_(Q=0)+auszählungenDevice(Q=10,%)*Gewicht_(Q=10)+auszählungenDevice(Q=100,%)*Gewicht_(Q=100)+auszählungenDevice(Q=110,%)*Gewicht_(Q=110)+auszählungenDevice(Q=150,%)*Gewicht_(Q=150)+auszählungenDevice(Q=160,%)*Gewicht_(Q=160)+auszählungenDevice(Q=200,%)*Gewicht_(Q=200)+auszählungenDevice(Q=210,%)*Gewicht_(Q=210)+auszählungenDevice(Q=250,%)*Gewicht_(Q=250)+auszählungenDevice(Q=300,%)*Gewicht_(Q=300)+auszählungenDevice(Q=350,%)*Gewicht_(Q=350)+auszählungenDevice(Q=400,%)*Gewicht_(Q=400)+auszählungenDevice(Q=450,%)*Gewicht_(Q=450))/100\r" +
                                    "Gewichtung errechnet sich als Anzahl an Telegrammen je nach Status mit 100 multipliziert\r" +
                                    "Da wir keinen Quality (0% in einem bestimmten Zeitgruppe=Gewichtung) in ausreichender größe bekommen, hätten wir in der Berechnung einen falschen Wert, deshalb keinen Quality=0 hernehmen und analog mit den anderen Quality-Werten\r" +
                                    "Gewichtung_(Qualitätswert) : wird über eine Migration im VB Projekt erledigt");

                    b.Property<bool>("EMail")
                        .HasColumnType("tinyint(1)")
                        .HasComment("Soll Mail gesendet werden?");

                    b.Property<bool>("Enable")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(true)
                        .HasComment("Ist er aktiv?");

                    b.Property<int>("GroupId")
                        .HasColumnType("int")
                        .HasComment("1=gruppiert");

                    b.Property<bool>("Log")
                        .HasColumnType("tinyint(1)")
                        .HasComment("Soll Log geschrieben werden?");

                    b.Property<bool>("MatrixAlarm")
                        .HasColumnType("tinyint(1)")
                        .HasComment("Soll Matrix-Alarm geschickt werden? (z.B. bei HomeLiving)");

                    b.Property<double>("OldP")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double")
                        .HasDefaultValue(-1.0)
                        .HasComment("Speicherort für alten Wert");

                    b.Property<DateTime>("OldTimeStamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("NOW()")
                        .HasComment("Zeitpunkt alter Wert");

                    b.Property<double>("P")
                        .HasColumnType("double")
                        .HasComment("Wert, der verglichen wird");

                    b.Property<int>("ParentId")
                        .HasColumnType("int")
                        .HasComment("1 among n? evtl. HologramID?");

                    b.Property<double>("Percentage")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double")
                        .HasDefaultValue(50.0)
                        .HasComment("Prozentuale Ausbeuten");

                    b.Property<DateTime>("StartTimePeriod")
                        .HasColumnType("datetime")
                        .HasComment("Start Zeitfilter");

                    b.Property<DateTime>("StopTimePeriod")
                        .HasColumnType("datetime")
                        .HasComment("Stop Zeitfilter");

                    b.Property<string>("Text")
                        .HasColumnType("longtext")
                        .HasDefaultValue("")
                        .HasComment("Alarmausgabe Text");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime")
                        .HasComment("Zeitpunkt Verletzung");

                    b.HasKey("Id");

                    b.ToTable("alarmconfiguration", t =>
                        {
                            t.HasComment("Hier kommen die konfigurierten Alarme für Simulation(PotenzialFinder) und Echtbetrieb (Healthcheck)");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CompressorData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("IdRef")
                        .HasColumnType("int");

                    b.Property<int>("LastMinute")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Last_15_Minutes")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Last_15_Minutes_Ago")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Last_1_Hour")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Last_1_Hour_Ago")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<double>("Last_1_Hour_Psi")
                        .HasColumnType("double")
                        .HasDefaultValue(0.0);

                    b.Property<int>("Last_1_Minute_Ago")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Last_24_Hour_Ago")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Last_24_Hours")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<double>("Last_24_Hours_Psi")
                        .HasColumnType("double")
                        .HasDefaultValue(0.0);

                    b.Property<int>("Last_30_Minutes")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Last_30_Minutes_Ago")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Last_6_Hours")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Last_6_Hours_Ago")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<double>("Last_6_Hours_Psi")
                        .HasColumnType("double")
                        .HasDefaultValue(0.0);

                    b.Property<int>("Last_Hour")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Last_Month")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<string>("Last_Month_Psi")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Last_Year")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<double>("Last_Year_Psi")
                        .HasColumnType("double")
                        .HasDefaultValue(0.0);

                    b.Property<int>("Today")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("Total")
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.HasKey("Id");

                    b.HasIndex("IdRef")
                        .IsUnique();

                    b.ToTable("compressordata");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpCompressor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<double>("Blockage")
                        .HasColumnType("double");

                    b.Property<DateTime>("FilterSinceTimestamp")
                        .HasColumnType("datetime");

                    b.Property<double>("FilterTime")
                        .HasColumnType("double");

                    b.Property<int>("MachineId")
                        .HasColumnType("int");

                    b.Property<double>("MachinePerformanceRated")
                        .HasColumnType("double");

                    b.Property<double>("MachinePressureNominal")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalDigitsOut")
                        .HasColumnType("double");

                    b.Property<int>("MaintenanceIntervalFilterhours")
                        .HasColumnType("int");

                    b.Property<double>("MaintenanceIntervalHalfDay")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalOneandhalfyears")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalOneyear")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalStarts")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalThreeMonth")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalThreeyears")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalWorkingHours")
                        .HasColumnType("double");

                    b.Property<double>("ModeL1L2L3DeltaPressurePercentage")
                        .HasColumnType("double");

                    b.Property<double>("ModeL1L2L3DeltaPressureTime")
                        .HasColumnType("double");

                    b.Property<int>("RescanModbusHours")
                        .HasColumnType("int")
                        .HasDefaultValue(24);

                    b.HasKey("Id");

                    b.HasIndex("MachineId")
                        .IsUnique();

                    b.ToTable("cp_compressor");

                    b.HasComment("Table for the data that will be remembered in the database even after restarting my app");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpCompressorArchiveData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("BackupReason")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime>("BackupTimestamp")
                        .HasColumnType("datetime");

                    b.Property<double>("Blockage")
                        .HasColumnType("double");

                    b.Property<DateTime>("FilterSinceTimestamp")
                        .HasColumnType("datetime");

                    b.Property<double>("FilterTime")
                        .HasColumnType("double");

                    b.Property<int>("MachineId")
                        .HasColumnType("int");

                    b.Property<double>("MachinePerformanceRated")
                        .HasColumnType("double");

                    b.Property<double>("MachinePressureNominal")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalDigitsOut")
                        .HasColumnType("double");

                    b.Property<int>("MaintenanceIntervalFilterhours")
                        .HasColumnType("int");

                    b.Property<int>("MaintenanceIntervalHalfDay")
                        .HasColumnType("int");

                    b.Property<int>("MaintenanceIntervalOneandhalfyears")
                        .HasColumnType("int");

                    b.Property<int>("MaintenanceIntervalOneyear")
                        .HasColumnType("int");

                    b.Property<double>("MaintenanceIntervalStarts")
                        .HasColumnType("double");

                    b.Property<int>("MaintenanceIntervalThreeMonth")
                        .HasColumnType("int");

                    b.Property<int>("MaintenanceIntervalThreeyears")
                        .HasColumnType("int");

                    b.Property<double>("MaintenanceIntervalWorkingHours")
                        .HasColumnType("double");

                    b.Property<double>("ModeL1L2L3DeltaPressurePercentage")
                        .HasColumnType("double");

                    b.Property<double>("ModeL1L2L3DeltaPressureTime")
                        .HasColumnType("double");

                    b.Property<int>("RescanModbusHours")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("cp_compressor_archive_datas");

                    b.HasComment("Table for the data that will be remembered in the database even after restarting my app");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpCompressorData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("CpCompressorId")
                        .HasColumnType("int");

                    b.Property<decimal>("InsideTemperature")
                        .HasColumnType("decimal(65,30)");

                    b.Property<bool>("InsideTemperatureWarning")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("LastDayStarts")
                        .HasColumnType("int");

                    b.Property<double>("LastDayStartsPercent")
                        .HasColumnType("double");

                    b.Property<int>("LastMonth30DaysStarts")
                        .HasColumnType("int");

                    b.Property<double>("LastMonth30DaysStartsPercent")
                        .HasColumnType("double");

                    b.Property<int>("LastYear12MonthsStarts")
                        .HasColumnType("int");

                    b.Property<double>("LastYear12MonthsStartsPercent")
                        .HasColumnType("double");

                    b.Property<decimal>("OutsideTemperature")
                        .HasColumnType("decimal(65,30)");

                    b.Property<bool>("OutsideTemperatureWarning")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal>("PressureColumn1E4")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("PressureColumn2E5")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int>("VoltageL1Column2E5")
                        .HasColumnType("int");

                    b.Property<int>("VoltageL2Column3E6")
                        .HasColumnType("int");

                    b.Property<int>("VoltageL3Column3E6")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("CpCompressorId")
                        .IsUnique();

                    b.ToTable("cp_compressor_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpCompressorSetting", b =>
                {
                    b.Property<ulong>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<ulong>("Id"));

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime")
                        .HasComment("Created DateTime");

                    b.Property<string>("Hostname")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Hostname of the machine from which the settings were changed");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.Property<ulong>("MonitoringEmailTemplateId")
                        .HasColumnType("bigint unsigned")
                        .HasComment("Email Template Id");

                    b.Property<string>("MonitoringLabelFilterBlockage")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<double>("MonitoringThersholdFilterBlockage")
                        .HasColumnType("double");

                    b.Property<string>("ProcessDataDigitalInputAc")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProcessDataDigitalInputNo")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProcessDataDigitalOutputR1")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProcessDataDigitalOutputR2")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProcessDataDigitalOutputR4")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProcessDataDigitalOutputR5")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProcessDataLabelVoltageL1")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProcessDataLabelVoltageL2")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProcessDataLabelVoltageL3")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("TriggerEmailTemplate")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<double>("TriggerHours")
                        .HasColumnType("double");

                    b.Property<int>("TriggerStarts")
                        .HasColumnType("int");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Username of the operating system on which the settings were changed");

                    b.HasKey("Id");

                    b.HasIndex("MonitoringEmailTemplateId");

                    b.ToTable("cp_compressor_settings");

                    b.HasComment("Table for the data that will be remembered in the database even after restarting my app");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpCompressorViewModel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<double>("FilterBlockage")
                        .HasColumnType("double");

                    b.Property<DateTime>("FilterSinceTimestamp")
                        .HasColumnType("datetime");

                    b.Property<double>("FilterTime")
                        .HasColumnType("double");

                    b.Property<double>("FilterTimeLast24Hours")
                        .HasColumnType("double");

                    b.Property<double>("FilterTimeLastYear")
                        .HasColumnType("double");

                    b.Property<double>("FilterTimePercentLastYear")
                        .HasColumnType("double");

                    b.Property<int>("MachineId")
                        .HasColumnType("int");

                    b.Property<double>("MachinePerformanceRated")
                        .HasColumnType("double");

                    b.Property<double>("MachinePerformanceRelative")
                        .HasColumnType("double");

                    b.Property<double>("MachinePressureEfficiency")
                        .HasColumnType("double");

                    b.Property<double>("MachinePressureNominal")
                        .HasColumnType("double");

                    b.Property<double>("MachineTemperature")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalDigitsOut")
                        .HasColumnType("double");

                    b.Property<int>("MaintenanceIntervalFilterhours")
                        .HasColumnType("int");

                    b.Property<int>("MaintenanceIntervalHalfDay")
                        .HasColumnType("int");

                    b.Property<int>("MaintenanceIntervalOneandhalfyears")
                        .HasColumnType("int");

                    b.Property<int>("MaintenanceIntervalOneyear")
                        .HasColumnType("int");

                    b.Property<double>("MaintenanceIntervalStarts")
                        .HasColumnType("double");

                    b.Property<int>("MaintenanceIntervalThreeMonth")
                        .HasColumnType("int");

                    b.Property<int>("MaintenanceIntervalThreeyears")
                        .HasColumnType("int");

                    b.Property<double>("MaintenanceIntervalWorkingHours")
                        .HasColumnType("double");

                    b.Property<double>("ModeL1L2L3DeltaPressurePercentage")
                        .HasColumnType("double");

                    b.Property<double>("ModeL1L2L3DeltaPressureTime")
                        .HasColumnType("double");

                    b.Property<int>("Outdatedcompability")
                        .HasColumnType("int");

                    b.Property<bool>("ProcessDataDigitalInputAc")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProcessDataDigitalInputNo")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProcessDataDigitalOutputR1")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProcessDataDigitalOutputR2")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProcessDataDigitalOutputR4")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ProcessDataDigitalOutputR5")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("RescanModbusHours")
                        .HasColumnType("int");

                    b.Property<int>("StartsLastDay")
                        .HasColumnType("int");

                    b.Property<double>("StartsLastDayPercent")
                        .HasColumnType("double");

                    b.Property<int>("StartsLastMonth30Days")
                        .HasColumnType("int");

                    b.Property<double>("StartsLastMonth30DaysPercent")
                        .HasColumnType("double");

                    b.Property<int>("StartsLastYear12Months")
                        .HasColumnType("int");

                    b.Property<double>("StartsLastYear12MonthsPercent")
                        .HasColumnType("double");

                    b.Property<double>("WorkingHoursLast24Hours")
                        .HasColumnType("double");

                    b.Property<double>("WorkingHoursLastYear")
                        .HasColumnType("double");

                    b.Property<double>("WorkingHoursLastYearPercent")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.ToTable("cp_compressor_view_model");

                    b.HasComment("");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<double>("CommonPressureDewPoint")
                        .HasColumnType("double");

                    b.Property<DateTime>("CreateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<bool>("Deleted")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<DateTime>("LastFilterExchange")
                        .HasColumnType("datetime");

                    b.Property<double>("LastHandledFilterExchangeHours")
                        .HasColumnType("double");

                    b.Property<int>("MachineId")
                        .HasColumnType("int");

                    b.Property<double>("MachinePerformanceRated")
                        .HasColumnType("double");

                    b.Property<double>("MachinePressureNominal")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalFilterhours")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalOneandhalfyears")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalThreeyears")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalTwo")
                        .HasColumnType("double");

                    b.Property<DateTime?>("OnboardSensorSoc")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("OnboardSensorSocCheck")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("OnboardSensorSocMessage")
                        .HasColumnType("longtext");

                    b.Property<double>("RegenerationCapacity")
                        .HasColumnType("double");

                    b.Property<double>("RegenerationHeight")
                        .HasColumnType("double");

                    b.Property<double>("RegenerationMixing")
                        .HasColumnType("double");

                    b.Property<Guid>("SerialNumber")
                        .HasColumnType("char(36)");

                    b.Property<int>("SharedConnectionCount")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("MachineId", "SerialNumber");

                    b.ToTable("cp_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpDeviceArchiveData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("BackupReason")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime>("BackupTimestamp")
                        .HasColumnType("datetime");

                    b.Property<double>("CommonPressureDewPoint")
                        .HasColumnType("double");

                    b.Property<DateTime>("CreateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("Deleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("LastFilterExchange")
                        .HasColumnType("datetime");

                    b.Property<double>("LastHandledFilterExchangeHours")
                        .HasColumnType("double");

                    b.Property<int>("MachineId")
                        .HasColumnType("int");

                    b.Property<double>("MachinePerformanceRated")
                        .HasColumnType("double");

                    b.Property<double>("MachinePressureNominal")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalFilterhours")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalOneandhalfyears")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalThreeyears")
                        .HasColumnType("double");

                    b.Property<double>("MaintenanceIntervalTwo")
                        .HasColumnType("double");

                    b.Property<DateTime?>("OnboardSensorSoc")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("OnboardSensorSocCheck")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("OnboardSensorSocMessage")
                        .HasColumnType("longtext");

                    b.Property<double>("RegenerationCapacity")
                        .HasColumnType("double");

                    b.Property<double>("RegenerationHeight")
                        .HasColumnType("double");

                    b.Property<double>("RegenerationMixing")
                        .HasColumnType("double");

                    b.Property<Guid>("SerialNumber")
                        .HasColumnType("char(36)");

                    b.Property<int>("SharedConnectionCount")
                        .HasColumnType("int");

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.ToTable("cp_device_archive_datas");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpDeviceData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("CpDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("DjangoVersion")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("RaspberryVersion")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SoftwareVersion")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("CpDeviceId")
                        .IsUnique();

                    b.ToTable("cp_device_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasComment("Nummerischer Verweis auf Geräte, welches in den Geräten hinterlegt ist");

                    b.Property<string>("DeviceValue")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Wert des Devices zum Zeitpunkt des Telegrams");

                    b.Property<bool>("Error")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("HologramId")
                        .HasColumnType("int")
                        .HasComment("gehört zu welchem Event/Alarm");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("TimeStamp")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Zeitpunkt des Telegramms");

                    b.HasKey("Id");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MailLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.Property<DateTime>("SendTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.ToTable("mail_log");

                    b.HasComment("Logfile for any e-mails sent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Machine", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("CandyLeaf")
                        .HasColumnType("longtext")
                        .HasComment("candyleaf number (M or P)");

                    b.Property<DateTime>("CreateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<int>("DeviceCount")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<bool>("Enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(true);

                    b.Property<bool>("Error")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("LastTimeDeviceValue")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("MachineCategoryId")
                        .HasColumnType("int");

                    b.Property<string>("MachineType")
                        .HasColumnType("longtext")
                        .HasComment("type number or serial number (candyleaf: M or P)");

                    b.Property<Guid>("SerialNumber")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("SerialNumber")
                        .IsUnique();

                    b.ToTable("machines");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MachineCategory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(254)
                        .HasColumnType("varchar(254)");

                    b.HasKey("Id");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("machine_categories");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MachineData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("DjangoVersion")
                        .HasColumnType("longtext");

                    b.Property<int>("MachineId")
                        .HasColumnType("int");

                    b.Property<string>("RaspberryVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("SoftwareVersion")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("MachineId")
                        .IsUnique();

                    b.ToTable("machine_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageHologram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("AlarmValue")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Json serialized Alarm properties");

                    b.Property<DateTime>("CreateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<bool>("Deleted")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<int>("DeviceId")
                        .HasColumnType("int")
                        .HasComment("Nummerischer Verweis auf Geräte, welches in den Geräten hinterlegt ist");

                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Name des Devices (kann auch per Hand in Admin umbenannt werden");

                    b.Property<string>("DeviceValue")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Wert des Devices zum Zeitpunkt des Telegramms");

                    b.Property<string>("HologramIconsId")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Nummerischer Verweis welches Icon angezeigt wird");

                    b.Property<DateTime>("LastEvent")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("MailText")
                        .HasColumnType("longtext");

                    b.Property<int>("MachineCategoryId")
                        .HasColumnType("int");

                    b.Property<int>("MachineId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasComment("Name der Message");

                    b.Property<string>("Pdf")
                        .HasColumnType("longtext");

                    b.Property<Guid>("SerialNumber")
                        .HasColumnType("char(36)");

                    b.Property<string>("Subject")
                        .HasColumnType("longtext");

                    b.Property<int>("Telegram")
                        .HasColumnType("int");

                    b.Property<string>("Text")
                        .HasColumnType("longtext")
                        .HasComment("Text des Ereignisses");

                    b.Property<string>("TimeStamp")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Zeitpunkt des Telegramms");

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("HologramIconsId");

                    b.HasIndex("MachineCategoryId");

                    b.ToTable("message_hologram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Notification", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("E-Mail-Adresse des Users für Ereignismail");

                    b.Property<bool>("Enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(true);

                    b.Property<bool>("MailAlarm")
                        .HasColumnType("tinyint(1)")
                        .HasComment("true=will receive mail; false=not");

                    b.Property<string>("Type")
                        .HasColumnType("longtext");

                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("notifications");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProdLineDregister", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("DiskanzOnOffMitKeyAnPin")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("DiskanzOnOffMitKeyAnPinEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("EchtzeitVolumenMaxEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("EchtzeitVolumenMessEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("EchtzeitVolumenMin")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("EchtzeitVolumenMinEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Eea2PressureId")
                        .HasColumnType("int");

                    b.Property<string>("FehlerBetriebsartAutomatik")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerBetriebsartAutomatikEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerEweMessKopfvoltage100")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerEweMessKopfvoltage100Er")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerStoerungAusgang")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerStoerungAusgangEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerStoerungKompensation")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerStoerungKompensationEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerStoerungMoeglich")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerStoerungMoeglichEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerStoerungMotor")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerStoerungMotorEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerSummeStoerungAnlage")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerSummeStoerungAnlageEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerSummeStoerungAntrieb")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerSummeStoerungAntriebEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerSummeStoerungOeConv")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FehlerSummeStoerungOeConvEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Kompressor1Id")
                        .HasColumnType("int");

                    b.Property<int>("Kompressor1PressureSensorId")
                        .HasColumnType("int");

                    b.Property<string>("Kompressor1ZustandBereit")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Kompressor1ZustandBereitEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Kompressor1ZustandLaeuft")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Kompressor1ZustandLaeuftEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Kompressor2Id")
                        .HasColumnType("int");

                    b.Property<int>("Kompressor2PressureSensorId")
                        .HasColumnType("int");

                    b.Property<string>("Kompressor2ZustandBereit")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Kompressor2ZustandBereitEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Kompressor2ZustandLaeuft")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Kompressor2ZustandLaeuftEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("ProdLineId")
                        .HasColumnType("int");

                    b.Property<int>("PruefdienstProjekteId")
                        .HasColumnType("int");

                    b.Property<string>("SpaDruckoberschwellwertMessung1")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaDruckoberschwellwertMessung1Er")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaFeinfilterDifferenzdruck")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaFeinfilterDifferenzdruckEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaFuellstand")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaFuellstandEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertAnalyseAusgang")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertAnalyseAusgangEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertAnalyseEingang")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertAnalyseEingangEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertMessAnaTau")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertMessAnaTauEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertMesstaupunktTemperatur")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertMesstaupunktTemperaturEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertReifeglas")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertReifeglasEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertTaupunktUmgebungstemperatur")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaIstWertTaupunktUmgebungstemperaturEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaVerdichterStoerungenStatus")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpaVerdichterStoerungenStatusEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpsWatchdogKommFehler")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SpsWatchdogKommFehlerEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Status10Reset")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Status10ResetEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Status1020Fehler")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Status1020FehlerEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Status100HandbetriebAktiv")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Status100HandbetriebAktivEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Status30Auto")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Status30AutoEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Status40Gestoppt")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Status40GestopptEr")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("TaupunktensensorId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("prod_line_dregister");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProdLineSregister", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Benutzer")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.Property<string>("Bezeichnungen")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Einheit")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("Enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(true);

                    b.Property<int>("Interlok")
                        .HasColumnType("int");

                    b.Property<int>("ProdLineId")
                        .HasColumnType("int");

                    b.Property<string>("Tag")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.HasKey("Id");

                    b.ToTable("prod_line_sregister");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("roles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("AlarmPlot")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0)
                        .HasComment("0 = NO Alarm\r\n1 = Alarmplot\r\n2 = Alarmplot & Alarmtabelle");

                    b.Property<string>("Config")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Control")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<int>("Critical")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(1)
                        .HasComment("1 = Trigger by Pneumatics (this also trigger Protect soll or Warning)\r\n0 = Trigger by Protect Soll\r\n2 = Trigger by Warning");

                    b.Property<int>("CtrlType")
                        .HasColumnType("int");

                    b.Property<bool>("Deleted")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<int>("DesNr")
                        .HasColumnType("int");

                    b.Property<bool>("Enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(true);

                    b.Property<int>("EquipmentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0)
                        .HasComment("1= onboard \r\n1 - Structure must begin with an code identifier (0.)\r\n2 and more = pneumatics connected");

                    b.Property<int>("ErrType")
                        .HasColumnType("int");

                    b.Property<bool>("Error")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<bool>("HasError")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false)
                        .HasComment("Show if error occure by connection is lost for exemple");

                    b.Property<bool>("Hide")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<int>("ImageId")
                        .HasColumnType("int");

                    b.Property<bool>("LastKnownDeviceValueWasError")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false)
                        .HasComment("0 = last know Device Value was OK; 1 = was Error");

                    b.Property<DateTime>("LastTimeDeviceValue")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("LastTimeDeviceValueCheckByHologram")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("LastTimeDeviceValueOnErrorCheckByHologram")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("MachineId")
                        .HasColumnType("int");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Setbound")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("ShlEquipmentId")
                        .HasColumnType("int");

                    b.Property<bool>("StatusAlarm")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<bool>("StatusCritical")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false)
                        .HasComment("Gibt Auskunft: Soll Mail, SMS, Teams-Message oder Buhu-Sound getriggert werden.");

                    b.Property<bool>("StatusGate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false)
                        .HasComment("Offenes Ereignis; Gibt Auskunft, ob aktuell eine Nachricht vom Device kommend gesendet wurde.");

                    b.Property<bool>("StatusGateTimeout")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false)
                        .HasComment("Gibt Auskunft, ob Device anstößt sind.");

                    b.HasKey("Id");

                    b.HasIndex("MachineId");

                    b.ToTable("shl_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlPressure", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("Command")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<bool>("Deleted")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<int>("DesNr")
                        .HasColumnType("int");

                    b.Property<int>("DesResult")
                        .HasColumnType("int");

                    b.Property<int>("MachineId")
                        .HasColumnType("int");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("Operational")
                        .HasColumnType("tinyint(1)");

                    b.Property<double>("Performance")
                        .HasColumnType("double");

                    b.Property<int>("Setting")
                        .HasColumnType("int");

                    b.Property<bool>("Status")
                        .HasColumnType("tinyint(1)");

                    b.Property<Guid>("Uid")
                        .HasColumnType("char(36)")
                        .HasComment("Unique identifier for the record, used to lookup inside the Helper class MasterControlUnit and calculation of the DegreasingPoint from the Device Manager");

                    b.Property<bool>("Used")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<double>("Value")
                        .HasColumnType("double");

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("MachineId");

                    b.ToTable("shl_pressure");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SincoOeData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<double>("CurrentPressure")
                        .HasColumnType("double")
                        .HasComment("calculated pressure");

                    b.Property<int>("Device")
                        .HasColumnType("int")
                        .HasComment("device id");

                    b.Property<int>("Mode")
                        .HasColumnType("int")
                        .HasComment("device mode");

                    b.Property<double>("PerformanceLevel")
                        .HasColumnType("double")
                        .HasComment("performance level customer can define");

                    b.Property<double>("PerformanceRelativ")
                        .HasColumnType("double")
                        .HasComment("performance level calculated");

                    b.Property<bool>("Protect_1_Soll_")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Protect_2_Soll_")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("_1_H_Schalt")
                        .HasColumnType("int");

                    b.Property<int>("_24_H_Schalt")
                        .HasColumnType("int");

                    b.Property<decimal>("_55_W_Pressure")
                        .HasColumnType("decimal(65,30)");

                    b.Property<int>("_6_H_Schalt")
                        .HasColumnType("int");

                    b.Property<int>("_Month_Schalt")
                        .HasColumnType("int");

                    b.Property<decimal>("_P1_E45")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("_P2_E56")
                        .HasColumnType("decimal(65,30)");

                    b.Property<double>("efficiency")
                        .HasColumnType("double")
                        .HasComment("efficency calc");

                    b.Property<double>("pCalculated")
                        .HasColumnType("double")
                        .HasComment("calculated pressure");

                    b.Property<double>("pModeledNominal")
                        .HasColumnType("double")
                        .HasComment("pressure base");

                    b.Property<byte>("running1")
                        .HasColumnType("tinyint unsigned");

                    b.Property<byte>("running2")
                        .HasColumnType("tinyint unsigned");

                    b.Property<DateTime>("tsCaclulated")
                        .HasColumnType("datetime")
                        .HasComment("calculated dat and time");

                    b.HasKey("Id");

                    b.ToTable("sinco_oe_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SincoOeProductManagement", b =>
                {
                    b.Property<int>("OEDashboardID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("OEDashboardID"));

                    b.Property<bool>("Running")
                        .HasColumnType("tinyint(1)")
                        .HasComment("calculated pressure");

                    b.Property<bool>("Running1")
                        .HasColumnType("tinyint(1)")
                        .HasComment("device id");

                    b.Property<int>("TagID")
                        .HasColumnType("int")
                        .HasComment("device mode");

                    b.HasKey("OEDashboardID");

                    b.ToTable("SincoOEProductManagement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SupportTicket", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("InternalInformationHash")
                        .HasColumnType("longtext");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("MessageEntityId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("MessageEntityId");

                    b.ToTable("support_tickets");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime")
                        .HasComment("Created DateTime");

                    b.Property<string>("Hostname")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Hostname of the machine from which the settings were changed");

                    b.Property<string>("SettingKey")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SettingValue")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("Username of the operating system on which the settings were changed");

                    b.HasKey("Id");

                    b.ToTable("system_settings");

                    b.HasComment("Table for the data that will be remembered in the database even after restarting my app");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemUser", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<DateTime>("CreateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<bool>("Deleted")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<string>("Email")
                        .HasColumnType("longtext");

                    b.Property<bool>("Enbled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(true);

                    b.Property<string>("Fax")
                        .HasColumnType("longtext");

                    b.Property<string>("Firstname")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("FirstnewpasswordBeenChanged")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Institute")
                        .HasColumnType("longtext");

                    b.Property<bool>("IsNotificationEmail")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<string>("Language")
                        .HasColumnType("longtext");

                    b.Property<string>("Lastname")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime>("LogoutTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Notification")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("NotificationRead")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<bool>("NotificationUnread")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Position")
                        .HasColumnType("longtext");

                    b.Property<string>("Salt")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Telephone")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("Updated")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("VbId")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("Email");

                    b.ToTable("systemusers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemUserDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<DateTime>("CreateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime(6)")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<bool>("Deleted")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<bool>("Enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(true);

                    b.Property<bool>("IsMachineRelation")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<string>("Machines")
                        .HasColumnType("longtext");

                    b.Property<int>("MachinesId")
                        .HasColumnType("int");

                    b.Property<string>("Roles")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("RolesId")
                        .HasColumnType("int");

                    b.Property<int>("SystemUserId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("RolesId");

                    b.HasIndex("SystemUserId");

                    b.ToTable("system_user_devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WorkingHour", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<long>("OperatingHours")
                        .HasColumnType("bigint");

                    b.Property<long>("ProtectiveHours")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.ToTable("working_hours");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvHologramIcons", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Icon")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("Icon")
                        .IsUnique();

                    b.ToTable("yv_hologram_icons");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YVPdfHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<DateTime>("rq_MessageDate")
                        .HasColumnType("datetime");

                    b.Property<string>("rq_PdfFilePath")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("yv_pdf_history");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YVPdfLanguages", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("PdfLanguageToMachineId")
                        .HasColumnType("int");

                    b.Property<string>("pdf_language")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("pdf_language_pattern")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("yv_pdf_languages");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            PdfLanguageToMachineId = 1,
                            pdf_language = "en",
                            pdf_language_pattern = "(en)"
                        },
                        new
                        {
                            Id = 2,
                            PdfLanguageToMachineId = 2,
                            pdf_language = "de",
                            pdf_language_pattern = "(de)"
                        },
                        new
                        {
                            Id = 3,
                            PdfLanguageToMachineId = 3,
                            pdf_language = "fr",
                            pdf_language_pattern = "(fr)"
                        },
                        new
                        {
                            Id = 4,
                            PdfLanguageToMachineId = 4,
                            pdf_language = "hu",
                            pdf_language_pattern = "(hu)"
                        },
                        new
                        {
                            Id = 5,
                            PdfLanguageToMachineId = 5,
                            pdf_language = "pl",
                            pdf_language_pattern = "(pl)"
                        },
                        new
                        {
                            Id = 6,
                            PdfLanguageToMachineId = 6,
                            pdf_language = "da",
                            pdf_language_pattern = "(dk)"
                        },
                        new
                        {
                            Id = 7,
                            PdfLanguageToMachineId = 7,
                            pdf_language = "jp",
                            pdf_language_pattern = "(jp)"
                        },
                        new
                        {
                            Id = 8,
                            PdfLanguageToMachineId = 8,
                            pdf_language = "nl",
                            pdf_language_pattern = "(nl)"
                        },
                        new
                        {
                            Id = 9,
                            PdfLanguageToMachineId = 9,
                            pdf_language = "pt",
                            pdf_language_pattern = "(pt)"
                        },
                        new
                        {
                            Id = 10,
                            PdfLanguageToMachineId = 10,
                            pdf_language = "ru",
                            pdf_language_pattern = "(ru)"
                        },
                        new
                        {
                            Id = 11,
                            PdfLanguageToMachineId = 11,
                            pdf_language = "sr",
                            pdf_language_pattern = "(sr)"
                        },
                        new
                        {
                            Id = 12,
                            PdfLanguageToMachineId = 12,
                            pdf_language = "sv",
                            pdf_language_pattern = "(sw)"
                        },
                        new
                        {
                            Id = 13,
                            PdfLanguageToMachineId = 13,
                            pdf_language = "zh-au",
                            pdf_language_pattern = "(zh-au)"
                        },
                        new
                        {
                            Id = 14,
                            PdfLanguageToMachineId = 14,
                            pdf_language = "zh-cn",
                            pdf_language_pattern = "(zh-cn)"
                        },
                        new
                        {
                            Id = 15,
                            PdfLanguageToMachineId = 15,
                            pdf_language = "zh-cv",
                            pdf_language_pattern = "(zh-cy)"
                        },
                        new
                        {
                            Id = 16,
                            PdfLanguageToMachineId = 16,
                            pdf_language = "zh-en",
                            pdf_language_pattern = "(zh-en)"
                        },
                        new
                        {
                            Id = 17,
                            PdfLanguageToMachineId = 17,
                            pdf_language = "zh-tw",
                            pdf_language_pattern = "(zh-tw)"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvPdfLanguageToMachine", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("MachineCategoryId")
                        .HasColumnType("int");

                    b.Property<string>("MachineType")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("PdfLanguageId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("yv_pdf_language_to_machines");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            MachineCategoryId = 1,
                            MachineType = "4825 090 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 2,
                            MachineCategoryId = 2,
                            MachineType = "4820 090 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 3,
                            MachineCategoryId = 3,
                            MachineType = "4820 091 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 4,
                            MachineCategoryId = 4,
                            MachineType = "4820 110 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 5,
                            MachineCategoryId = 5,
                            MachineType = "4824 110 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 6,
                            MachineCategoryId = 6,
                            MachineType = "4824 810 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 7,
                            MachineCategoryId = 7,
                            MachineType = "4840 210 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 8,
                            MachineCategoryId = 8,
                            MachineType = "4840 211 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 9,
                            MachineCategoryId = 9,
                            MachineType = "4840 510 x",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 10,
                            MachineCategoryId = 10,
                            MachineType = "4834 112 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 11,
                            MachineCategoryId = 11,
                            MachineType = "4834 312 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 12,
                            MachineCategoryId = 12,
                            MachineType = "4834 510 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 13,
                            MachineCategoryId = 13,
                            MachineType = "4834 710 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 14,
                            MachineCategoryId = 14,
                            MachineType = "4841 210 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 15,
                            MachineCategoryId = 15,
                            MachineType = "4846 310 ex",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 16,
                            MachineCategoryId = 16,
                            MachineType = "M3050",
                            PdfLanguageId = 0
                        },
                        new
                        {
                            Id = 17,
                            MachineCategoryId = 17,
                            MachineType = "M3052",
                            PdfLanguageId = 0
                        });
                });

            modelBuilder.Entity("CpCompressorToCpCompressorMaintenanceIntervals", b =>
                {
                    b.Property<int>("CpCompressorId")
                        .HasColumnType("int")
                        .HasColumnOrder(0)
                        .HasColumnName("cp_compressor_id");

                    b.Property<ulong>("CpCompressorMaintenanceIntervalId")
                        .HasColumnType("bigint unsigned")
                        .HasColumnOrder(1)
                        .HasColumnName("cp_compressor_maintenance_interval_id");

                    b.HasKey("CpCompressorId", "CpCompressorMaintenanceIntervalId");

                    b.HasIndex("CpCompressorMaintenanceIntervalId");

                    b.ToTable("cp_compressor_to_cp_compressor_maintenance_intervals", (string)null);
                });

            modelBuilder.Entity("NotificationToRole", b =>
                {
                    b.Property<int>("NotificationId")
                        .HasColumnType("int");

                    b.Property<int>("RoleId")
                        .HasColumnType("int");

                    b.HasKey("NotificationId", "RoleId");

                    b.ToTable("notification_to_roles");

                    b.HasData(
                        new
                        {
                            NotificationId = 4,
                            RoleId = 1
                        });
                });

            modelBuilder.Entity("ProdLineDregisterYvVal", b =>
                {
                    b.Property<int>("ProdLineDregistersId")
                        .HasColumnType("int");

                    b.Property<int>("YvValsId")
                        .HasColumnType("int");

                    b.HasKey("ProdLineDregistersId", "YvValsId");

                    b.HasIndex("YvValsId");

                    b.ToTable("ProdLineDregisterYvVal");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpCompressor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "Machine")
                        .WithOne("CpCompressor")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CpCompressor", "MachineId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Machine");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpCompressorData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CpCompressor", "CpCompressor")
                        .WithOne("CpCompressorData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CpCompressorData", "CpCompressorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CpCompressor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpCompressorSetting", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MessageHologram", "MessageHologram")
                        .WithMany()
                        .HasForeignKey("MonitoringEmailTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MessageHologram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "Machine")
                        .WithMany("CpDevices")
                        .HasForeignKey("MachineId", "SerialNumber")
                        .HasPrincipalKey("Id", "SerialNumber")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Machine");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpDeviceData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CpDevice", "CpDevice")
                        .WithOne("CpDeviceData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CpDeviceData", "CpDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("CpDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Machine", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MachineCategory", "MachineCategory")
                        .WithMany()
                        .HasForeignKey("SerialNumber")
                        .HasPrincipalKey("Name")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("MachineCategory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MachineData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "Machine")
                        .WithOne("MachineData")
                        .HasForeignKey("YOUVI.Database.DAL.Models.MachineData", "MachineId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Machine");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageHologram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YvHologramIcons", "YvHologramIcon")
                        .WithMany("MessageHolograms")
                        .HasForeignKey("HologramIconsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MachineCategory", "MachineCategory")
                        .WithMany()
                        .HasForeignKey("MachineCategoryId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("MachineCategory");

                    b.Navigation("YvHologramIcon");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Notification", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SystemUser", "SystemUser")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SystemUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "Machine")
                        .WithMany("ShlDevices")
                        .HasForeignKey("MachineId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Machine");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlPressure", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Machine", "Machine")
                        .WithMany("ShlPressures")
                        .HasForeignKey("MachineId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Machine");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SupportTicket", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.MessageHologram", "MessageEntity")
                        .WithMany()
                        .HasForeignKey("MessageEntityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MessageEntity");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemUserDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Role", "Roles")
                        .WithMany()
                        .HasForeignKey("RolesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.SystemUser", "SystemUser")
                        .WithMany("SystemUserDevices")
                        .HasForeignKey("SystemUserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Roles");

                    b.Navigation("SystemUser");
                });

            modelBuilder.Entity("YvPdfLanguageYvPdfLanguageToMachine", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YvPdfLanguageToMachine", null)
                        .WithMany()
                        .HasForeignKey("YvPdfLanguageToMachinesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.YVPdfLanguages", null)
                        .WithMany()
                        .HasForeignKey("YvPdfLanguagesId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("CpCompressorToCpCompressorMaintenanceIntervals", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CpCompressor", null)
                        .WithMany()
                        .HasForeignKey("CpCompressorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.CpCompressorSetting", null)
                        .WithMany()
                        .HasForeignKey("CpCompressorMaintenanceIntervalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("NotificationToRole", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Notification", null)
                        .WithMany()
                        .HasForeignKey("NotificationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Role", null)
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("ProdLineDregisterYvVal", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ProdLineDregister", null)
                        .WithMany()
                        .HasForeignKey("ProdLineDregistersId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ProdLineSregister", null)
                        .WithMany()
                        .HasForeignKey("YvValsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Machine", b =>
                {
                    b.Navigation("CpCompressor");

                    b.Navigation("CpDevices");

                    b.Navigation("MachineData");

                    b.Navigation("ShlDevices");

                    b.Navigation("ShlPressures");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Navigation("DeviceValueChanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvHologramIcons", b =>
                {
                    b.Navigation("MessageHolograms");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemUser", b =>
                {
                    b.Navigation("SystemUserDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpCompressor", b =>
                {
                    b.Navigation("CpCompressorData")
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CpDevice", b =>
                {
                    b.Navigation("CpDeviceData")
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
