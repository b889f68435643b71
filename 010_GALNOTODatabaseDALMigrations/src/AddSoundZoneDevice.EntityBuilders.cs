/*
 * Describes, for an EF Core migration, the model shape of several tables: each internal method of
 * the nested class receives an EntityTypeBuilder and declares one entity's columns by string name,
 * then its key, indexes and table name. The methods share no state and do not call each other, so
 * they can be invoked in any order. Each one only mutates the builder it is given. The
 * duration-group method also attaches fixed seed rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{

    #pragma warning disable CS1591, CS0108, CS0114

    public partial class AddSoundZoneDevice : Migration
#pragma warning restore CS1591, CS0108, CS0114
    {
        #pragma warning disable CA1062
        private sealed partial class mw
        {
            /// <summary>
            /// Configures the Profile table; both ExternalId and UpdateInterval are declared here,
            /// but only UpdateInterval receives an index.
            /// </summary>
            internal void yrf(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd marks the key as store-generated, so inserts leave it unset
                // and the database supplies it.
                b.Property<int>("ProfileId").ValueGeneratedOnAdd();
                // IsRequired makes the column non-nullable, and HasMaxLength(133) caps its length
                // in the column definition the provider emits.
                b.Property<string>("ExternalId").IsRequired().HasMaxLength(133);
                // The short property is pinned to smallint explicitly rather than left to the
                // provider's default mapping.
                b.Property<short>("ProfileType").HasColumnType("smallint");
                b.Property<int>("UpdateInterval");
                b.HasKey("ProfileId");
                b.HasIndex("UpdateInterval");
                b.ToTable("Profile");
            }

            /// <summary>
            /// Configures SoundZoneDevice; Password and Username are bounded to 47 characters but
            /// not marked required, so both columns remain nullable.
            /// </summary>
            internal void yrg(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("SoundZoneDeviceId").ValueGeneratedOnAdd();
                b.Property<string>("Password").HasMaxLength(47);
                b.Property<int>("SoundZoneIndex");
                b.Property<string>("Username").HasMaxLength(47);
                b.HasKey("SoundZoneDeviceId");
                b.HasIndex("SoundZoneIndex");
                b.ToTable("SoundZoneDevice");
            }

            /// <summary>
            /// Configures EnergySettingGroup with separate non-unique indexes on CategoryId and
            /// RoomId; only Title is required.
            /// </summary>
            internal void yrh(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("EnergySettingGroupId").ValueGeneratedOnAdd();
                b.Property<int>("CategoryId");
                b.Property<string>("Location").HasMaxLength(157);
                b.Property<int>("RoomId");
                b.Property<string>("Title").IsRequired().HasMaxLength(133);
                b.HasKey("EnergySettingGroupId");
                b.HasIndex("CategoryId");
                b.HasIndex("RoomId");
                b.ToTable("EnergySettingGroup");
            }

            /// <summary>
            /// Configures DeviceValueChange, whose nullable int?, short? and DateTime? properties
            /// become nullable columns, while int and TimeSpan properties stay non-nullable.
            /// </summary>
            internal void yri(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // DeviceId is the primary key but has no ValueGeneratedOnAdd, so callers must
                // supply it on insert and one row exists per device.
                b.Property<int>("DeviceId");
                b.Property<int?>("AfterMeasurement");
                b.Property<short?>("AfterTripDistance").HasColumnType("smallint");
                b.Property<int>("TransferedDurationM");
                b.Property<int>("SourceId");
                b.Property<short?>("BeforeMeasurement").HasColumnType("smallint");
                b.Property<int?>("Key");
                // The column type is given as the raw store type name "timestamp", so its exact
                // meaning depends on the database provider in use.
                b.Property<DateTime?>("ChangedTime").HasColumnType("timestamp");
                b.Property<TimeSpan>("TransferedDuration");
                b.Property<short?>("BeforeTripDistance").HasColumnType("smallint");
                b.Property<short?>("RechargeDiscount").HasColumnType("smallint");
                b.Property<short?>("SeatPosition").HasColumnType("smallint");
                b.Property<short?>("TransferedDurationWave").HasColumnType("smallint");
                b.Property<short?>("HeadRestPosition").HasColumnType("smallint");
                b.HasKey("DeviceId");
                b.HasIndex("SourceId");
                b.ToTable("DeviceValueChange");
            }

            /// <summary>
            /// DurationGroupId is not store-generated, which lets the seed rows below carry their
            /// own fixed key values.
            /// </summary>
            internal void yrj(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("DurationGroupId");
                b.Property<string>("Name").IsRequired().HasMaxLength(191);
                b.HasKey("DurationGroupId");
                b.ToTable("DurationGroup");
                // HasData records these six rows in the model, so the migration inserts them;
                // changing a key or name here changes what later migrations compare against.
                b.HasData(new object[]
                {
                    new
                    {
                        DurationGroupId = 0,
                        Name = "Aktuell"
                    },
                    new
                    {
                        DurationGroupId = 1,
                        Name = "Heute"
                    },
                    new
                    {
                        DurationGroupId = 2,
                        Name = "Diesen Monat"
                    },
                    new
                    {
                        DurationGroupId = 3,
                        Name = "Dieses Jahr"
                    },
                    new
                    {
                        DurationGroupId = 4,
                        Name = "- 7 Tage"
                    },
                    new
                    {
                        DurationGroupId = 5,
                        Name = "- 28 Tage"
                    }
                });
            }

            /// <summary>
            /// Uses a long key, unlike the int keys of the other tables.
            /// </summary>
            internal void yrk(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<long>("ValueLogId").ValueGeneratedOnAdd();
                // No max length is set for Data, ReceivedData or SensReadableText, so their
                // columns are unbounded text; only ProtocolVersion is required.
                b.Property<string>("Data");
                b.Property<string>("ProtocolVersion").IsRequired().HasMaxLength(133);
                b.Property<string>("ReceivedData");
                b.Property<string>("SensReadableText");
                b.Property<string>("SortField").HasMaxLength(223);
                b.HasKey("ValueLogId");
                b.ToTable("ValueLog");
            }

            /// <summary>
            /// Configures ReleaseInfo; only ReleaseYear is indexed, not AvailableFromYear or
            /// ReleaseDate.
            /// </summary>
            internal void yrl(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("ReleaseInfoId").ValueGeneratedOnAdd();
                b.Property<int>("AvailableFromYear");
                b.Property<DateTime>("ReleaseDate");
                b.Property<int>("ReleaseYear");
                b.HasKey("ReleaseInfoId");
                b.HasIndex("ReleaseYear");
                b.ToTable("ReleaseInfo");
            }

            /// <summary>
            /// Configures MenuItem; nullable CompanyId and ParentId allow items with no company or
            /// no parent, and both are indexed alongside PageCode.
            /// </summary>
            internal void yrm(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("MenuItemId").ValueGeneratedOnAdd();
                b.Property<short>("PageOrientation").HasColumnType("smallint");
                b.Property<string>("PageSubCode").HasMaxLength(191);
                b.Property<int?>("CompanyId");
                b.Property<string>("Uniquename").IsRequired().HasMaxLength(223);
                b.Property<int?>("ParentId");
                b.Property<int>("PageCode");
                b.HasKey("MenuItemId");
                b.HasIndex("CompanyId");
                b.HasIndex("ParentId");
                b.HasIndex("PageCode");
                b.ToTable("MenuItem");
            }

            /// <summary>
            /// Configures Favorite, indexing DeviceId, PageId and UserId individually rather than
            /// as one composite index.
            /// </summary>
            internal void yrn(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("FavoriteId").ValueGeneratedOnAdd();
                b.Property<int>("Column");
                b.Property<int>("DeviceId");
                b.Property<int>("PageId");
                b.Property<int>("UserId");
                // Value is bounded to 100 characters and not required, so the column accepts null.
                b.Property<string>("Value").HasMaxLength(100);
                b.HasKey("FavoriteId");
                b.HasIndex("DeviceId");
                b.HasIndex("PageId");
                b.HasIndex("UserId");
                b.ToTable("Favorite");
            }
        }
        #pragma warning restore CA1062
    }
}
