using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20221108075125_FixMissingBuildingPartPluginsConfiguration")]
    partial class FixMissingBuildingPartPluginsConfiguration
    {
        /// <inheritdoc />
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S1135:Track uses of \"TODO\" tags", Justification = "Auto generated code")]
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning restore 612, 618
            modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataType", b =>
                {
                    b.Property<int>("DataTypeId");

                    b.Property<string>("DptSizeUnit")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("DataTypeId");

                    b.ToTable("datatype");

                    b.HasData(
                        new { DataTypeId = 0, DptSizeUnit = "Unit0" },
                        new { DataTypeId = 1, DptSizeUnit = "Unit1" },
                        new { DataTypeId = 2, DptSizeUnit = "Unit2" },
                        new { DataTypeId = 3, DptSizeUnit = "Unit3" },
                        new { DataTypeId = 4, DptSizeUnit = "Unit4" },
                        new { DataTypeId = 5, DptSizeUnit = "Unit5" });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DataTypeDescription", b =>
                {
                    b.Property<int>("DataTypeId")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Format")
                        .HasMaxLength(177);

                    b.Property<string>("Language")
                        .HasMaxLength(179);

                    b.Property<int>("MainNumber");

                    b.Property<string>("TypeDescription")
                        .HasMaxLength(179);

                    b.Property<string>("TypeName")
                        .HasMaxLength(178);

                    b.Property<string>("Unit")
                        .HasMaxLength(177);

                    b.HasKey("DataTypeId");

                    b.HasIndex("MainNumber");

                    b.ToTable("datatypedescription");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceChannelValuePair", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Action");

                    b.Property<string>("Caption")
                        .HasMaxLength(177);

                    b.Property<int>("DeviceChannelId");

                    b.Property<int?>("ValuePairId");

                    b.Property<int>("Visibility");

                    b.HasKey("Id");

                    b.HasIndex("DeviceChannelId");

                    b.HasIndex("ValuePairId");

                    b.ToTable("devicechannelvaluepair");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceKnxValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<int>("Mode")
                        .HasColumnType("int");

                    b.Property<byte[]>("PhysicalAddress")
                        .IsRequired()
                        .HasColumnType("varbinary(2)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("deviceknxvalue", "galnoto_db");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceLine", b =>
                {
                    b.Property<int>("DeviceLineId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AreaId");

                    b.Property<short>("LineNumber")
                        .HasColumnType("smallint");

                    b.Property<string>("Location")
                        .IsRequired()
                        .HasMaxLength(142);

                    b.HasKey("DeviceLineId");

                    b.HasIndex("AreaId");

                    b.ToTable("deviceline");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevicePower", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("EndTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("PowerConsumptionBase")
                        .HasColumnType("int");

                    b.Property<long>("PowerConsumptionCalculated")
                        .HasColumnType("bigint");

                    b.Property<int>("PowerConsumptionStandby")
                        .HasColumnType("int");

                    b.Property<TimeSpan>("PowerConsumptionTotalTime")
                        .HasColumnType("time(6)");

                    b.Property<int?>("SwitchBrightness")
                        .HasColumnType("int");

                    b.Property<int>("SwitchStatus")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("EndTime");

                    b.ToTable("devicepower", "galnoto_db");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DataPointExtensionId");

                    b.Property<short?>("ActualBrightnessValue")
                        .HasColumnType("smallint");

                    b.Property<short?>("ActualValueForPercentage")
                        .HasColumnType("smallint");

                    b.Property<DateTime?>("ContactStartTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("DeviceConsumptionId");

                    b.Property<int>("DeviceId");

                    b.Property<int?>("ErrorCode");

                    b.Property<short?>("FeedbackBrightnessValue")
                        .HasColumnType("smallint");

                    b.Property<short?>("FeedbackValueForPercentage")
                        .HasColumnType("smallint");

                    b.Property<short?>("OriginalBrightnessValue")
                        .HasColumnType("smallint");

                    b.Property<short?>("OriginalValueForPercentage")
                        .HasColumnType("smallint");

                    b.Property<TimeSpan>("ReceiveFeedbackTimestamp");

                    b.Property<short?>("Temperature")
                        .HasColumnType("smallint");

                    b.Property<int>("WorkingHours");

                    b.HasKey("DataPointExtensionId");

                    b.HasIndex("DeviceId");

                    b.ToTable("devicevaluechange");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ValuePair", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("GroupId");

                    b.Property<string>("Key")
                        .HasMaxLength(170);

                    b.Property<string>("Value")
                        .HasMaxLength(170);

                    b.HasKey("Id");

                    b.HasIndex("GroupId");

                    b.ToTable("valuepair");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceChannelValuePair", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceChannel", "DeviceChannel")
                        .WithMany("DeviceChannelValuePairs")
                        .HasForeignKey("DeviceChannelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.ValuePair", "ValuePair")
                        .WithMany("DeviceChannelValuePairs")
                        .HasForeignKey("ValuePairId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("DeviceChannel");

                    b.Navigation("ValuePair");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceKnxValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DevicePower", "DeviceConsumption")
                        .WithOne("DeviceValueChange")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceValueChange", "DeviceConsumptionId");

                    b.Navigation("DeviceConsumption");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ValuePair", b =>
                {
                    b.Navigation("DeviceChannelValuePairs");
                });
#pragma warning restore 612, 618
        }
    }
}
