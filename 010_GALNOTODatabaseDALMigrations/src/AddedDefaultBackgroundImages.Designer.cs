using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDefaultBackgroundImages : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.13")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Gwid")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("MeasurementId")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("MeasurementId");

                    b.ToTable("deviceValueChanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("HardwareDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ConfigXml")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime>("CreationDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("DeviceDriverId")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DeviceId")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DriverSourceId")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<bool>("HasError")
                        .HasColumnType("bit");

                    b.Property<int>("PluginId")
                        .HasColumnType("int");

                    b.Property<int>("SubscriberId")
                        .HasColumnType("int");

                    b.HasKey("HardwareDeviceId");

                    b.HasIndex("PluginId", "DeviceId", "DriverSourceId", "ConfigXml", "DeviceDriverId")
                        .IsUnique();

                    b.ToTable("shlDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelPeriodicDatetime", b =>
                {
                    b.Property<int>("TelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BaseTelegramId")
                        .HasColumnType("int");

                    b.Property<int?>("DayMask")
                        .HasColumnType("int");

                    b.Property<int?>("DayOfMonth")
                        .HasColumnType("int");

                    b.Property<DateTime?>("FromDateTime")
                        .HasColumnType("datetime");

                    b.Property<int>("Hour")
                        .HasColumnType("int");

                    b.Property<int>("Minute")
                        .HasColumnType("int");

                    b.Property<int?>("MonthMask")
                        .HasColumnType("int");

                    b.Property<DateTime?>("StartDateTime")
                        .HasColumnType("datetime");

                    b.HasKey("TelegramId");

                    b.HasIndex("BaseTelegramId");

                    b.ToTable("telPeriodicDateTimes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserSetting", b =>
                {
                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.Property<string>("SettingName")
                        .HasMaxLength(63)
                        .HasColumnType("varchar(63)");

                    b.Property<int>("SubSettingId")
                        .HasColumnType("int");

                    b.Property<string>("Comment")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SettingTitle")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SettingValue")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("UserId", "SettingName", "SubSettingId");

                    b.HasIndex("UserId", "SettingName")
                        .IsUnique();

                    b.HasIndex("UserId", "SettingName", "SubSettingId")
                        .IsUnique();

                    b.ToTable("userSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserWidgetBackground", b =>
                {
                    b.Property<int>("UserWidgetBackgroundId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ActualType")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("DisplayString")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("UserWidgetBackgroundId");

                    b.ToTable("userWidgetBackgrounds");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserWidgetImage", b =>
                {
                    b.Property<int>("UserImageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DisplayString")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Height")
                        .HasColumnType("int");

                    b.Property<bool>("IconOnly")
                        .HasColumnType("bit");

                    b.Property<int>("Width")
                        .HasColumnType("int");

                    b.HasKey("UserImageId");

                    b.HasIndex("FileName");

                    b.ToTable("userWidgetImages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WidgetLineStageSetting", b =>
                {
                    b.Property<int>("WidgetLineId")
                        .HasColumnType("int");

                    b.Property<int>("Stage")
                        .HasColumnType("int");

                    b.Property<string>("Binding")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<decimal?>("BitMask")
                        .HasColumnType("decimal(20,0)");

                    b.Property<decimal?>("Max")
                        .HasColumnType("decimal(20,6)");

                    b.Property<decimal?>("Min")
                        .HasColumnType("decimal(20,6)");

                    b.Property<string>("RegExp")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<decimal?>("ResultMask")
                        .HasColumnType("decimal(20,0)");

                    b.Property<bool>("ShowInModal")
                        .HasColumnType("bit");

                    b.HasKey("WidgetLineId", "Stage");

                    b.HasIndex("WidgetLineId");

                    b.ToTable("widgetLineStageSettings");
                });

            modelBuilder.Entity("YouviSslUserWidgetRights", b =>
                {
                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.Property<int>("UserWidgetId")
                        .HasColumnType("int");

                    b.Property<bool?>("Deny")
                        .HasColumnType("bit");

                    b.Property<bool?>("Execute")
                        .HasColumnType("bit");

                    b.Property<bool?>("Full")
                        .HasColumnType("bit");

                    b.Property<bool?>("List")
                        .HasColumnType("bit");

                    b.Property<bool?>("View")
                        .HasColumnType("bit");

                    b.HasKey("UserId", "UserWidgetId");

                    b.HasIndex("UserWidgetId");

                    b.ToTable("youviSslUserWidgetRights");
                });

            modelBuilder.Entity("YouviSslUserWidgetValue", b =>
                {
                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.Property<int>("UserWidgetId")
                        .HasColumnType("int");

                    b.Property<string>("RegExpResult")
                        .HasColumnType("longtext CHARACTER SET utf8mb4");

                    b.Property<decimal?>("Value")
                        .HasColumnType("decimal(10,1)");

                    b.Property<string>("ValueAsString")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("UserId", "UserWidgetId");

                    b.HasIndex("UserWidgetId");

                    b.ToTable("youviSslUserWidgetValues");
                });

            modelBuilder.Entity("YouviSslUserWidgetDayWidgetLine", b =>
                {
                    b.HasOne("YouviSslUserWidgetDay", null)
                        .WithMany("WidgetLines")
                        .HasForeignKey("UserWidgetDayId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("YouviSslUserWidgetLine", "UserWidgetLine")
                        .WithMany()
                        .HasPrincipalKey("UserWidgetLineId", "Gwid")
                        .HasForeignKey("UserWidgetLineId", "Gwid")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("UserWidgetLine");
                });
#pragma warning restore 612, 618
        }
    }
}
