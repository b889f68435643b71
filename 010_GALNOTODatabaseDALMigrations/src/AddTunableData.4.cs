/*
 * Describes the database shape, as seen by Entity Framework Core, for five tables: DeviceInfo,
 * DeviceValueChange, DeviceValueChangeName, DeviceValueChangeType and GridLayoutType. Each method
 * receives an EntityTypeBuilder for one entity and names that entity's columns by string, then
 * sets its key, any index and its table name. ConfigureDeviceInfo also seeds fixed rows. The
 * methods read no fields of their class and use only the builder they are given, so the caller
 * decides which builder goes to which method and in what order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTunableData : Migration
    {
        private sealed partial class EntityBuilderActions
        {
            /// <summary>
            /// Configures DeviceInfo as an int key plus a required NamePattern string, and seeds
            /// the pattern rows that a migration writes into the table.
            /// </summary>
            internal void ConfigureDeviceInfo(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceInfoId");

                // The key refers to the property by name, so this string must match the property
                // name given above exactly.
                b.HasKey("DeviceInfoId");

                // EF Core matches the anonymous objects' member names to the entity's properties,
                // so a misspelled member would fail model validation. Every row must carry a
                // unique DeviceInfoId. The ids are neither contiguous nor sorted (1, 2, 5, 14, 17
                // to 25, 15, then 136 to 189), so a new row needs an id that is checked against
                // all of them. Editing, adding or removing a row here changes the data a migration
                // inserts, updates or deletes.
                b.HasData(new
                {
                    DeviceInfoId = 1,
                    NamePattern = "EnoceanDI_.*"
                }, new
                {
                    DeviceInfoId = 2,
                    NamePattern = "EnoceanRockerY_.*"
                }, new
                {
                    DeviceInfoId = 5,
                    NamePattern = "SML_.*"
                }, new
                {
                    DeviceInfoId = 14,
                    NamePattern = "MRP_.*"
                }, new
                {
                    DeviceInfoId = 17,
                    NamePattern = "MIOConv/DigitalInsSwitch_.*"
                }, new
                {
                    DeviceInfoId = 18,
                    NamePattern = "MIOConv/DigitalOutSwitch_.*"
                }, new
                {
                    DeviceInfoId = 19,
                    NamePattern = "MIOConv/DigitalInsMomentary_.*"
                }, new
                {
                    DeviceInfoId = 20,
                    NamePattern = "MIOConv/DigitalInsImpuls_.*"
                }, new
                {
                    DeviceInfoId = 21,
                    NamePattern = "MIOConv/DigitalOutImpuls_.*"
                }, new
                {
                    DeviceInfoId = 22,
                    NamePattern = "MIOConv/DigitalOutStateless_.*"
                }, new
                {
                    DeviceInfoId = 23,
                    NamePattern = "MIOConv/DigitalOutABB_.*"
                }, new
                {
                    DeviceInfoId = 24,
                    NamePattern = "MIOConv/DigitalOutBlinking_.*"
                }, new
                {
                    DeviceInfoId = 25,
                    NamePattern = "MIOConv/DigitalOutFlashing_.*"
                }, new
                {
                    DeviceInfoId = 15,
                    NamePattern = "MIOConv_.*"
                }, new
                {
                    DeviceInfoId = 174,
                    NamePattern = "KLF200/Cover_.*"
                }, new
                {
                    DeviceInfoId = 173,
                    NamePattern = "KLF200/Blind_.*"
                }, new
                {
                    DeviceInfoId = 172,
                    NamePattern = "KLF200/Window_.*"
                }, new
                {
                    DeviceInfoId = 171,
                    NamePattern = "KLF200/Group_.*"
                }, new
                {
                    DeviceInfoId = 144,
                    NamePattern = "KLF200/WindSensor_.*"
                }, new
                {
                    DeviceInfoId = 170,
                    NamePattern = "KLF200/Rainsensor_.*"
                }, new
                {
                    DeviceInfoId = 169,
                    NamePattern = "KLF200/RainsensorBlind_.*"
                }, new
                {
                    DeviceInfoId = 168,
                    NamePattern = "KLF200/RainsensorWindow_.*"
                }, new
                {
                    DeviceInfoId = 145,
                    NamePattern = "KLF200/RainsensorStore_.*"
                }, new
                {
                    DeviceInfoId = 175,
                    NamePattern = "KLF200/WindsensorCover_.*"
                }, new
                {
                    DeviceInfoId = 143,
                    NamePattern = "KLF200/WindsensorBlind_.*"
                }, new
                {
                    DeviceInfoId = 136,
                    NamePattern = "KLF200/Auxiliary"
                }, new
                {
                    DeviceInfoId = 152,
                    NamePattern = "KLF200/SendTemperature_.*"
                }, new
                {
                    DeviceInfoId = 139,
                    NamePattern = "KLF200/SendPower_.*"
                }, new
                {
                    DeviceInfoId = 151,
                    NamePattern = "KLF200/SendRain_.*"
                }, new
                {
                    DeviceInfoId = 158,
                    NamePattern = "KLF200/SendRainBlind_.*"
                }, new
                {
                    DeviceInfoId = 153,
                    NamePattern = "KLF200/SendRainStore_.*"
                }, new
                {
                    DeviceInfoId = 176,
                    NamePattern = "KLF200/SendRainWindow_.*"
                }, new
                {
                    DeviceInfoId = 155,
                    NamePattern = "KLF200/SendTemperatureBlind_.*"
                }, new
                {
                    DeviceInfoId = 154,
                    NamePattern = "KLF200/SendTemperatureStore_.*"
                }, new
                {
                    DeviceInfoId = 137,
                    NamePattern = "KLF200/SendTemperatureWindow_.*"
                }, new
                {
                    DeviceInfoId = 142,
                    NamePattern = "KLF200/Wink"
                }, new
                {
                    DeviceInfoId = 189,
                    NamePattern = "Powernet/Blind_.*"
                }, new
                {
                    DeviceInfoId = 188,
                    NamePattern = "Powernet/Window_.*"
                }, new
                {
                    DeviceInfoId = 187,
                    NamePattern = "Powernet/Group_.*"
                });

                // Most patterns end in "_.*", but "KLF200/Auxiliary" and "KLF200/Wink" do not. The
                // longest seeded value is "KLF200/SendTemperatureWindow_.*" at 31 characters,
                // which fits within the 100-character limit. A null value is not accepted because
                // the column is required.
                b.Property<string>("NamePattern").IsRequired().HasMaxLength(100);

                b.ToTable("DeviceInfo");
            }

            /// <summary>
            /// Gives DeviceValueChange its own int key and an int DeviceValueChangeNameId column.
            /// No relationship is declared here, so that column is a plain indexed integer in this
            /// configuration.
            /// </summary>
            internal void ConfigureDeviceValueChange(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueChangeId");

                b.HasKey("DeviceValueChangeId");

                b.Property<int>("DeviceValueChangeNameId");

                // HasIndex creates a non-unique index unless IsUnique is added, so many rows may
                // share the same DeviceValueChangeNameId.
                b.HasIndex("DeviceValueChangeNameId");

                b.ToTable("DeviceValueChange");
            }

            /// <summary>
            /// Has the same shape as DeviceValueChange, with its own key and an indexed int column
            /// named Id that is not the key.
            /// </summary>
            internal void ConfigureDeviceValueChangeName(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueChangeNameId");

                b.HasKey("DeviceValueChangeNameId");

                b.Property<int>("Id");

                // This is a non-unique index on Id, separate from the primary key on
                // DeviceValueChangeNameId, so duplicate Id values are allowed.
                b.HasIndex("Id");

                b.ToTable("DeviceValueChangeName");
            }

            /// <summary>
            /// Unlike the other entities, this one uses a column named Id as its key, and it has a
            /// required Name of at most 100 characters.
            /// </summary>
            internal void ConfigureDeviceValueChangeType(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name").IsRequired().HasMaxLength(100);

                b.HasKey("Id");

                b.ToTable("DeviceValueChangeType");
            }

            /// <summary>
            /// Declares GridLayoutType with an int key and a short Type column. The builder calls
            /// record model settings in any order, so putting ToTable before the Type property does
            /// not change the result.
            /// </summary>
            internal void ConfigureGridLayoutType(EntityTypeBuilder b)
            {
                b.Property<int>("GridLayoutTypeId");

                b.HasKey("GridLayoutTypeId");

                b.ToTable("GridLayoutType");

                // HasColumnType fixes the store type as smallint rather than leaving it to the
                // provider's default mapping for short, so values must fit its range of -32768 to
                // 32767.
                b.Property<short>("Type").HasColumnType("smallint");
            }
        }
    }
}
