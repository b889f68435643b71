using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ShlIconsConfiguration : Migration
    {
        private sealed partial class lq
        {
            internal void BuildShlIcon(EntityTypeBuilder b) {
                b.Property<int>("Id");

                b.Property<string>("IconDeviceMessage")
                    .IsRequired()
                    .HasMaxLength(256);

                b.HasKey("Id");

                b.ToTable("ShlIcons");

                b.HasData(
                    new { Id = 0, IconDeviceMessage = "C2" },
                    new { Id = 1, IconDeviceMessage = "W8" },
                    new { Id = 2, IconDeviceMessage = "W7" },
                    new { Id = 3, IconDeviceMessage = "W10" },
                    new { Id = 4, IconDeviceMessage = "W5" },
                    new { Id = 5, IconDeviceMessage = "W4" },
                    new { Id = 6, IconDeviceMessage = "F51" },
                    new { Id = 7, IconDeviceMessage = "W6" },
                    new { Id = 8, IconDeviceMessage = "F52" },
                    new { Id = 9, IconDeviceMessage = "F31" },
                    new { Id = 10, IconDeviceMessage = "F34" },
                    new { Id = 11, IconDeviceMessage = "F32" },
                    new { Id = 12, IconDeviceMessage = "F25" },
                    new { Id = 13, IconDeviceMessage = "F33" },
                    new { Id = 14, IconDeviceMessage = "X42" },
                    new { Id = 15, IconDeviceMessage = "X52" },
                    new { Id = 16, IconDeviceMessage = "F36" },
                    new { Id = 17, IconDeviceMessage = "F14" },
                    new { Id = 18, IconDeviceMessage = "X52" },
                    new { Id = 19, IconDeviceMessage = "F36" },
                    new { Id = 20, IconDeviceMessage = "F14" },
                    new { Id = 21, IconDeviceMessage = "S42" },
                    new { Id = 22, IconDeviceMessage = "S44" },
                    new { Id = 23, IconDeviceMessage = "S52" },
                    new { Id = 24, IconDeviceMessage = "SX41" },
                    new { Id = 25, IconDeviceMessage = "SX51" },
                    new { Id = 26, IconDeviceMessage = "A33" },
                    new { Id = 27, IconDeviceMessage = "B23" },
                    new { Id = 28, IconDeviceMessage = "B22" },
                    new { Id = 29, IconDeviceMessage = "D14" },
                    new { Id = 30, IconDeviceMessage = "D21" },
                    new { Id = 31, IconDeviceMessage = "J24" },
                    new { Id = 32, IconDeviceMessage = "Q34" },
                    new { Id = 33, IconDeviceMessage = "A32" },
                    new { Id = 34, IconDeviceMessage = "A26" },
                    new { Id = 35, IconDeviceMessage = "A24" },
                    new { Id = 36, IconDeviceMessage = "A22" },
                    new { Id = 37, IconDeviceMessage = "B25" },
                    new { Id = 38, IconDeviceMessage = "B21" },
                    new { Id = 39, IconDeviceMessage = "C15" },
                    new { Id = 40, IconDeviceMessage = "A12" },
                    new { Id = 41, IconDeviceMessage = "B12" },
                    new { Id = 42, IconDeviceMessage = "A25" },
                    new { Id = 43, IconDeviceMessage = "A21" },
                    new { Id = 44, IconDeviceMessage = "D25" },
                    new { Id = 45, IconDeviceMessage = "D23" },
                    new { Id = 46, IconDeviceMessage = "D21" },
                    new { Id = 47, IconDeviceMessage = "Z32" },
                    new { Id = 48, IconDeviceMessage = "Z31" },
                    new { Id = 49, IconDeviceMessage = "Z13" },
                    new { Id = 50, IconDeviceMessage = "Z42" },
                    new { Id = 51, IconDeviceMessage = "Z44" },
                    new { Id = 52, IconDeviceMessage = "Z12" },
                    new { Id = 53, IconDeviceMessage = "J33" }
                );
            }

            internal void BuildPanel(EntityTypeBuilder b) {
                b.Property<int>("Id");

                b.Property<string>("Commissioningcode")
                    .HasMaxLength(100);

                b.Property<string>("Password")
                    .IsRequired()
                    .HasMaxLength(100);

                b.Property<int?>("PluginId");

                b.Property<string>("PluginType")
                    .IsRequired()
                    .HasMaxLength(100);

                b.Property<int?>("Priority");

                b.Property<string>("ProductKey")
                    .IsRequired()
                    .HasMaxLength(256);

                b.Property<int>("ProjectId");

                b.Property<string>("SerialNumber")
                    .HasMaxLength(30);

                b.Property<int?>("Timeout");

                b.Property<string>("Version")
                    .HasMaxLength(100);

                b.Property<string>("VersionInfo")
                    .HasMaxLength(256);

                b.HasKey("Id");

                b.HasIndex("ProjectId");

                b.ToTable("Panels");
            }

            internal void BuildDescription(EntityTypeBuilder b) {
                b.Property<int>("Id");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(256);

                b.HasKey("Id");

                b.ToTable("AddPanelId");

                b.HasData(
                    new { Id = 0, Description = "This bit sign is not evaluated" },
                    new { Id = 1, Description = "This bit sign is not evaluated" },
                    new { Id = 2, Description = "This bit sign is not evaluated" }
                );
            }

            internal void BuildPanelPlugin(EntityTypeBuilder b) {
                b.Property<int>("Id");

                b.Property<int>("TimerElapsedPanelPluginId");

                b.HasKey("Id");

                b.HasIndex("TimerElapsedPanelPluginId");

                b.ToTable("PanelPlugin");
            }

            internal void BuildPluginSetting(EntityTypeBuilder b) {
                b.Property<int>("Id");

                b.Property<int>("PluginId");

                b.Property<string>("SettingKey")
                    .HasMaxLength(256);

                b.Property<string>("SettingValue")
                    .HasMaxLength(256);

                b.HasKey("Id");

                b.ToTable("PluginSettings");
            }

            internal void BuildDayAssignment(EntityTypeBuilder b) {
                b.Property<int>("Id");

                b.Property<int>("Day");

                b.Property<int>("DeviceId");

                b.HasKey("Id", "Day");

                b.HasAlternateKey("Day", "Id");

                b.HasIndex("DeviceId");

                b.ToTable("AutoRunInternal1");
            }

            internal void BuildValueRange(EntityTypeBuilder b) {
                b.Property<int>("DeviceId");

                b.Property<double>("MaxValue");

                b.Property<double>("MinValue");

                b.HasKey("DeviceId");

                b.ToTable("UWDescriptions");
            }

            internal void BuildSetValue(EntityTypeBuilder b) {
                b.Property<int>("Id");

                b.Property<int>("DeviceId");

                b.HasKey("Id");

                b.HasIndex("DeviceId");

                b.ToTable("SetValueDel");
            }
        }
    }
}
