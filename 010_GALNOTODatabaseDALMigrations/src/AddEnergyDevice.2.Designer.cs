using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210407120822_AddEnergyDevice")]
    partial class AddEnergyDevice
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<string>("Note")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("device", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EnergyDevice", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)")
                        .HasColumnName("id");

                    b.Property<float?>("Dump")
                        .HasColumnType("float");

                    b.Property<float?>("PopcornTimeMax")
                        .HasColumnType("float");

                    b.Property<float?>("PopcornTimeMin")
                        .HasColumnType("float");

                    b.Property<string>("Symbol")
                        .HasColumnType("longtext");

                    b.Property<float?>("TotalDischarged")
                        .HasColumnType("float");

                    b.Property<float?>("TotalGenerated")
                        .HasColumnType("float");

                    b.HasKey("Id");

                    b.ToTable("energy_device", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Formula", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<bool?>("Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<Guid>("AddNodeGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("add_node_guid");

                    b.Property<int>("AddNodeIndex")
                        .HasColumnType("int")
                        .HasColumnName("add_node_index");

                    b.Property<int>("DataNodesOffsetAddress")
                        .HasColumnType("int")
                        .HasColumnName("data_nodes_offset_address");

                    b.Property<int>("DataNodesWriteOffset")
                        .HasColumnType("int")
                        .HasColumnName("data_nodes_write_offset");

                    b.Property<Guid>("DriverGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("driver_guid");

                    b.Property<float>("Multiplication")
                        .HasColumnType("float")
                        .HasColumnName("multiplication");

                    b.Property<Guid>("RemoveNodeGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("remove_node_guid");

                    b.Property<int>("RemoveNodeIndex")
                        .HasColumnType("int")
                        .HasColumnName("remove_node_index");

                    b.HasKey("Id");

                    b.ToTable("formula", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Mail", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<bool?>("Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<TimeSpan?>("IntervalDelayTime")
                        .HasColumnType("time(6)")
                        .HasColumnName("interval_delay_time");

                    b.Property<Guid>("MailAlarmGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("mail_alarm_guid");

                    b.Property<int?>("MailAlarmIndex")
                        .HasColumnType("int")
                        .HasColumnName("mail_alarm_index");

                    b.Property<Guid>("RecipientGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("recipient_guid");

                    b.Property<int?>("RecipientIndex")
                        .HasColumnType("int")
                        .HasColumnName("recipient_index");

                    b.HasKey("Id");

                    b.ToTable("mail", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PopcornNodeSetting", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<float?>("EnergyMaxPercentage")
                        .HasColumnType("float")
                        .HasColumnName("energy_max_percentage");

                    b.Property<float?>("EnergyMinPercentage")
                        .HasColumnType("float")
                        .HasColumnName("energy_min_percentage");

                    b.HasKey("Id");

                    b.ToTable("popcorn_node_settings", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PopcornZoneSetting", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<float>("CapacityBreakPercentage")
                        .HasColumnType("float")
                        .HasColumnName("capacity_break_percentage");

                    b.Property<float?>("PercentageDischargedMax")
                        .HasColumnType("float")
                        .HasColumnName("percentage_discharged_max");

                    b.Property<float?>("PercentageDischargedMin")
                        .HasColumnType("float")
                        .HasColumnName("percentage_discharged_min");

                    b.HasKey("Id");

                    b.ToTable("popcorn_zone_settings", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Recipient", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<bool?>("Active")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("active");

                    b.Property<string>("Email")
                        .HasColumnType("longtext")
                        .HasColumnName("email");

                    b.Property<Guid>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<string>("Name")
                        .HasColumnType("longtext")
                        .HasColumnName("name");

                    b.Property<string>("Note")
                        .HasColumnType("longtext")
                        .HasColumnName("note");

                    b.HasKey("Id");

                    b.ToTable("recipient", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Report", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<bool?>("Active")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("active");

                    b.Property<Guid?>("DriverGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("driver_guid");

                    b.Property<Guid?>("GroupGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("group_guid");

                    b.Property<Guid?>("RecipientGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("recipient_guid");

                    b.HasKey("Id");

                    b.HasIndex("DriverGuid");

                    b.HasIndex("GroupGuid");

                    b.HasIndex("RecipientGuid");

                    b.ToTable("report", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BAMeasurement", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.Device");

                    b.Property<Guid>("BatteryGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("battery_guid");

                    b.Property<int>("BatteryIndex")
                        .HasColumnType("int")
                        .HasColumnName("battery_index");

                    b.Property<string>("Category")
                        .HasColumnType("longtext");

                    b.Property<float>("Dump")
                        .HasColumnType("float");

                    b.Property<float>("TotalDischarged")
                        .HasColumnType("float");

                    b.Property<float>("TotalGenerated")
                        .HasColumnType("float");

                    b.HasIndex("BatteryIndex");

                    b.ToTable("ba_measurement", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BAMeasurementHistory", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.Device");

                    b.Property<Guid>("BatteryGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("battery_guid");

                    b.Property<int>("BatteryIndex")
                        .HasColumnType("int")
                        .HasColumnName("battery_index");

                    b.Property<bool>("Calibrating")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("calibrating");

                    b.Property<DateTime?>("MeasurementDate")
                        .IsRequired()
                        .HasColumnType("datetime(6)");

                    b.Property<float?>("PopcornMarginMilliKw")
                        .HasColumnType("float");

                    b.Property<float?>("PopcornMarginPercentage")
                        .HasColumnType("float");

                    b.Property<int?>("PopcornTimeMinutesMax")
                        .HasColumnType("int");

                    b.Property<int?>("PopcornTimeMinutesMin")
                        .HasColumnType("int");

                    b.Property<float?>("TotalDischarged")
                        .HasColumnType("float");

                    b.Property<float?>("TotalGenerated")
                        .HasColumnType("float");

                    b.Property<float?>("Voltage")
                        .HasColumnType("float");

                    b.HasIndex("BatteryIndex");

                    b.ToTable("ba_measurement_history", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Battery", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.EnergyDevice");

                    b.Property<Guid>("ChargingDevice")
                        .HasColumnType("char(36)")
                        .HasColumnName("charging_device");

                    b.Property<int>("ChargingDeviceIndex")
                        .HasColumnType("int")
                        .HasColumnName("charging_device_index");

                    b.Property<decimal>("DeliveredEnergyKw")
                        .HasColumnType("decimal(27,6)")
                        .HasColumnName("delivered_energy_kw");

                    b.Property<DateTime?>("LastConfigurationUpdate")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("last_configuration_update");

                    b.Property<float?>("PopcornMarginKw")
                        .HasColumnType("float");

                    b.Property<float?>("PopcornMarginPercentage")
                        .HasColumnType("float");

                    b.Property<float?>("SlotEnergyKw")
                        .HasColumnType("float");

                    b.Property<int?>("SlotEnergyMinutes")
                        .HasColumnType("int");

                    b.Property<decimal>("StoredEnergyKw")
                        .HasColumnType("decimal(16,6)")
                        .HasColumnName("stored_energy_kw");

                    b.Property<decimal>("StoredEnergyPercentage")
                        .HasColumnType("decimal(16,6)")
                        .HasColumnName("stored_energy_percentage");

                    b.HasIndex("ChargingDeviceIndex");

                    b.ToTable("battery", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DriverGroup", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.EnergyDevice");

                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<Guid>("BatteryGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("battery_guid");

                    b.Property<int>("BatteryIndex")
                        .HasColumnType("int")
                        .HasColumnName("battery_index");

                    b.Property<decimal>("CapacityInKwh")
                        .HasColumnType("decimal(13,6)")
                        .HasColumnName("capacity_in_kwh");

                    b.Property<bool>("Charging")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal>("ChargingLimitInKwh")
                        .HasColumnType("decimal(13,6)")
                        .HasColumnName("charging_limit_in_kwh");

                    b.Property<DateTime?>("ConsumptionTimeMax")
                        .HasColumnType("datetime(6)")
                        .HasColumnName("consumption_time_max");

                    b.Property<bool>("Discharging")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("HighQualityBalancing")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("high_quality_balancing");

                    b.Property<decimal?>("MinValue")
                        .HasColumnType("decimal(12,6)");

                    b.Property<decimal>("NominalCapacityInKwh")
                        .HasColumnType("decimal(13,6)")
                        .HasColumnName("nominal_capacity_in_kwh");

                    b.Property<decimal>("OverallSlotPowerInKw")
                        .HasColumnType("decimal(13,6)")
                        .HasColumnName("overall_slot_power_in_kw");

                    b.Property<decimal>("StoredEnergyKw")
                        .HasColumnType("decimal(13,6)")
                        .HasColumnName("stored_energy_kw");

                    b.Property<decimal>("StoredEnergyPercentage")
                        .HasColumnType("decimal(13,6)")
                        .HasColumnName("stored_energy_percentage");

                    b.HasIndex("BatteryIndex");

                    b.ToTable("driver_group", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PopcornDrill", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.EnergyDevice");

                    b.Property<Guid>("CreatorGuid")
                        .HasColumnType("char(36)")
                        .HasColumnName("creator_guid");

                    b.HasIndex("CreatorGuid");

                    b.ToTable("popcorn_drill", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BAMeasurementHistoryHistory", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.BAMeasurementHistory");

                    b.Property<int>("BAMeasurementHistoryHistoryId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("HistoryMeasurementDate")
                        .IsRequired()
                        .HasColumnType("datetime(6)");

                    b.HasIndex("BAMeasurementHistoryHistoryId")
                        .IsUnique();

                    b.ToTable("ba_measurement_history_history", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DriverAggregation", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.DriverGroup");

                    b.Property<int?>("AggregationDriverId")
                        .HasColumnType("int")
                        .HasColumnName("aggregation_driver_id");

                    b.Property<bool>("FixedOperation")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("ModeOperation")
                        .HasColumnType("int")
                        .HasColumnName("mode_operation");

                    b.Property<bool>("Overruled")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal>("RequestedPowerInKw")
                        .HasColumnType("decimal(13,6)")
                        .HasColumnName("requested_power_in_kw");

                    b.Property<int?>("RequestingDriverId")
                        .HasColumnType("int");

                    b.Property<decimal>("RotationTimeInMs")
                        .HasColumnType("decimal(20,6)")
                        .HasColumnName("rotation_time_in_ms");

                    b.HasIndex("AggregationDriverId");

                    b.HasIndex("RequestingDriverId");

                    b.ToTable("driver_aggregation", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DriverLatest", b =>
                {
                    b.HasBaseType("GALNOTO.Database.DAL.Models.DriverGroup");

                    b.Property<int?>("LatestDriverId")
                        .HasColumnType("int")
                        .HasColumnName("latest_driver_id");

                    b.HasIndex("LatestDriverId");

                    b.ToTable("driver_latest", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Alarm", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("Alarm")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.Alarm", "device_id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Driver")
                        .WithMany("Driver")
                        .HasForeignKey("driver_Id")
                        .HasConstraintName("FK_alarm_driver_driver_Id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Device");

                    b.Navigation("Driver");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BAMeasurement", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Battery", "Battery")
                        .WithMany("BAMeasurement")
                        .HasForeignKey("BatteryIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Battery");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BAMeasurementHistory", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Battery", "Battery")
                        .WithMany("BAMeasurementHistory")
                        .HasForeignKey("BatteryIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Battery");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Battery", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DriverLatest", "ChargingDeviceIndexNavigation")
                        .WithMany("Battery")
                        .HasForeignKey("ChargingDeviceIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ChargingDeviceIndexNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DriverGroup", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Battery", "BatteryIndexNavigation")
                        .WithMany("DriverGroup")
                        .HasForeignKey("BatteryIndex")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BatteryIndexNavigation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DriverMeasurement", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DriverGroup", "Driver")
                        .WithOne("DriverMeasurement")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DriverMeasurement", "driver_id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Driver");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DriverMeasurementHistory", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DriverGroup", "Driver")
                        .WithMany("DriverMeasurementHistory")
                        .HasForeignKey("driver_id")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Driver");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Report", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Driver", "DriverGu")
                        .WithMany("Report")
                        .HasForeignKey("DriverGuid")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.DriverGroup", "GroupGu")
                        .WithMany("Report")
                        .HasForeignKey("GroupGuid")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("GALNOTO.Database.DAL.Models.Recipient", "RecipientGu")
                        .WithMany("Report")
                        .HasForeignKey("RecipientGuid")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("DriverGu");

                    b.Navigation("GroupGu");

                    b.Navigation("RecipientGu");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DriverAggregation", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DriverGroup", "AggregationDriver")
                        .WithMany("AggregationDriver")
                        .HasForeignKey("AggregationDriverId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DriverGroup", "RequestingDriver")
                        .WithMany("RequestingDriver")
                        .HasForeignKey("RequestingDriverId");

                    b.Navigation("AggregationDriver");

                    b.Navigation("RequestingDriver");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Battery", b =>
                {
                    b.Navigation("BAMeasurement");

                    b.Navigation("BAMeasurementHistory");

                    b.Navigation("DriverGroup");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DriverGroup", b =>
                {
                    b.Navigation("AggregationDriver");

                    b.Navigation("DriverMeasurement");

                    b.Navigation("DriverMeasurementHistory");

                    b.Navigation("Report");

                    b.Navigation("RequestingDriver");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DriverLatest", b =>
                {
                    b.Navigation("Battery");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Recipient", b =>
                {
                    b.Navigation("Report");
                });
#pragma warning restore 612, 618
        }
    }
}
