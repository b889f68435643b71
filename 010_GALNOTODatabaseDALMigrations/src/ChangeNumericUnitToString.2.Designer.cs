#pragma warning disable 612, 618

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using TaldaLor.API.Model;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210329122041_ChangeNumericUnitToString")]
    public partial class ChangeNumericUnitToString
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("MySql:CharSet", "utf8mb4")
                .HasAnnotation("ProductVersion", "5.0.3");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("IdDevice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdDeviceGroup")
                        .HasColumnType("int");

                    b.Property<string>("KnxAddress")
                        .IsRequired()
                        .HasMaxLength(22)
                        .HasColumnType("varchar(22) CHARACTER SET utf8mb4");

                    b.Property<string>("LastUpdate")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20) CHARACTER SET utf8mb4");

                    b.HasKey("IdDevice");

                    b.HasIndex("KnxAddress");

                    b.HasIndex("IdDeviceGroup");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Property<int>("IdDeviceGroup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(192)
                        .HasColumnType("varchar(192) CHARACTER SET utf8mb4");

                    b.HasKey("IdDeviceGroup");

                    b.ToTable("DeviceGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("IdDeviceValue")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DPT")
                        .IsRequired()
                        .HasMaxLength(12)
                        .HasColumnType("varchar(12) CHARACTER SET utf8mb4");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int");

                    b.Property<short?>("IdDpt")
                        .HasColumnType("smallint");

                    b.Property<byte[]>("TelegramData")
                        .IsRequired()
                        .HasMaxLength(220)
                        .HasColumnType("varbinary(220)");

                    b.Property<string>("TelegramDataType")
                        .IsRequired()
                        .HasMaxLength(12)
                        .HasColumnType("varchar(12) CHARACTER SET utf8mb4");

                    b.Property<string>("TextValue")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb4");

                    b.Property<double?>("Value")
                        .HasColumnType("double");

                    b.Property<int>("ValueOrder")
                        .HasColumnType("int");

                    b.Property<int>("ValueState")
                        .HasColumnType("smallint");

                    b.HasKey("IdDeviceValue");

                    b.HasIndex("DPT");

                    b.HasIndex("IdDevice");

                    b.HasIndex("IdDpt");

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("IdDeviceValueChange")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ChangeData")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb4");

                    b.Property<string>("ChangeType")
                        .IsRequired()
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<int>("IdDevice")
                        .HasColumnType("int");

                    b.Property<int?>("IdDeviceValue")
                        .HasColumnType("int");

                    b.Property<byte[]>("TelegramData")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("varbinary(173)");

                    b.HasKey("IdDeviceValueChange");

                    b.HasIndex("IdDevice");

                    b.HasIndex("IdDeviceValue");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPT", b =>
                {
                    b.Property<int>("IdDpt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("NavigationIdPreviousUnit")
                        .HasColumnType("int");

                    b.Property<int?>("NavigationIdUnit")
                        .HasColumnType("int");

                    b.Property<string>("NumericUnit")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb4");

                    b.Property<string>("Text")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142) CHARACTER SET utf8mb4");

                    b.Property<string>("value")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179) CHARACTER SET utf8mb4");

                    b.HasKey("IdDpt");

                    b.HasIndex("NavigationIdPreviousUnit");

                    b.HasIndex("NavigationIdUnit");

                    b.ToTable("DPT");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.Property<int>("IdRoom")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177) CHARACTER SET utf8mb4");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb4");

                    b.Property<int?>("ParentRoomIdRoom")
                        .HasColumnType("int");

                    b.Property<short>("RoomType")
                        .HasColumnType("smallint");

                    b.HasKey("IdRoom");

                    b.HasIndex("ParentRoomIdRoom");

                    b.ToTable("Room");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Schedules", b =>
                {
                    b.Property<int>("IdSchedule")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint>("Active")
                        .HasColumnType("int unsigned");

                    b.Property<DateTime?>("Change")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("LastExecution")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("NextExecution")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("RepeatIntervalType")
                        .HasColumnType("int");

                    b.Property<long?>("RepeatIntervalValue")
                        .HasColumnType("bigint");

                    b.Property<string>("ScheduleType")
                        .IsRequired()
                        .HasColumnType("varchar(5) CHARACTER SET utf8mb4");

                    b.Property<int>("TotalExecutions")
                        .HasColumnType("int");

                    b.HasKey("IdSchedule");

                    b.ToTable("Schedules");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Setting", b =>
                {
                    b.Property<int>("IdSetting")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasMaxLength(191)
                        .HasColumnType("varchar(191) CHARACTER SET utf8mb4");

                    b.HasKey("IdSetting");

                    b.HasIndex("Text")
                        .IsUnique();

                    b.ToTable("Setting");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "IdDeviceGroupNavigation")
                        .WithMany("Devices")
                        .HasForeignKey("IdDeviceGroup")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "IdDeviceNavigation")
                        .WithMany("DeviceValues")
                        .HasForeignKey("IdDevice");

                    b.HasOne("YOUVI.Database.DAL.Models.DPT", "IdDptNavigation")
                        .WithMany("DeviceValues")
                        .HasForeignKey("IdDpt")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "IdDeviceNavigation")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("IdDevice")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "IdDeviceValueNavigation")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("IdDeviceValue")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DPT", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Unit", "NavigationIdPreviousUnitNavigation")
                        .WithMany("DPTNavigationIdPreviousUnitNavigations")
                        .HasForeignKey("NavigationIdPreviousUnit")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.Unit", "NavigationIdUnitNavigation")
                        .WithMany("DPTNavigationIdUnitNavigations")
                        .HasForeignKey("NavigationIdUnit")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Room", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Room", "ParentRoomIdRoomNavigation")
                        .WithMany("InverseParentRoomIdRoomNavigation")
                        .HasForeignKey("ParentRoomIdRoom")
                        .OnDelete(DeleteBehavior.Restrict);
                });
#pragma warning restore 612, 618
        }
    }
}
