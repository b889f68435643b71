/*
 * Describes a set of tables to the Entity Framework Core model builder through the nested helper
 * class. Each method receives the entity type builder for one entity that has no CLR class of its
 * own. It declares that entity's columns by name and type, sets `Id` as the primary key and maps
 * the entity to a table. For lookup tables it also seeds fixed rows. The methods share no state
 * and never call one another, so each depends only on the builder it is given.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using System.Collections.Generic;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedReleaseKey : Migration
    {
        private sealed partial class md
        {
            /// <summary>
            /// Builds a table whose small-integer length column and required description are filled
            /// by three seed rows.
            /// </summary>
            internal void qzb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `Id` is marked as generated on insert, yet every seed row still supplies its own
                // `Id`, because `HasData` needs key values.
                b.Property<int>("Id").ValueGeneratedOnAdd();
                // The `(short)` casts in the seed rows keep each anonymous member's type matching
                // this `short` property, which is stored as `SMALLINT`.
                b.Property<short>("CharacterLength").HasColumnType("SMALLINT");
                b.Property<string>("Description").IsRequired().HasMaxLength(128);
                b.HasKey("Id");
                // `ToTable` is called in static form rather than extension form, with the same
                // effect; the table name is passed exactly as written.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "PeriodicTelegramCommandDateDesignator");
                // The set holds anonymous objects, which compare by the values of all their
                // members. Two rows identical in `Id`, `CharacterLength` and `Description` would
                // therefore collapse into one before seeding. Rows that differ only in
                // `Description` both stay and would share a key.
                b.HasData(new System.Collections.Generic.HashSet<object>
                {
                    new { Id = 1, CharacterLength = (short)1, Description = "midnight" },
                    new { Id = 2, CharacterLength = (short)1, Description = "lunchtime" },
                    new { Id = 3, CharacterLength = (short)1, Description = "today" }
                });
            }
            /// <summary>
            /// Configures a table with a single date column, seeded with one row.
            /// </summary>
            internal void qzc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                // No column type is given, so the provider's default mapping for `DateTime`
                // applies.
                b.Property<DateTime>("Date");
                b.HasKey("Id");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "PeriodicTelegram");
                // The seed value is built with `DateTimeKind.Unspecified`, so it carries no UTC or
                // local marker.
                b.HasData(new System.Collections.Generic.HashSet<object>
                {
                    new { Id = 1, Date = new DateTime(2020, 4, 10, 0,0,0, DateTimeKind.Unspecified)}
                });
            }
            /// <summary>
            /// Maps a lookup table of descriptions, with five seed rows.
            /// </summary>
            internal void qzd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Unlike `qzb` and `qzc`, `Id` gets no `ValueGeneratedOnAdd` call; the seed rows
                // below set `Id` explicitly, starting at 0.
                b.Property<int>("Id");
                b.Property<string>("Description").IsRequired().HasMaxLength(177);
                b.HasKey("Id");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "PeriodicGroup");
                // Each description must fit within the 177-character limit set above. The longest
                // row here, the one with `Id` 2, is well under it.
                b.HasData(new System.Collections.Generic.HashSet<object>
                {
                    new { Id = 0, Description = "test" },
                    new { Id = 1, Description = "Single" },
                    new { Id = 2, Description = "Group means the DisplayClasses will be grouped" },
                    new { Id = 3, Description = "For us as manufacturer" },
                    new { Id = 4, Description = "TestGroup" }
                });
            }
            /// <summary>
            /// Declares a table with two integer reference columns and no seed data.
            /// </summary>
            internal void qze(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                b.Property<int>("DeviceCommandID");
                b.Property<int>("PeriodicEntryTypeId");
                b.HasKey("Id");
                // Each `HasIndex` call creates its own single-column, non-unique index, so a query
                // filtering on either column alone can use one. No relationship to another entity
                // is declared here.
                b.HasIndex("DeviceCommandID");
                b.HasIndex("PeriodicEntryTypeId");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "PeriodicRoutine");
            }
            /// <summary>
            /// Same shape as `qzd`: a required description column and explicitly keyed seed rows
            /// with `Id` values 0 to 2.
            /// </summary>
            internal void qzf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                b.Property<string>("Description").IsRequired().HasMaxLength(177);
                b.HasKey("Id");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "ErrorType");
                b.HasData(new System.Collections.Generic.HashSet<object>
                {
                    new { Id = 0, Description = "UnknownType" },
                    new { Id = 1, Description = "Alarm" },
                    new { Id = 2, Description = "Info" }
                });
            }
            /// <summary>
            /// The key column is paired with a required `LabelKey` instead of a `Description`.
            /// </summary>
            internal void qzg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                b.Property<string>("LabelKey").IsRequired().HasMaxLength(177);
                b.HasKey("Id");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "displaytimeformats");
                // `Id` values run from 0 through 7 without gaps. `IsRequired` rules out a null
                // `LabelKey` but sets no minimum length.
                b.HasData(new System.Collections.Generic.HashSet<object>
                {
                    new { Id = 0, LabelKey = "NoTimeFormat" },
                    new { Id = 1, LabelKey = "previousday" },
                    new { Id = 2, LabelKey = "-" },
                    new { Id = 3, LabelKey = "" },
                    new { Id = 4, LabelKey = "window1time" },
                    new { Id = 5, LabelKey = "window1week" },
                    new { Id = 6, LabelKey = "window2time" },
                    new { Id = 7, LabelKey = "window2week" }
                });
            }
            /// <summary>
            /// Maps a table with no seed rows.
            /// </summary>
            internal void qzh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                // `Description` has no `IsRequired` call and is typed `text`, so it may be null
                // and has no `HasMaxLength` limit, unlike the other description columns here.
                b.Property<string>("Description").HasColumnType("text");
                b.HasKey("Id");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Device");
            }
            /// <summary>
            /// Maps a lookup table keyed by `Id` with a required `Label`.
            /// </summary>
            internal void qzi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                b.Property<string>("Label").IsRequired().HasMaxLength(177);
                b.HasKey("Id");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "collectionhanndlingmodes");
                // The seeded `Id` values start at 1 here, whereas several of the neighbouring
                // lookup tables start at 0.
                b.HasData(new System.Collections.Generic.HashSet<object>
                {
                    new { Id = 1, Label = "Zero" },
                    new { Id = 2, Label = "Autmatic" },
                    new { Id = 3, Label = "Manual" }
                });
            }
            /// <summary>
            /// The same pattern as the other description lookups, but with a 170-character limit
            /// that every seed value must fit.
            /// </summary>
            internal void qzj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                b.Property<string>("Description").IsRequired().HasMaxLength(170);
                b.HasKey("Id");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Codepageview");
                b.HasData(new System.Collections.Generic.HashSet<object>
                {
                    new { Id = 0, Description = "StandardInfo" },
                    new { Id = 1, Description = "Admin" }
                });
            }
            /// <summary>
            /// Three seed rows, with `Id` values 0, 1 and 2.
            /// </summary>
            internal void qzk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                b.Property<string>("Description").IsRequired().HasMaxLength(177);
                b.HasKey("Id");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "DisplayClass");
                b.HasData(new System.Collections.Generic.HashSet<object>
                {
                    new { Id = 0, Description = "Normal" },
                    new { Id = 1, Description = "Enhanced" },
                    new { Id = 2, Description = "Safety" }
                });
            }
            /// <summary>
            /// Maps a table with no seed data, holding a prior value alongside an integer type
            /// reference.
            /// </summary>
            internal void qzl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                // `OldValue` has a length limit but no `IsRequired` call, so rows may store null.
                b.Property<string>("OldValue").HasMaxLength(177);
                b.Property<int>("XANSAttributeTypeId");
                b.HasKey("Id");
                // A single-column index on the type reference lets lookups by that column use the
                // index; no foreign key is declared here.
                b.HasIndex("XANSAttributeTypeId");
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "DeviceValueChange");
            }
        }
    }
}
