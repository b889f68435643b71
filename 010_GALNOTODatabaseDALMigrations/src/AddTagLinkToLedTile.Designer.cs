using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AddTagLinkToLedTile
    {
        [System.Obsolete("Do not build from this file. Use and consult the AddScenes class.")]
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            _ = modelBuilder
                .UseCollation("utf8mb4_0900_ai_ci")
                .HasCharSet("utf8mb4")
                .HasAnnotation("ProductVersion", "5.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);
            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.AcousticFiles", b =>
                {
                    _ = b.Property<int>("AcousticFilesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT(6)");

                    _ = b.Property<string>("AddressFilter")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("VARCHAR(96)");

                    _ = b.Property<short>("AudioVolume")
                        .HasColumnType("SMALLINT(6)");

                    _ = b.Property<int>("DesignOption")
                        .HasColumnType("INT(6)");

                    _ = b.Property<string>("Icon")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    _ = b.Property<int>("Number");

                    _ = b.Property<string>("Sound")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    _ = b.HasKey("AcousticFilesId");

                    _ = b.ToTable("AcousticFiles");
                });
            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.ColourTemperature", b =>
                {
                    _ = b.Property<int>("ColourTemperatureId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT(6)");

                    _ = b.Property<int>("ColourTemperatureValue")
                        .HasColumnType("INT(6)");

                    _ = b.Property<short>("Hues")
                        .HasColumnType("SMALLINT(6)");

                    _ = b.HasKey("ColourTemperatureId");

                    _ = b.ToTable("ColourTemperature");
                });
            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDefinition", b =>
                {
                    _ = b.Property<int>("DeviceDefinitionId")
                        .HasColumnType("INT(6)");

                    _ = b.Property<int>("AddressLength")
                        .HasColumnType("INT(6)");

                    _ = b.Property<short>("BusDeviceTypeId")
                        .HasColumnType("SMALLINT(6)");

                    _ = b.Property<short>("DeviceInducedErrorFeatureId")
                        .HasColumnType("SMALLINT(6)");

                    _ = b.Property<short>("DeviceRuntimeStatisticFeatureId")
                        .HasColumnType("SMALLINT(6)");

                    _ = b.Property<string>("HardwareRelease")
                        .IsRequired()
                        .HasMaxLength(220)
                        .HasColumnType("VARCHAR(220)");

                    _ = b.Property<bool>("IsCtrlDevice")
                        .HasColumnType("TINYINT(1)");

                    _ = b.Property<int>("MaxLatency")
                        .HasColumnType("INT(6)");

                    _ = b.Property<int>("SizeOfMessageHash")
                        .HasColumnType("INT(6)");

                    _ = b.HasKey("DeviceDefinitionId");

                    _ = b.HasIndex("BusDeviceTypeId");

                    _ = b.ToTable("DeviceDefinition");
                });
            _ = modelBuilder.Entity("YOUVI.Database.DAL.Models.SensorAssignment", b =>
                {
                    _ = b.Property<int>("SensorAssignmentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT(6)");

                    _ = b.Property<string>("AssignmentName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("VARCHAR(50)");

                    _ = b.Property<string>("AssignmentValue")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("VARCHAR(15)");

                    _ = b.Property<int>("Daily_String_Hash")
                        .HasColumnType("INT(6)");

                    _ = b.Property<int>("Disabled_Count")
                        .HasColumnType("INT(6)");

                    _ = b.Property<int>("Enabled_Count")
                        .HasColumnType("INT(6)");

                    _ = b.Property<string>("GroupAddress")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("VARCHAR(15)");

                    _ = b.Property<DateTime>("LastRealTimeValueChange")
                        .HasColumnType("TIMESTAMP(6)");

                    _ = b.Property<DateTime>("LastScanTime")
                        .HasColumnType("TIMESTAMP(6)");

                    _ = b.Property<DateTime>("LastSent")
                        .HasColumnType("TIMESTAMP(6)");

                    _ = b.Property<DateTime>("LastVerify")
                        .HasColumnType("TIMESTAMP(6)");

                    _ = b.Property<string>("Next24HourValue")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("VARCHAR(15)");

                    _ = b.Property<int>("NoResponse_Count")
                        .HasColumnType("INT(6)");

                    _ = b.Property<int>("Off_Count")
                        .HasColumnType("INT(6)");

                    _ = b.Property<int>("On_Count")
                        .HasColumnType("INT(6)");

                    _ = b.Property<int>("ReadResponse_Count")
                        .HasColumnType("INT(6)");

                    _ = b.Property<bool>("RealTimeValueChangeFlag")
                        .HasColumnType("TINYINT(1)");

                    _ = b.Property<int>("ReceivedValue_Count")
                        .HasColumnType("INT(6)");

                    _ = b.Property<short?>("SbusBoardBusId")
                        .HasColumnType("SMALLINT(6)");

                    _ = b.Property<short>("SimulationTypeId")
                        .HasColumnType("SMALLINT(6)");

                    _ = b.Property<int>("Update_Count")
                        .HasColumnType("INT(6)");

                    _ = b.HasKey("SensorAssignmentId");

                    _ = b.HasIndex("Daily_String_Hash");

                    _ = b.HasIndex("SbusBoardBusId");

                    _ = b.HasIndex("SimulationTypeId");

                    _ = b.ToTable("SensorAssignment");
                });
#pragma warning restore 612, 618
        }
    }
}
