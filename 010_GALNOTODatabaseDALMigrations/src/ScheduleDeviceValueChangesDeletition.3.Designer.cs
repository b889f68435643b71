using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240620101059_ScheduleDeviceValueChangesDeletition")]
    partial class ScheduleDeviceValueChangesDeletition
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasDefaultSchema("db_youvi")
                .HasAnnotation("_Abp_DatabaseProvider", "MySql")
                .HasAnnotation("Proxies:ChangeTracking", false)
                .HasAnnotation("Proxies:CheckEquality", false)
                .HasAnnotation("Proxies:LazyLoading", true)
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppContixi.Consumer", b =>
                {
                    b.Property<int>("id")
                        .HasColumnType("int");

                    b.Property<int>("fContixiId")
                        .HasColumnType("int");

                    b.Property<string>("description")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<ulong>("isActive")
                        .HasColumnType("bit(1)");

                    b.Property<string>("name")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("serialNumber")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("id", "fContixiId");

                    b.HasIndex("fContixiId");

                    b.ToTable("tbl_app_consumer", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppContixi.DeviceMapping", b =>
                {
                    b.Property<int>("id")
                        .HasColumnType("int");

                    b.Property<int>("fContixiUserId")
                        .HasColumnType("int");

                    b.HasKey("id", "fContixiUserId");

                    b.HasIndex("fContixiUserId");

                    b.ToTable("tbl_app_device_mapping", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppContixi.SslTelegram", b =>
                {
                    b.Property<int>("id")
                        .HasColumnType("int");

                    b.Property<int>("fConsumerId")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("fConsumerId");

                    b.ToTable("tbl_app_ssl_telegram", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Country", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool?>("hasDeleted")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("name")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("id");

                    b.ToTable("tbl_country", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("assignedDeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("deviceControlTimestamp")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("eventTimeStamp")
                        .HasColumnType("datetime");

                    b.Property<bool?>("hasError")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("hasLongClickPressed")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("isBlocked")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("serverTimestmap")
                        .HasColumnType("datetime");

                    b.Property<string>("textToSaveOrLog")
                        .HasColumnType("longtext");

                    b.Property<int?>("valueInt")
                        .HasColumnType("int");

                    b.Property<bool?>("valueIsOn")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("valueOption")
                        .HasColumnType("longtext");

                    b.Property<bool?>("valueProcessOn")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("valueTemperature")
                        .HasColumnType("double");

                    b.HasKey("id", "assignedDeviceId");

                    b.HasIndex("assignedDeviceId");

                    b.HasIndex("id")
                        .IsUnique();

                    b.ToTable("tbl_t_device_value_change", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Email", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool?>("hasDeleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("name")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("id");

                    b.ToTable("tbl_email", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Time", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("hasDeleted")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("id");

                    b.ToTable("tbl_time", (string)null);

                    b.HasData(
                        new
                        {
                            id = 0,
                            hasDeleted = false,
                            name = "Mitteleuropäische Zeit"
                        },
                        new
                        {
                            id = 1,
                            hasDeleted = false,
                            name = "Mitteleuropäische Winterzeit"
                        },
                        new
                        {
                            id = 4,
                            hasDeleted = false,
                            name = "Mitteleuropäische Sommerzeit"
                        },
                        new
                        {
                            id = 13,
                            hasDeleted = false,
                            name = "Mitteleuropäische Sommerzeit1"
                        },
                        new
                        {
                            id = 16,
                            hasDeleted = false,
                            name = "Mitteleuropäische Sommerzeit2"
                        },
                        new
                        {
                            id = 17,
                            hasDeleted = false,
                            name = "Greenwich Mean Time (GMT)"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSetting", b =>
                {
                    b.Property<int>("id")
                        .HasColumnType("int");

                    b.Property<ulong>("isEnabled")
                        .HasColumnType("bit(1)");

                    b.HasKey("id");

                    b.ToTable("tbl_user_setting", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Version", b =>
                {
                    b.Property<int>("id")
                        .HasColumnType("int");

                    b.Property<string>("value")
                        .HasColumnType("longtext");

                    b.HasKey("id");

                    b.ToTable("tbl_version", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppContixi.Consumer", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AppContixi.IContixi", "fContixi")
                        .WithMany("consumer")
                        .HasForeignKey("fContixiId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("fContixi");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppContixi.DeviceMapping", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AppContixi.IContixiUser", "fContixiUser")
                        .WithMany("deviceMapping")
                        .HasForeignKey("fContixiUserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("fContixiUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppContixi.SslTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AppContixi.Consumer", "fConsumer")
                        .WithMany("sslTelegram")
                        .HasForeignKey("fConsumerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("fConsumer");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AssignedDevice", "fAssignedDevice")
                        .WithMany("deviceValueChange")
                        .HasForeignKey("assignedDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("fAssignedDevice");
                });
#pragma warning restore 612, 618
        }
    }
}
