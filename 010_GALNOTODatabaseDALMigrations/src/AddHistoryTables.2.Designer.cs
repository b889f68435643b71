using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200714064101_AddHistoryTables")]
    public partial class AddHistoryTables : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("MySql:CharSet", "utf8mb4");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.System", b =>
            {
                b.Property<int>("Id");

                b.HasData(new object[]
                {
                    new
                    {
                        Id = 0,
                        Bezeichnung = "InternBus"
                    },
                    new
                    {
                        Id = 1,
                        Bezeichnung = "YouviWeb"
                    },
                    new
                    {
                        Id = 2,
                        Bezeichnung = "Possin"
                    },
                    new
                    {
                        Id = 3,
                        Bezeichnung = "Johnson"
                    },
                    new
                    {
                        Id = 4,
                        Bezeichnung = "ApcLint"
                    },
                    new
                    {
                        Id = 5,
                        Bezeichnung = "YouviDevice"
                    }
                });

                b.HasKey(new[] { "Id" });

                b.ToTable("System");

                b.Property<string>("Bezeichnung")
                  .IsRequired()
                  .HasMaxLength(100);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBusInterface", b =>
            {
                b.Property<int>("DeviceId")
                  .ValueGeneratedOnAdd();

                b.HasKey(new[] { "DeviceId" });

                b.HasIndex(new[] { "LinuxDeviceId" });

                b.HasIndex(new[] { "ShlDeviceId" });

                b.Property<int?>("ShlDeviceId");

                b.Property<int>("LinuxDeviceId");

                b.Property<string>("Ipaddress")
                   .HasMaxLength(100);

                b.Property<string>("CanInterface")
                   .HasMaxLength(100);

                b.Property<short>("BaudRateCode")
                   .HasColumnType("TINYINT(4)");

                b.ToTable("DeviceBusInterface");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceBusInterfaceValue", b =>
            {
                b.Property<int>("DeviceValueId")
                  .ValueGeneratedOnAdd();

                b.HasKey(new[] { "DeviceValueId" });

                b.HasIndex(new[] { "BusinterefaceId" });

                b.HasIndex(new[] { "BusinterfaceValueTypeId" });

                b.Property<int>("BusinterefaceId");

                b.Property<int?>("BusinterfaceValueTypeId");

                b.Property<double>("Value");

                b.Property<double>("Laenge");

                b.Property<double>("Breite");

                b.Property<DateTime>("zeitstempel");

                b.ToTable("DeviceBusInterfaceValue");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParam", b =>
            {
                b.Property<int>("DeviceParamId")
                   .ValueGeneratedOnAdd();

                b.Property<int>("DeviceId");

                b.Property<string>("Param1")
                   .HasMaxLength(100);

                b.Property<string>("Param2")
                   .HasMaxLength(100);

                b.Property<short>("Group")
                   .HasColumnType("TINYINT(4)");

                b.HasKey(new[] { "DeviceParamId" });

                b.HasIndex(new[] { "DeviceId" });

                b.ToTable("DeviceParam");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
            {
                b.Property<int>("Id")
                  .ValueGeneratedOnAdd();

                b.Property<int>("DeviceId");

                b.Property<int>("LinuxDeviceId");

                b.Property<int>("AssignedUserWithDeviceId");

                b.Property<string>("AppId")
                   .HasMaxLength(177);

                b.HasKey(new[] { "Id" });

                b.HasIndex(new[] { "DeviceId" });

                b.HasIndex(new[] { "LinuxDeviceId" });

                b.HasIndex(new[] { "AssignedUserWithDeviceId" });

                b.ToTable("ShlDevice");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceHistory", b =>
            {
                b.Property<int>("Id")
                   .ValueGeneratedOnAdd();

                b.Property<int>("ShlDeviceId");

                b.Property<DateTime>("Timestamp");

                b.HasKey(new[] { "Id" });

                b.HasIndex(new[] { "ShlDeviceId" });

                b.ToTable("ShlDeviceHistory");
            });
        }
    }
}
