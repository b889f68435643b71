using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250911112452_AddHasErrorToShlDevice")]
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.7")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControlUnitConfig", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<string>("ControlUnitVariant")
                        .IsRequired()
                        .HasColumnType("varchar(20)");

                    b.Property<long>("DataProviderId")
                        .HasColumnType("bigint")
                        .HasColumnName("DataProviderId");

                    b.Property<string>("InputConfig")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("OtherSettings")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("OutputConfig")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ProjectConfig")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("DataProviderId");

                    b.ToTable("ControlUnitConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataProvider", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<DateTime>("CreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("DeviceStateHasChanged")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("DeviceStateHasChanged");

                    b.Property<long?>("DeviceValueChangeId")
                        .HasColumnType("bigint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("TestSystemUId")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TestSystemUId");

                    b.Property<long>("TestingSystemId")
                        .HasColumnType("bigint")
                        .HasColumnName("TestingSystemId");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueChangeId");

                    b.HasIndex("TestingSystemId");

                    b.ToTable("DataProvider");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<string>("ControlUnitVariant")
                        .IsRequired()
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime>("CreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<long>("NumberOfUnitsShipped")
                        .HasColumnType("bigint");

                    b.Property<long>("TestingSystemsTotal")
                        .HasColumnType("bigint");

                    b.Property<long>("TestingSystemsUtilized")
                        .HasColumnType("bigint");

                    b.Property<long>("Version")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuDevice", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<DateTime>("CommTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CommVersion")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<long>("DataProviderId")
                        .HasColumnType("bigint")
                        .HasColumnName("DataProviderId");

                    b.Property<string>("FileChecksums")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("DataProviderId");

                    b.ToTable("FmuDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuDeviceCam", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<bool>("Ready_Imaging_Available_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_Imaging_Available_Status");

                    b.HasKey("Id");

                    b.ToTable("FmuDeviceCam");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuDevicePowerSupply", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<bool>("AistableA")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("AistableA");

                    b.Property<bool>("AistableB")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("AistableB");

                    b.Property<bool>("AistableC")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("AistableC");

                    b.Property<float>("AmpA")
                        .HasColumnType("float");

                    b.Property<float>("AmpB")
                        .HasColumnType("float");

                    b.Property<float>("AmpC")
                        .HasColumnType("float");

                    b.Property<long>("BitPattern")
                        .HasColumnType("bigint");

                    b.Property<float>("Power")
                        .HasColumnType("float");

                    b.Property<float>("Volt")
                        .HasColumnType("float");

                    b.HasKey("Id");

                    b.ToTable("FmuDevicePowerSupply");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuDeviceScanner", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<LockStateEnum?>("LockModeState")
                        .HasColumnType("int");

                    b.Property<bool>("Ready_AxisA_Position_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_AxisA_Position_Status");

                    b.Property<bool>("Ready_AxisB_Position_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_AxisB_Position_Status");

                    b.HasKey("Id");

                    b.ToTable("FmuDeviceScanner");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuYouviSpecificDevice", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<bool>("Ready_HeadingY_AxisA_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_HeadingY_AxisA_Status");

                    b.Property<bool>("Ready_HeadingY_AxisB_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_HeadingY_AxisB_Status");

                    b.Property<bool>("Ready_HeadingY_AxisC_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_HeadingY_AxisC_Status");

                    b.Property<bool>("Ready_SensorX_AxisD_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_SensorX_AxisD_Status");

                    b.HasKey("Id");

                    b.ToTable("FmuYouviSpecificDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<LockStateEnum?>("LockModeState")
                        .HasColumnType("int");

                    b.Property<bool>("Ready_Rotating_Position_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_Rotating_Position_Status");

                    b.Property<bool>("Ready_Shifting_Position_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_Shifting_Position_Status");

                    b.HasKey("Id");

                    b.ToTable("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceCam", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("HasError");

                    b.Property<bool>("Ready_ACS_Imaging_Available_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_ACS_Imaging_Available_Status");

                    b.Property<bool>("Ready_Imaging_Available_Status")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("Ready_Imaging_Available_Status");

                    b.HasKey("Id");

                    b.ToTable("ShlDeviceCam");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TestingSystem", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<long>("ControlUnitConfigId")
                        .HasColumnType("bigint")
                        .HasColumnName("ControlUnitConfigId");

                    b.Property<DateTime>("CreationTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("FlowState")
                        .HasColumnType("int");

                    b.Property<string>("FriendlyName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<long?>("LngPointer")
                        .HasColumnType("bigint");

                    b.Property<string>("TestSystemUId")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TestSystemUId");

                    b.Property<string>("TestSystemUIdExpected")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnName("TestSystemUIdExpected");

                    b.Property<string>("TestSystemVersion")
                        .HasColumnType("longtext");

                    b.Property<string>("TestSystemVersionExpected")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Version")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("ControlUnitConfigId");

                    b.ToTable("TestingSystem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TimeLngQueueTestingSystem", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("Id");

                    b.Property<DateTime?>("ActiveTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<long>("DataProviderId")
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("LngSendTimestamp")
                        .HasColumnType("datetime(6)");

                    b.Property<long>("TestingSystemId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("DataProviderId");

                    b.HasIndex("TestingSystemId");

                    b.ToTable("TimeLngQueueTestingSystem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControlUnitConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataProvider", "DataProvider")
                        .WithMany("Yae.Shared.Model")
                        .HasForeignKey("DataProviderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DataProvider");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataProvider", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", null)
                        .WithMany("Yae.Shared.Model")
                        .HasForeignKey("DeviceValueChangeId");

                    b.HasOne("YOUVI.Database.DAL.Models.TestingSystem", "TestingSystem")
                        .WithMany("Yae.Shared.Model")
                        .HasForeignKey("TestingSystemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("TestingSystem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataProvider", null)
                        .WithMany("Yae.Shared.Model")
                        .HasForeignKey("DataProviderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuDeviceCam", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FmuDevice", null)
                        .WithOne("Yae.Shared.Model")
                        .HasForeignKey("YOUVI.Database.DAL.Models.FmuDeviceCam", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuDevicePowerSupply", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FmuDevice", null)
                        .WithOne("Yae.Shared.Model")
                        .HasForeignKey("YOUVI.Database.DAL.Models.FmuDevicePowerSupply", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuDeviceScanner", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FmuDevice", null)
                        .WithOne("Yae.Shared.Model")
                        .HasForeignKey("YOUVI.Database.DAL.Models.FmuDeviceScanner", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Yae.Shared.Model");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuYouviSpecificDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FmuDevice", null)
                        .WithOne("Yae.Shared.Model")
                        .HasForeignKey("YOUVI.Database.DAL.Models.FmuYouviSpecificDevice", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataProvider", null)
                        .WithOne("Yae.Shared.Model")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlDevice", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Yae.Shared.Model");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceCam", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", null)
                        .WithOne("Yae.Shared.Model")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlDeviceCam", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Yae.Shared.Model");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TestingSystem", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ControlUnitConfig", "ControlUnitConfig")
                        .WithMany()
                        .HasForeignKey("ControlUnitConfigId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ControlUnitConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TimeLngQueueTestingSystem", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DataProvider", "DataProvider")
                        .WithMany()
                        .HasForeignKey("DataProviderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.TestingSystem", "TestingSystem")
                        .WithMany()
                        .HasForeignKey("TestingSystemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DataProvider");

                    b.Navigation("TestingSystem");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataProvider", b =>
                {
                    b.Navigation("Yae.Shared.Model");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Navigation("Yae.Shared.Model");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FmuDevice", b =>
                {
                    b.Navigation("Yae.Shared.Model");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Navigation("Yae.Shared.Model");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TestingSystem", b =>
                {
                    b.Navigation("Yae.Shared.Model");
                });
#pragma warning restore 612, 618
        }
    }
}
