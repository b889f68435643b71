using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconTypes : Migration
    {
        private sealed partial class EntityTypeBuilders
        {
            internal void BuildShlError(EntityTypeBuilder b)
            {
                b.Property<int>("ShlErrorId").HasColumnType("tinyint(3) unsigned").ValueGeneratedOnAdd();

                b.HasKey("ShlErrorId");

                b.ToTable("ShlError");

                b.HasData(
                    new
                    {
                        ShlErrorId = 0,
                        Error = "undefined error"
                    },
                    new
                    {
                        ShlErrorId = 1,
                        Error = "no error"
                    });
            }

            internal void BuildShlDeviceIconType(EntityTypeBuilder b)
            {
                b.Property<int>("IconTypeId").HasColumnType("int");

                b.HasIndex("IconTypeId");

                b.Property<int>("ShlDeviceId").HasColumnType("int");

                b.Property<int>("ShlDeviceIconTypeId").HasColumnType("int");

                b.ToTable("ShlDeviceIconType");
            }

            internal void BuildIconType(EntityTypeBuilder b)
            {
                b.Property<int>("IconTypeId").HasColumnType("int");

                b.Property<string>("IconTypeName").IsRequired().HasMaxLength(30).HasColumnType("varchar(30)");

                b.HasKey("IconTypeId");

                b.ToTable("IconType");

                b.HasData(
                    new
                    {
                        IconTypeId = 0,
                        IconTypeName = "NoIcon"
                    },
                    new
                    {
                        IconTypeId = 1,
                        IconTypeName = "Action"
                    },
                    new
                    {
                        IconTypeId = 4,
                        IconTypeName = "Sensor"
                    },
                    new
                    {
                        IconTypeId = 5,
                        IconTypeName = "Switch"
                    });
            }

            internal void BuildDeviceAppearance(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceAppearanceId").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<ulong>("ActiveBackgroundElementColor").HasColumnType("bigint unsigned");

                b.Property<ulong>("ActiveColor").HasColumnType("bigint unsigned");

                b.Property<int>("ActiveIconTypeId").HasColumnType("int");

                b.Property<ulong>("ActiveLabelColor").HasColumnType("bigint unsigned");

                b.Property<ulong>("ActivePillColor").HasColumnType("bigint unsigned");

                b.Property<string>("BaseColor").HasMaxLength(15).HasColumnType("varchar(15)");

                b.Property<int?>("BlockedIconTypeId").HasColumnType("int");

                b.Property<int>("BlinkDurationMs").HasColumnType("int");

                b.Property<ulong>("BlockedBackgroundElementColor").HasColumnType("bigint unsigned");

                b.Property<ulong>("BlockedColor").HasColumnType("bigint unsigned");

                b.Property<string>("BlockedBaseColor").HasMaxLength(15).HasColumnType("varchar(15)");

                b.Property<string>("Description").HasMaxLength(100).HasColumnType("varchar(100)");

                b.HasKey("DeviceAppearanceId");

                b.HasIndex("ActiveIconTypeId");

                b.HasIndex("BlockedIconTypeId");

                b.ToTable("DeviceAppearance");
            }

            internal void BuildDeviceValue(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueId").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<int>("DeviceValueTypeId").HasColumnType("int");

                b.Property<string>("Name").HasMaxLength(30).HasColumnType("varchar(30)");

                b.Property<int>("ShlDeviceId").HasColumnType("int");

                b.HasKey("DeviceValueId");

                b.HasIndex("ShlDeviceId");

                b.ToTable("DeviceValue");
            }

            internal void BuildValueType(EntityTypeBuilder b)
            {
                b.Property<int>("ValueTypeId").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<int>("AppParameter").HasColumnType("int");

                b.Property<int>("DecimalPlaces").HasColumnType("int");

                b.Property<string>("Description").HasMaxLength(100).HasColumnType("varchar(100)");

                b.Property<string>("Format").HasMaxLength(30).HasColumnType("varchar(30)");

                b.Property<string>("IconParameter").HasMaxLength(30).HasColumnType("varchar(30)");

                b.Property<int>("IconTypeId").HasColumnType("int");

                b.Property<int>("MaxValue").HasColumnType("int");

                b.Property<int>("MinValue").HasColumnType("int");

                b.Property<string>("Name").HasMaxLength(30).HasColumnType("varchar(30)");

                b.Property<string>("Unit").HasMaxLength(30).HasColumnType("varchar(30)");

                b.HasKey("ValueTypeId");

                b.HasIndex("IconTypeId");

                b.ToTable("ValueType");
            }

            internal void BuildDeviceValueChange(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueChangeId").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<int>("DeviceValueId").HasColumnType("int");

                b.Property<string>("Unit").IsRequired().HasMaxLength(30).HasColumnType("varchar(30)");

                b.Property<int>("Value").HasColumnType("int");

                b.HasKey("DeviceValueChangeId");

                b.HasIndex("DeviceValueId");

                b.ToTable("DeviceValueChange");

                b.HasData(
                    new
                    {
                        DeviceValueChangeId = 0,
                        DeviceValueId = 0,
                        Unit = "OFF",
                        Value = 0
                    },
                    new
                    {
                        DeviceValueChangeId = 2,
                        DeviceValueId = 1,
                        Unit = "Domestic",
                        Value = 0
                    },
                    new
                    {
                        DeviceValueChangeId = 4,
                        DeviceValueId = 1,
                        Unit = "ON",
                        Value = 1
                    },
                    new
                    {
                        DeviceValueChangeId = 6,
                        DeviceValueId = 3,
                        Unit = "0.0°C",
                        Value = 0
                    });
            }

            internal void BuildDeviceValueType(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueTypeId").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<ulong>("CColor").HasColumnType("bigint unsigned");

                b.Property<string>("CIconParameter").HasMaxLength(50).HasColumnType("varchar(50)");

                b.Property<int>("CIconTypeId").HasColumnType("int");

                b.Property<string>("CName").HasMaxLength(30).HasColumnType("varchar(30)");

                b.HasKey("DeviceValueTypeId");

                b.HasIndex("CIconTypeId");

                b.ToTable("DeviceValueType");
            }
        }
    }
}
