#pragma warning disable 1591

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Design;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AddEnergyMonitoringSensorsSetup
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Measurement", b =>
                {
                    b.Property<int>("MeasurementID")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int(11)");

                    b.Property<bool>("Enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValueSql("0");

                    b.Property<string>("Label")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("SensorID")
                        .HasColumnType("int(11)");

                    b.HasKey("MeasurementID");

                    b.HasIndex("SensorID");

                    b.HasIndex("DeviceID", "Label");

                    b.ToTable("Measurement", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Sensor", b =>
                {
                    b.Property<int>("SensorID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("CreatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<int>("GroupID")
                        .HasColumnType("int(11)");

                    b.Property<string>("SensorDesc")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<DateTime>("UpdatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.HasKey("SensorID");

                    b.HasIndex("GroupID")
                        .HasDatabaseName("SensorGroups_idx");

                    b.ToTable("Sensors", (string)null);

                    b.HasData(
                        new
                        {
                            SensorID = 0,
                            GroupID = 0,
                            SensorDesc = "none"
                        },
                        new
                        {
                            SensorID = 1,
                            GroupID = 1,
                            SensorDesc = "direktmessend"
                        },
                        new
                        {
                            SensorID = 4,
                            GroupID = 2,
                            SensorDesc = "passiv (Funk, kWh)"
                        },
                        new
                        {
                            SensorID = 13,
                            GroupID = 2,
                            SensorDesc = "passiv (kWh)"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SensorGroup", b =>
                {
                    b.Property<int>("GroupID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("CreatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<string>("GroupDesc")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<DateTime>("UpdatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.HasKey("GroupID");

                    b.HasAlternateKey("GroupName")
                        .HasName("GroupsUnique");

                    b.ToTable("SensorGroups", (string)null);

                    b.HasData(
                        new
                        {
                            GroupID = 0,
                            GroupDesc = "none",
                            GroupName = "none"
                        },
                        new
                        {
                            GroupID = 1,
                            GroupDesc = "direct-measuring",
                            GroupName = "direct-measuring"
                        },
                        new
                        {
                            GroupID = 4,
                            GroupDesc = "passive N1",
                            GroupName = "passive N1"
                        },
                        new
                        {
                            GroupID = 13,
                            GroupDesc = "passive N2",
                            GroupName = "passive N2"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TransmissionStatus", b =>
                {
                    b.Property<int>("TransmissionStatusID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("CreatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<string>("TransmissionStatus2")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("TransmissionStatusDesc")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<DateTime>("UpdatedOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.HasKey("TransmissionStatusID");

                    b.ToTable("TransmissionStatus", (string)null);

                    b.HasData(
                        new
                        {
                            TransmissionStatusID = 0,
                            TransmissionStatus2 = "DC_REQUIRED",
                            TransmissionStatusDesc = "none"
                        },
                        new
                        {
                            TransmissionStatusID = 1,
                            TransmissionStatus2 = "DC_AS_NON_EXCLUSIVE",
                            TransmissionStatusDesc = "direct-coupling, non-exclusive"
                        },
                        new
                        {
                            TransmissionStatusID = 4,
                            TransmissionStatus2 = "DC_AS_EXCLUSIVE",
                            TransmissionStatusDesc = "direct-coupling, exclusive"
                        },
                        new
                        {
                            TransmissionStatusID = 13,
                            TransmissionStatus2 = "TRANSMISSION_RADIO",
                            TransmissionStatusDesc = "indirect-coupling via radio"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Measurement", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Sensor", "Sensor")
                        .WithMany("Measurements")
                        .HasForeignKey("SensorID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("MeasurementSensors");

                    b.Navigation("Sensor");
                });
#pragma warning restore 612, 618
        }
    }
}
