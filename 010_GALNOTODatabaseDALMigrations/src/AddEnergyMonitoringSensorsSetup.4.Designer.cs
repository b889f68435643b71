using System;
using System.Diagnostics.CodeAnalysis;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models.Enums;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models.Predefine;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220207122141_AddEnergyMonitoringSensorsSetup")]
    public partial class AddEnergyMonitoringSensorsSetup : Migration
    {
        [SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "Is generated automatically")]
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "6.0.7")
                .HasAnnotation("_Youvi:ValueGenerationStrategy", YoMySqlValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringSensor", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<float>("AccumulatedPower")
                        .HasColumnType("float");

                    b.Property<string>("BaseRegister")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("DateCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<DateTime?>("DateLastUpdated")
                        .HasColumnType("datetime");

                    b.Property<bool>("HasError")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("OutputRegisterID")
                        .HasColumnType("int");

                    b.Property<string>("PhysicalUnit")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<float>("Power")
                        .HasColumnType("float");

                    b.Property<string>("SensorName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SensorNameHmi")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("SensorProtocol")
                        .HasColumnType("int");

                    b.Property<int?>("ShelfDeviceID")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.HasIndex("OutputRegisterID")
                        .IsUnique();

                    b.HasIndex("ShelfDeviceID");

                    b.ToTable("EnergyMonitoringSensor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastSampleValuesChannel1", b =>
                {
                    b.Property<int>("LastSampleValueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("LastSampleValueID");

                    b.ToTable("LastSampleValuesChannel1");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastSampleValuesChannel2", b =>
                {
                    b.Property<int>("LastSampleValueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("LastSampleValueID");

                    b.ToTable("LastSampleValuesChannel2");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastSampleValuesChannel3", b =>
                {
                    b.Property<int>("LastSampleValueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("LastSampleValueID");

                    b.ToTable("LastSampleValuesChannel3");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastSampleValuesChannel4", b =>
                {
                    b.Property<int>("LastSampleValueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("LastSampleValueID");

                    b.ToTable("LastSampleValuesChannel4");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OutputRegister", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.ToTable("OutputRegister");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Protocol", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<DateTime?>("DateLastUpdated")
                        .HasColumnType("datetime");

                    b.Property<bool>("HasError")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("OutputRegisterID")
                        .HasColumnType("int");

                    b.Property<int?>("SampleOutput1ID")
                        .HasColumnType("int");

                    b.Property<int?>("SampleOutput2ID")
                        .HasColumnType("int");

                    b.Property<int?>("SampleOutput3ID")
                        .HasColumnType("int");

                    b.Property<int?>("SampleOutput4ID")
                        .HasColumnType("int");

                    b.Property<string>("SettingsChannel1")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SettingsChannel2")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SettingsChannel3")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SettingsChannel4")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.HasIndex("OutputRegisterID")
                        .IsUnique();

                    b.HasIndex("SampleOutput1ID")
                        .IsUnique();

                    b.HasIndex("SampleOutput2ID")
                        .IsUnique();

                    b.HasIndex("SampleOutput3ID")
                        .IsUnique();

                    b.HasIndex("SampleOutput4ID")
                        .IsUnique();

                    b.ToTable("Protocol");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteFloat", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<float?>("FloatValue")
                        .HasColumnType("float");

                    b.Property<int?>("OutputRegisterID")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.HasIndex("OutputRegisterID");

                    b.ToTable("SampleByteFloat");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt8", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("OutputRegisterID")
                        .HasColumnType("int");

                    b.Property<byte?>("Value")
                        .HasColumnType("tinyint unsigned");

                    b.HasKey("ID");

                    b.HasIndex("OutputRegisterID");

                    b.ToTable("SampleByteInt8");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt8t", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("OutputRegisterID")
                        .HasColumnType("int");

                    b.Property<sbyte?>("Value")
                        .HasColumnType("tinyint");

                    b.HasKey("ID");

                    b.HasIndex("OutputRegisterID");

                    b.ToTable("SampleByteInt8t");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt16", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("OutputRegisterID")
                        .HasColumnType("int");

                    b.Property<ushort?>("Value")
                        .HasColumnType("smallint unsigned");

                    b.HasKey("ID");

                    b.HasIndex("OutputRegisterID");

                    b.ToTable("SampleByteInt16");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt32", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("OutputRegisterID")
                        .HasColumnType("int");

                    b.Property<uint?>("Value")
                        .HasColumnType("int unsigned");

                    b.HasKey("ID");

                    b.HasIndex("OutputRegisterID");

                    b.ToTable("SampleByteInt32");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt32t", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("OutputRegisterID")
                        .HasColumnType("int");

                    b.Property<int?>("Value")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.HasIndex("OutputRegisterID");

                    b.ToTable("SampleByteInt32t");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OutputRegister", "OutputRegister")
                        .WithOne("EnergyMonitoringSensor")
                        .HasForeignKey("YOUVI.Database.DAL.Models.EnergyMonitoringSensor", "OutputRegisterID");

                    b.HasOne("YOUVI.Database.DAL.Models.ShelfDevice", "ShelfDevice")
                        .WithMany("EnergyMonitoringSensors")
                        .HasForeignKey("ShelfDeviceID");

                    b.Navigation("OutputRegister");

                    b.Navigation("ShelfDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastSampleValuesChannel1", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SampleByteInt8t", "SampleByteInt8t")
                        .WithOne("LastSampleValueChannel1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LastSampleValuesChannel1", "LastSampleValueID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SampleByteInt8t");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastSampleValuesChannel2", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SampleByteInt8", "SampleByteInt8")
                        .WithOne("LastSampleValueChannel2")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LastSampleValuesChannel2", "LastSampleValueID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SampleByteInt8");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastSampleValuesChannel3", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SampleByteInt16", "SampleByteInt16")
                        .WithOne("LastSampleValueChannel3")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LastSampleValuesChannel3", "LastSampleValueID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SampleByteInt16");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastSampleValuesChannel4", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.SampleByteInt32t", "SampleByteInt32t")
                        .WithOne("LastSampleValueChannel4")
                        .HasForeignKey("YOUVI.Database.DAL.Models.LastSampleValuesChannel4", "LastSampleValueID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SampleByteInt32t");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Protocol", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OutputRegister", "OutputRegister")
                        .WithOne("Protocol")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Protocol", "OutputRegisterID");

                    b.HasOne("YOUVI.Database.DAL.Models.SampleByteFloat", "SampleOutput1")
                        .WithOne("Protocol1")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Protocol", "SampleOutput1ID");

                    b.HasOne("YOUVI.Database.DAL.Models.SampleByteInt8", "SampleOutput2")
                        .WithOne("Protocol2")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Protocol", "SampleOutput2ID");

                    b.HasOne("YOUVI.Database.DAL.Models.SampleByteInt16", "SampleOutput3")
                        .WithOne("Protocol3")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Protocol", "SampleOutput3ID");

                    b.HasOne("YOUVI.Database.DAL.Models.SampleByteInt32", "SampleOutput4")
                        .WithOne("Protocol4")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Protocol", "SampleOutput4ID");

                    b.Navigation("OutputRegister");

                    b.Navigation("SampleOutput1");

                    b.Navigation("SampleOutput2");

                    b.Navigation("SampleOutput3");

                    b.Navigation("SampleOutput4");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteFloat", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OutputRegister", "OutputRegister")
                        .WithMany()
                        .HasForeignKey("OutputRegisterID");

                    b.Navigation("OutputRegister");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt8", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OutputRegister", "OutputRegister")
                        .WithMany()
                        .HasForeignKey("OutputRegisterID");

                    b.Navigation("OutputRegister");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt8t", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OutputRegister", "OutputRegister")
                        .WithMany()
                        .HasForeignKey("OutputRegisterID");

                    b.Navigation("OutputRegister");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt16", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OutputRegister", "OutputRegister")
                        .WithMany()
                        .HasForeignKey("OutputRegisterID");

                    b.Navigation("OutputRegister");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt32", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OutputRegister", "OutputRegister")
                        .WithMany()
                        .HasForeignKey("OutputRegisterID");

                    b.Navigation("OutputRegister");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt32t", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.OutputRegister", "OutputRegister")
                        .WithMany()
                        .HasForeignKey("OutputRegisterID");

                    b.Navigation("OutputRegister");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OutputRegister", b =>
                {
                    b.Navigation("EnergyMonitoringSensor");

                    b.Navigation("Protocol");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteFloat", b =>
                {
                    b.Navigation("Protocol1");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt8", b =>
                {
                    b.Navigation("LastSampleValueChannel2");

                    b.Navigation("Protocol2");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt8t", b =>
                {
                    b.Navigation("LastSampleValueChannel1");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt16", b =>
                {
                    b.Navigation("LastSampleValueChannel3");

                    b.Navigation("Protocol3");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt32", b =>
                {
                    b.Navigation("Protocol4");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SampleByteInt32t", b =>
                {
                    b.Navigation("LastSampleValueChannel4");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShelfDevice", b =>
                {
                    b.Navigation("EnergyMonitoringSensors");
                });
#pragma warning restore 612, 618
        }
    }
}
