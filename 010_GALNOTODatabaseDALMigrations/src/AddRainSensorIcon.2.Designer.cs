using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220304085532_AddRainSensorIcon")]
    public partial class AddRainSensorIcon : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Available")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("FloorPlanIcon")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("DeviceTypeID");

                    b.HasIndex(new[] { "DeviceTypeID" }, "probe_type_id_UNIQUE")
                        .IsUnique();

                    b.ToTable("device_type", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Name_Value", b =>
                {
                    b.Property<int>("ID");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(500);

                    b.HasKey("ID");

                    b.ToTable("name_value", (string)null);

                    b.HasData(
                        new
                        {
                            ID = 0,
                            Description = "Manually"
                        },
                        new
                        {
                            ID = 1,
                            Description = "Backup"
                        },
                        new
                        {
                            ID = 2,
                            Description = "Periodic"
                        },
                        new
                        {
                            ID = 3,
                            Description = "YOUVI"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Substation", b =>
                {
                    b.Property<int>("SubstationID")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(179);

                    b.Property<int>("Ext_Number");

                    b.Property<string>("MAC")
                        .HasMaxLength(177);

                    b.Property<string>("Manufacturer")
                        .HasMaxLength(177);

                    b.Property<string>("Name")
                        .HasMaxLength(177);

                    b.HasKey("SubstationID");

                    b.ToTable("substation", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIUser", b =>
                {
                    b.Property<string>("GID")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("UserID")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("GID", "UserID");

                    b.HasIndex("UserID");

                    b.ToTable("youviuser", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIUserApTsDev", b =>
                {
                    b.Property<string>("UserID")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("ApartmentID")
                        .HasColumnType("int");

                    b.Property<int>("ThingsceneID")
                        .HasColumnType("int");

                    b.Property<int>("ArticleID")
                        .HasColumnType("int");

                    b.Property<int>("ProbeID")
                        .HasColumnType("int");

                    b.HasKey("UserID", "ApartmentID", "ThingsceneID", "ArticleID", "ProbeID");

                    b.HasIndex("ApartmentID", "ThingsceneID");

                    b.HasIndex("ApartmentID");

                    b.HasIndex("ArticleID", "ProbeID");

                    b.ToTable("youviuser_ap_ts_dev", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Youship", b =>
                {
                    b.Property<string>("MAC")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("Description")
                        .HasMaxLength(96)
                        .HasColumnType("varchar(96)");

                    b.Property<int>("Ext_Number")
                        .HasColumnType("int");

                    b.Property<DateTime>("Last_Connect_Time")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Manufacturer")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<string>("Name")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.HasKey("MAC");

                    b.ToTable("youship", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.OwnsMany("YOUVI.Database.DAL.Models.Probe_ServiceType", "ProbeBaseData", b1 =>
                        {
                            b1.Property<int>("DeviceTypeID")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.Property<int>("ServiceType")
                                .HasColumnType("int");

                            b1.Property<int>("ProbeBaseDataID")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.HasKey("DeviceTypeID", "ServiceType");

                            b1.HasIndex("ProbeBaseDataID")
                                .IsUnique();

                            b1.ToTable("probe_servicetype", (string)null);

                            b1.WithOwner("DeviceType")
                                .HasForeignKey("DeviceTypeID");

                            b1.Navigation("DeviceType");
                        });

                    b.Navigation("ProbeBaseData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIUser", b =>
                {
                    b.OwnsMany("YOUVI.Database.DAL.Models.YOUVIGroup", "Groups", b1 =>
                        {
                            b1.Property<string>("GID")
                                .HasMaxLength(50)
                                .HasColumnType("varchar(50)");

                            b1.Property<string>("Description")
                                .IsRequired()
                                .HasColumnType("longtext");

                            b1.Property<string>("Name")
                                .IsRequired()
                                .HasMaxLength(100)
                                .HasColumnType("varchar(100)");

                            b1.HasKey("GID");

                            b1.ToTable("youvigroup", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("GID");
                        });

                    b.OwnsMany("YOUVI.Database.DAL.Models.YOUVIUser_Pin", "YOUVIUser_Pins", b1 =>
                        {
                            b1.Property<string>("UserID")
                                .HasMaxLength(50)
                                .HasColumnType("varchar(50)");

                            b1.Property<string>("ActionStr")
                                .IsRequired()
                                .HasMaxLength(63)
                                .HasColumnType("varchar(63)");

                            b1.Property<string>("ControllerStr")
                                .IsRequired()
                                .HasMaxLength(63)
                                .HasColumnType("varchar(63)");

                            b1.HasKey("UserID");

                            b1.ToTable("youviuser_pin", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("UserID");
                        });

                    b.Navigation("Groups");

                    b.Navigation("YOUVIUser_Pins");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIUserApTsDev", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Apartment", null)
                        .WithMany()
                        .HasForeignKey("ApartmentID", "ThingsceneID")
                        .HasPrincipalKey("ID", "ThingscenesID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ApartmentID", null)
                        .WithMany()
                        .HasForeignKey("ApartmentID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShellyUni", null)
                        .WithMany()
                        .HasForeignKey("ArticleID", "ProbeID")
                        .HasPrincipalKey("ArticleID", "ProbeID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ArticleIDProbeID", null)
                        .WithMany()
                        .HasForeignKey("ArticleID", "ProbeID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.YOUVIUser", "YOUVIUser")
                        .WithMany()
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("YOUVIUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YoushipClient", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YouvisClient", null)
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.YoushipClient", "ClientIP")
                        .HasPrincipalKey("ClientIP")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Youship", "Youship")
                        .WithMany()
                        .HasForeignKey("YouviMac");

                    b.Navigation("Youship");
                });
#pragma warning restore 612, 618
        }
    }
}
