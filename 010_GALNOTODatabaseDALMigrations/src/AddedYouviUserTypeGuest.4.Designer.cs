using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedYouviUserTypeGuest : Migration
    {
        private static void BuildFolder(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .HasColumnType("int");

            b.Property<string>("FolderType")
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnType("varchar(45)");

            b.ToTable("folder");

            b.HasData(
                new { Id = 0, FolderType = "DEVICES" },
                new { Id = 1, FolderType = "CENTRAL" },
                new { Id = 2, FolderType = "SERVICES" },
                new { Id = 3, FolderType = "PERIPHERALS" });

            b.HasKey("Id");
        }

        private static void BuildLookupTableA(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .HasColumnType("int");

            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnType("varchar(45)");

            b.ToTable("lookup_a");

            b.HasKey("Id");

            b.HasData(
                new { Id = 0, Name = "Entry0" });
        }

        private static void BuildDevice(EntityTypeBuilder b)
        {
            b.Property<int>("DeviceId")
                .HasColumnType("int");

            b.Property<int>("Id")
                .HasColumnType("int");

            b.Property<string>("name")
                .HasMaxLength(250)
                .HasColumnType("varchar(250)");

            b.Property<ulong>("DeviceType")
                .HasColumnType("bigint unsigned");

            b.Property<int>("DockerStatus")
                .HasColumnType("int");

            b.Property<byte[]>("SHLDevicePrefix")
                .HasMaxLength(5)
                .HasColumnType("binary(5)");

            b.Property<string>("MacAddress")
                .HasMaxLength(250)
                .HasColumnType("varchar(250)");

            b.Property<string>("Type")
                .HasMaxLength(250)
                .HasColumnType("varchar(250)");

            b.HasKey("DeviceId");

            b.Property<string>("passwordhash")
                .HasColumnType("longtext");

            b.ToTable("device");
        }

        private static void BuildDeviceValueChange(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.Property<DateTime>("ChangeTime")
                .HasColumnType("datetime(6)");

            b.Property<int>("DeviceId")
                .HasColumnType("int");

            b.Property<string>("Value")
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnType("varchar(45)");

            b.Property<int>("ValueId")
                .HasColumnType("int");

            b.HasIndex("DeviceId");

            b.HasIndex("ValueId");

            b.HasKey("Id");

            b.ToTable("devicevaluechange");
        }

        private static void BuildSchedulerConnection(EntityTypeBuilder b)
        {
            b.Property<int>("ConnId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.Property<int>("StartId")
                .HasColumnType("int");

            b.Property<double>("RelativeTimeHour")
                .HasColumnType("double");

            b.Property<string>("Description")
                .HasColumnType("longtext");

            b.Property<int>("EndId")
                .HasColumnType("int");

            b.Property<string>("Time")
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnType("varchar(45)");

            b.HasIndex("StartId");

            b.HasIndex("EndId");

            b.HasKey("ConnId");

            b.ToTable("schedulerconnection");
        }

        private static void BuildLookupTableB(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .HasColumnType("int");

            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnType("varchar(45)");

            b.ToTable("lookup_b");

            b.HasKey("Id");

            b.HasData(
                new { Id = 0, Name = "Entry0" },
                new { Id = 1, Name = "Entry1" });
        }

        private static void BuildLookupTableC(EntityTypeBuilder b)
        {
            b.Property<int>("Id")
                .HasColumnType("int");

            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnType("varchar(45)");

            b.ToTable("lookup_c");

            b.HasKey("Id");

            b.HasData(
                new { Id = 0, Name = "Entry0" });
        }

        private static void BuildEnergyManagementConnections(EntityTypeBuilder b)
        {
            b.Property<int>("ConnId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.Property<int>("ConnectedDeviceId")
                .HasColumnType("int");

            b.Property<int?>("EnergyManagementDeviceId")
                .HasColumnType("int");

            b.Property<string>("IntervalType")
                .HasMaxLength(15)
                .HasColumnType("varchar(15)");

            b.Property<ulong?>("MaximumBlockedInterval")
                .HasColumnType("bigint unsigned");

            b.Property<string>("StrategyType")
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnType("varchar(3)");

            b.Property<ulong>("ThresholdInterval")
                .HasColumnType("bigint unsigned");

            b.Property<string>("TimeZone")
                .HasMaxLength(30)
                .HasColumnType("varchar(30)");

            b.Property<ulong>("Delta")
                .HasColumnType("bigint unsigned");

            b.HasIndex("ConnectedDeviceId");

            b.HasIndex("EnergyManagementDeviceId");

            b.HasKey("ConnId");

            b.ToTable("energymanagementconnections");
        }
    }
}
