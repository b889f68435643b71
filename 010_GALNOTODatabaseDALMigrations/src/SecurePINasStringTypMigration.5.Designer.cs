using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240215163359_SecurePINasStringTypMigration")]
    public partial class SecurePINasStringTypMigration : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BwModell", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<byte[]>("Icon")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("longblob");

                    b.Property<ulong>("LanguageCodeId")
                        .HasColumnType("bigint unsigned");

                    b.Property<double?>("MasterVersion")
                        .HasColumnType("double");

                    b.Property<string>("Name")
                        .IsRequired();

                    b.Property<double>("Version")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.HasAlternateKey("Name");

                    b.HasIndex("LanguageCodeId");

                    b.ToTable("bwmodell");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<ulong>("ResetValue")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("Version")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("configuration");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "",
                            Key = "ConfGeneral.GIT.GITPackage",
                            ResetValue = 0ul,
                            Version = 0ul,
                            Value = "filler"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BwModell")
                        .HasMaxLength(221)
                        .HasColumnType("varchar(221)");

                    b.Property<string>("BwVersion")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<double>("Cycletime")
                        .HasColumnType("double");

                    b.Property<string>("Description")
                        .HasMaxLength(221)
                        .HasColumnType("varchar(221)");

                    b.Property<string>("LastDataReceive")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("LastDataSend")
                        .HasMaxLength(217)
                        .HasColumnType("varchar(217)");

                    b.Property<string>("Masterversion")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Serial")
                        .HasMaxLength(198)
                        .HasColumnType("varchar(198)");

                    HasKeyShlDevice(b);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("Acked")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("DeviceValueId")
                        .HasColumnType("int");

                    b.Property<bool>("Handled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("DeviceValueId");

                    b.ToTable("shldevicevaluechange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorMessage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DeviceValueId")
                        .HasColumnType("int");

                    HasKeyErrorMessage(b);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExternLogData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ClientName")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    HasKeyShlExternLogData(b);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LanguageCode", b =>
                {
                    b.Property<ulong>("Id")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Alpha2")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Alpha3")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("De")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("En")
                        .HasMaxLength(217)
                        .HasColumnType("varchar(217)");

                    b.Property<string>("PartType1")
                        .HasMaxLength(1)
                        .HasColumnType("varchar(1)");

                    b.Property<string>("PartType2")
                        .HasMaxLength(1)
                        .HasColumnType("varchar(1)");

                    b.Property<string>("PurAlpha3")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("Id");

                    b.ToTable("languagecodes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetworkScan", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<ulong>("FirstSeen")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("GatewayId")
                        .HasColumnType("int");

                    b.Property<string>("IpAddress")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("LastSeen")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Network")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<ulong>("ResponseTime")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.HasIndex("GatewayId");

                    b.ToTable("networkscan");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Gateway", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<double>("FirmwareVersion")
                        .HasColumnType("double");

                    b.Property<double>("HardwareVersion")
                        .HasColumnType("double");

                    b.Property<byte[]>("Icon")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("longblob");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<bool>("IsOnline")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Location")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("MacAddress")
                        .HasMaxLength(220)
                        .HasColumnType("varchar(220)");

                    b.Property<double>("MasterVersion")
                        .HasColumnType("double");

                    b.Property<string>("Name")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Serial")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<double>("Version")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.ToTable("gateway");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Scene", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("Changed")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Description")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("GatewayId")
                        .HasColumnType("int");

                    b.Property<byte[]>("Icon")
                        .IsRequired()
                        .HasMaxLength(173)
                        .HasColumnType("longblob");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Owner")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasAlternateKey("Name")
                        .HasName("ak_scene_name");

                    b.HasIndex("GatewayId");

                    b.ToTable("scene");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueType", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("valuetype");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "Type0"
                        },
                        new
                        {
                            Id = 1,
                            Name = "Type1"
                        },
                        new
                        {
                            Id = 2,
                            Name = "Type2"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Type3"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValues")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_devicevalue_device");

                    b.HasOne("YOUVI.Database.DAL.Models.ValueType", "ValueType")
                        .WithMany("DeviceValues")
                        .HasForeignKey("ValueTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_devicevalue_valuetype");

                    b.Navigation("Device");

                    b.Navigation("ValueType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValue", "DeviceValue")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DeviceValueId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_devicevaluechange_devicevalue");

                    b.Navigation("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NetworkScan", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Gateway", "Gateway")
                        .WithMany("NetworkScans")
                        .HasForeignKey("GatewayId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Gateway");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Scene", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Gateway", "Gateway")
                        .WithOne("Scene")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Scene", "GatewayId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("fk_scene_gateway");

                    b.Navigation("Gateway");
                });
#pragma warning restore 612, 618
        }
    }
}
