using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240227074701_AddedNumericHistoryData")]
    partial class AddedNumericHistoryData
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.13")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("deviceGuid")
                        .HasColumnType("int");

                    b.Property<int>("documentLinkageId")
                        .HasColumnType("int");

                    b.Property<string>("user")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("id");

                    b.ToTable("YV_Device_Value_Changes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GenericDataHistory", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("deviceGuid")
                        .HasColumnType("int");

                    b.Property<string>("deviceDatapoint")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<double>("value")
                        .HasColumnType("double");

                    b.Property<DateTime>("timestamp")
                        .HasColumnType("datetime");

                    b.Property<string>("user")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("id");

                    b.ToTable("YV_Generic_Data_History");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.NumericDataHistory", b =>
                {
                    b.Property<int?>("id")
                        .HasColumnType("int");

                    b.Property<int?>("deviceGuid")
                        .HasColumnType("int");

                    b.Property<DateTime?>("logTs")
                        .HasColumnType("datetime(6)");

                    b.Property<float?>("value1")
                        .HasColumnType("float");

                    b.Property<float?>("value2")
                        .HasColumnType("float");

                    b.Property<float?>("value3")
                        .HasColumnType("float");

                    b.Property<float?>("value4")
                        .HasColumnType("float");

                    b.Property<float?>("value5")
                        .HasColumnType("float");

                    b.Property<float?>("value6")
                        .HasColumnType("float");

                    b.Property<float?>("value7")
                        .HasColumnType("float");

                    b.Property<float?>("value8")
                        .HasColumnType("float");

                    b.Property<float?>("value9")
                        .HasColumnType("float");

                    b.Property<float?>("value10")
                        .HasColumnType("float");

                    b.HasAlternateKey("deviceGuid", "logTs");

                    b.HasIndex("id");

                    b.ToTable("YV_Numeric_Data_History", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("GUID")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<ulong?>("compactMode")
                        .HasColumnType("bit");

                    b.Property<string>("confHash")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int?>("deviceType")
                        .HasColumnType("int");

                    b.Property<string>("hmiguid")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int?>("hwCfgId")
                        .HasColumnType("int");

                    b.Property<string>("ipAddress")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int?>("page")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("hwCfgId");

                    b.HasAlternateKey("GUID");

                    b.ToTable("YV_SHL_Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIIndustrialJob", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("last_executed")
                        .HasColumnType("datetime");

                    b.Property<string>("name")
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<int?>("started")
                        .HasColumnType("int");

                    b.Property<int?>("trigger_job_id")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("id")
                        .IsUnique();

                    b.HasIndex("name")
                        .IsUnique();

                    b.ToTable("YV_Industrial_Jobs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVIIndustrialJob", b =>
                {
                    b.OwnsOne("YOUVI.Database.DAL.Models.IndustrialJobConditionRestriction", "job_condition", b1 =>
                        {
                            b1.Property<int>("job_id")
                                .HasColumnType("int");

                            b1.Property<int>("id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.Property<string>("device_guid")
                                .IsRequired()
                                .HasMaxLength(128)
                                .HasColumnType("varchar(128)");

                            b1.Property<int>("device_id")
                                .HasColumnType("int");

                            b1.Property<string>("doc_value")
                                .IsRequired()
                                .HasMaxLength(128)
                                .HasColumnType("varchar(128)");

                            b1.Property<string>("doc_value_hash")
                                .HasMaxLength(128)
                                .HasColumnType("text");

                            b1.HasKey("job_id");

                            b1.ToTable("YV_Industrial_Jobs");

                            b1.WithOwner()
                                .HasForeignKey("job_id");
                        });

                    b.OwnsOne("YOUVI.Database.DAL.Models.IndustrialJobEmailNotification", "email_notification", b1 =>
                        {
                            b1.Property<int>("job_id")
                                .HasColumnType("int");

                            b1.Property<int>("id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.Property<string>("subject")
                                .HasMaxLength(160)
                                .HasColumnType("varchar(160)");

                            b1.Property<string>("to5")
                                .IsRequired()
                                .HasMaxLength(158)
                                .HasColumnType("varchar(158)");

                            b1.Property<string>("to_")
                                .IsRequired()
                                .HasMaxLength(158)
                                .HasColumnType("varchar(158)");

                            b1.Property<string>("to_1")
                                .IsRequired()
                                .HasMaxLength(158)
                                .HasColumnType("varchar(158)");

                            b1.Property<string>("to_2")
                                .IsRequired()
                                .HasMaxLength(158)
                                .HasColumnType("varchar(158)");

                            b1.HasKey("job_id");

                            b1.ToTable("YV_Industrial_Jobs");

                            b1.WithOwner()
                                .HasForeignKey("job_id");
                        });

                    b.OwnsOne("YOUVI.Database.DAL.Models.IndustrialJobRCC", "rcc", b1 =>
                        {
                            b1.Property<int>("job_id")
                                .HasColumnType("int");

                            b1.Property<int>("id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.Property<string>("control")
                                .IsRequired()
                                .HasColumnType("longtext");

                            b1.Property<int>("destination_shl")
                                .HasColumnType("int");

                            b1.Property<int>("source_controller")
                                .HasColumnType("int");

                            b1.HasKey("job_id");

                            b1.ToTable("YV_Industrial_Jobs");

                            b1.WithOwner()
                                .HasForeignKey("job_id");
                        });

                    b.OwnsOne("YOUVI.Database.DAL.Models.IndustrialJobSLD", "sld", b1 =>
                        {
                            b1.Property<int>("job_id")
                                .HasColumnType("int");

                            b1.Property<int>("id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int");

                            b1.Property<string>("content")
                                .IsRequired()
                                .HasColumnType("longtext");

                            b1.Property<int>("pageId")
                                .HasColumnType("int");

                            b1.Property<string>("pageName")
                                .IsRequired()
                                .HasMaxLength(158)
                                .HasColumnType("varchar(158)");

                            b1.HasKey("job_id");

                            b1.ToTable("YV_Industrial_Jobs");

                            b1.WithOwner()
                                .HasForeignKey("job_id");
                        });

                    b.Navigation("email_notification");
                });
#pragma warning restore 612, 618
        }
    }
}
