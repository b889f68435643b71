/*
 * Describes the column layout of seven tables for an Entity Framework Core migration, with one
 * method per table. Each method writes names, CLR types, MySQL-style store types, length limits,
 * keys and indexes into the EntityTypeBuilder it is given, addressing every property by string
 * name. The methods share no state and each touches only its own builder, so they can be called in
 * any order. Each key and index names a property that has already been declared earlier in the
 * same method. Only the system configuration table also carries seed rows.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable



namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDefaultBackgroundImages : Migration
    {
        private sealed partial class ModelConfiguration
        {
            /// <summary>
            /// The key is filled by the database on insert, while ShlObjectId,
            /// ShlObjectIdentifierId and DeviceValueId are plain int columns with no relationship
            /// set up in this method.
            /// </summary>
            internal void ConfigureDeviceValueChange(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueChangeId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");
                // Declaring int? makes the column nullable, so a change row can exist without a
                // periodical update; the index added below covers lookups by this column.
                b.Property<int?>("DeviceValuePeriodicalUpdateId")
                    .HasColumnType("int");
                b.Property<int>("ShlObjectId")
                    .HasColumnType("int");
                b.Property<int>("ShlObjectIdentifierId")
                    .HasColumnType("int");
                b.HasKey("DeviceValueChangeId");
                b.ToTable("DeviceValueChange");
                b.HasIndex("DeviceValuePeriodicalUpdateId");
                b.Property<int>("DeviceValueId")
                    .HasColumnType("int");
                b.HasIndex("DeviceValueId");
                // Value is not marked required and nullable annotations are off, so the column
                // stays nullable; HasMaxLength(177) and varchar(177) state the same limit.
                b.Property<string>("Value")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");
            }

            /// <summary>
            /// The key is a bigint generated on insert, unlike the int keys of the other tables
            /// here.
            /// </summary>
            internal void ConfigureDeviceValueChart(EntityTypeBuilder b)
            {
                b.Property<long>("DeviceValueChartId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bigint");
                b.Property<int>("ChartDrawElementPresenceValue")
                    .HasColumnType("int");
                // Both byte-array columns are required, so saving a chart whose data is null
                // violates NOT NULL; longblob leaves room for large serialized payloads.
                b.Property<byte[]>("DeviceValueChartData")
                    .IsRequired()
                    .HasColumnType("longblob");
                // The byte-typed codes for chart type, waiting area and axis object type are
                // stored as tinyint columns.
                b.Property<byte>("DeviceValueChartType")
                    .HasColumnType("tinyint");
                b.Property<byte>("DeviceValueChartWaitingArea")
                    .HasColumnType("tinyint");
                b.Property<int>("DeviceValueId")
                    .HasColumnType("int");
                b.Property<byte[]>("DeviceValueYAxisObjData")
                    .IsRequired()
                    .HasColumnType("longblob");
                b.Property<byte>("DeviceValueYAxisObjType")
                    .HasColumnType("tinyint");
                b.Property<int>("DeviceValueYAxisObjectDisplayMaxConstValue")
                    .HasColumnType("int");
                b.Property<int>("DeviceValueYAxisObjectDisplayMinConstValue")
                    .HasColumnType("int");
                b.Property<int>("DeviceValueYAxisObjectId")
                    .HasColumnType("int");
                // datetime(6) keeps fractional seconds to six digits. The indexes on this column
                // and on ShlDeviceId support filtering charts by time and by device.
                b.Property<DateTime>("GenerationTimeStamp")
                    .HasColumnType("datetime(6)");
                b.Property<int>("ShlDeviceId")
                    .HasColumnType("int");
                b.HasKey("DeviceValueChartId");
                b.ToTable("DeviceValueChart");
                b.HasIndex("GenerationTimeStamp");
                b.HasIndex("ShlDeviceId");
            }

            internal void ConfigureDeviceValue(EntityTypeBuilder b)
            {
                // DeviceValueObjectId is indexed so rows can be found by the object they belong
                // to.
                b.Property<int>("DeviceValueId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");
                b.Property<int>("DeviceValueObjectId")
                    .HasColumnType("int");
                b.HasKey("DeviceValueId");
                b.ToTable("DeviceValue");
                b.HasIndex("DeviceValueObjectId");
                // The formatted text is NOT NULL and limited to 142 characters.
                b.Property<string>("DeviceValueValueFormated")
                    .IsRequired()
                    .HasMaxLength(142)
                    .HasColumnType("varchar(142)");
                // ulong? maps to nullable bigint unsigned, so each range bound may be absent or
                // hold any value from 0 up to 18446744073709551615.
                b.Property<ulong?>("RangeMax")
                    .HasColumnType("bigint unsigned");
                b.Property<ulong?>("RangeMaxCurrentMeter")
                    .HasColumnType("bigint unsigned");
                b.Property<ulong?>("RangeMin")
                    .HasColumnType("bigint unsigned");
            }

            internal void ConfigureShlDevice(EntityTypeBuilder b)
            {
                b.Property<int>("ShlDeviceId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");
                // Name and address-or-identifier are both optional and share a 170-character
                // limit. The product type is indexed.
                b.Property<string>("ShlDeviceIpAddressOrIdentifier")
                    .HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.HasKey("ShlDeviceId");
                b.ToTable("ShlDevice");
                b.Property<string>("ShlDeviceName")
                    .HasMaxLength(170)
                    .HasColumnType("varchar(170)");
                b.Property<int>("ShlDeviceProductType")
                    .HasColumnType("int");
                b.HasIndex("ShlDeviceProductType");
            }

            /// <summary>
            /// Device rows link to objects through the indexed ShlDeviceId column.
            /// </summary>
            internal void ConfigureShlObject(EntityTypeBuilder b)
            {
                b.Property<int>("ShlObjectId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");
                b.Property<int>("ShlDeviceId")
                    .HasColumnType("int");
                b.HasIndex("ShlDeviceId");
                b.HasKey("ShlObjectId");
                b.ToTable("ShlObject");
                // The object text is required and capped at 181 characters.
                b.Property<string>("ShlObjectText")
                    .IsRequired()
                    .HasMaxLength(181)
                    .HasColumnType("varchar(181)");
            }

            internal void ConfigureDeviceValuePeriodicalUpdate(EntityTypeBuilder b)
            {
                // Most schedule fields are nullable, so an unset part of the schedule is stored as
                // NULL. ConfigSingleDay, ConfigSingleTelegramWaitTime and ConfigTelegramWaitTime
                // are non-nullable.
                b.Property<ulong?>("ConfigDay")
                    .HasColumnType("bigint unsigned");
                b.Property<ulong?>("ConfigHour")
                    .HasColumnType("bigint unsigned");
                b.Property<int?>("ConfigMinute")
                    .HasColumnType("int");
                b.Property<ulong?>("ConfigMonth")
                    .HasColumnType("bigint unsigned");
                b.Property<DateTime?>("ConfigSingleDateTime")
                    .HasColumnType("datetime(6)");
                b.Property<int>("ConfigSingleDay")
                    .HasColumnType("int");
                b.HasIndex("ConfigSingleDay");
                b.Property<ulong?>("ConfigSingleMonth")
                    .HasColumnType("bigint unsigned");
                b.Property<int>("ConfigSingleTelegramWaitTime")
                    .HasColumnType("int");
                b.Property<ulong?>("ConfigSingleTelegramYears")
                    .HasColumnType("bigint unsigned");
                // A TimeSpan stored as time(6) keeps microseconds; a five-minute wait is stored as
                // 00:05:00.000000.
                b.Property<TimeSpan>("ConfigTelegramWaitTime")
                    .HasColumnType("time(6)");
                b.Property<ulong?>("ConfigTelegramYears")
                    .HasColumnType("bigint unsigned");
                b.Property<ulong?>("ConfigUnprocessedNotEnoughShlDevices")
                    .HasColumnType("bigint unsigned");
                b.Property<int?>("ConfigYear")
                    .HasColumnType("int");
                b.Property<int>("DeviceValuePeriodicalUpdateId")
                    .HasColumnType("int");
                b.HasKey("DeviceValuePeriodicalUpdateId");
                b.ToTable("DeviceValuePeriodicalUpdate");
            }

            internal void ConfigureSystemConfiguration(EntityTypeBuilder b)
            {
                b.Property<int>("SystemConfigurationId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");
                b.ToTable("SystemConfiguration");
                b.HasKey("SystemConfigurationId");
                // EF Core requires seed rows to give explicit key values even when the key is
                // generated on add, which is why the ids 1 to 6 are written out. The anonymous
                // objects are matched to properties by member name. The values are in seconds:
                // 1800 is 30 minutes, 7200 is 2 hours, 14400 is 4 hours, 21600 is 6 hours, 43200
                // is 12 hours, and 86400 is one day.
                b.HasData(
                    new
                    {
                        SystemConfigurationId = 1,
                        CloseSessionAfterSeconds = 1800
                    },
                    new
                    {
                        SystemConfigurationId = 2,
                        CloseSessionAfterSeconds = 7200
                    },
                    new
                    {
                        SystemConfigurationId = 3,
                        CloseSessionAfterSeconds = 14400,

                    },
                    new
                    {
                        SystemConfigurationId = 4,
                        CloseSessionAfterSeconds = 21600
                    },
                    new
                    {
                        SystemConfigurationId = 5,
                        CloseSessionAfterSeconds = 43200
                    },
                    new
                    {
                        SystemConfigurationId = 6,
                        CloseSessionAfterSeconds = 86400
                    });
                // UpdateWarnLevel is marked as generated on insert, so when an inserted entity
                // leaves it unset, EF expects the database to supply the value. The seed rows
                // above give it no value.
                b.Property<int>("UpdateWarnLevel")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");
            }
        }
    }
}
