/*
 * Describes eight tables for the EF Core model of this migration, one internal method per table,
 * each taking the non-generic EntityTypeBuilder for its entity. Every method follows the same
 * order: declare columns by name and CLR type, set the primary key, add indexes on selected
 * columns, then map to a table name. Three lookup tables also carry fixed rows through HasData.
 * The methods share no state and do not call one another, so their call order does not matter.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Migrate_3_1_19_Data : Migration
    {
        private sealed partial class EntityBuilders
        {
            internal void BuildAlarmActions(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign AlarmIdx on insert, so inserted
                // rows can leave it unset.
                b.Property<int>("AlarmIdx").ValueGeneratedOnAdd();
                b.Property<int>("ActionIdx");
                // Description has no IsRequired call, and string is a reference type, so this
                // column stays nullable, unlike Name below.
                b.Property<string>("Description").HasMaxLength(181);
                b.Property<int>("DeviceIdx");
                b.Property<string>("Name").IsRequired().HasMaxLength(142);
                b.HasKey("AlarmIdx");
                // HasIndex without IsUnique creates a non-unique index, so many rows can share one
                // ActionIdx or DeviceIdx.
                b.HasIndex("ActionIdx");
                b.HasIndex("DeviceIdx");
                b.ToTable("AlarmActions");
            }

            internal void BuildAlarms(EntityTypeBuilder b)
            {
                b.Property<int>("Idx");
                b.Property<int?>("LabelIdx");
                // A nullable short maps to a nullable column, and HasColumnType passes the store
                // type string through unchanged in place of the provider's default for short.
                b.Property<short?>("SourceType").HasColumnType("smallint(6)");
                b.Property<int>("RepeatCount");
                b.Property<int>("DomainIdx");
                b.Property<short?>("AlarmState").HasColumnType("smallint(6)");
                b.Property<int?>("Creator");
                b.Property<DateTime?>("CreationDate").HasColumnType("datetime(6)");
                // A non-nullable TimeSpan makes this a NOT NULL column with no explicit store
                // type, so the provider's default mapping for TimeSpan applies.
                b.Property<TimeSpan>("RepeatCycleTimeOfDay");
                b.Property<short?>("EventCommand").HasColumnType("smallint(6)");
                b.Property<short?>("AlarmUid").HasColumnType("smallint(6)");
                b.Property<short?>("LastFiringMode").HasColumnType("smallint(6)");
                b.Property<short?>("SourceContrIdx").HasColumnType("smallint(6)");
                b.Property<short?>("ConfirmRequired").HasColumnType("smallint(6)");
                b.HasKey("Idx");
                // Only DomainIdx is indexed here, while LabelIdx, Creator and SourceContrIdx get
                // no index.
                b.HasIndex("DomainIdx");
                b.ToTable("Alarms");
            }

            internal void BuildAlarmStates(EntityTypeBuilder b)
            {
                b.Property<int>("Idx");
                b.Property<string>("Name").IsRequired().HasMaxLength(177);
                b.HasKey("Idx");
                b.ToTable("AlarmStates");
                // HasData seeds rows keyed by Idx, and each anonymous object must supply that key.
                // Migrations compare these rows with the previous model and emit inserts, updates
                // or deletes. Editing a Name updates that row, and removing an entry deletes it.
                b.HasData(new
                    {
                        Idx = 0,
                        Name = "ALST_OFF"
                    }, new
                    {
                        Idx = 1,
                        Name = "ALST_ACTIVE"
                    }, new
                    {
                        Idx = 2,
                        Name = "ALST_UNACTIVE"
                    }, new
                    {
                        Idx = 3,
                        Name = "ALST_CONFIRMED"
                    }, new
                    {
                        Idx = 4,
                        Name = "ALST_SENDINGDEACTIVATE"
                    }, new
                    {
                        Idx = 5,
                        Name = "ALST_CONFIRMSENDING"
                    });
            }

            internal void BuildGroupDefs(EntityTypeBuilder b)
            {
                b.Property<int>("IdxGroup").ValueGeneratedOnAdd();
                b.Property<string>("Comment").HasMaxLength(177);
                // RowStatus is a non-nullable short, so unlike the short? columns in BuildAlarms
                // it becomes NOT NULL.
                b.Property<short>("RowStatus").HasColumnType("smallint(6)");
                b.Property<string>("Properties").HasMaxLength(177);
                b.Property<int?>("IconIdx");
                b.Property<string>("Name").IsRequired().HasMaxLength(178);
                // A non-nullable int means every group row must hold a parent value, and nothing
                // here sets which value marks a top-level group.
                b.Property<int>("IdxParentGroup");
                b.HasKey("IdxGroup");
                b.HasIndex("IconIdx");
                b.HasIndex("IdxParentGroup");
                b.ToTable("GroupDefs");
            }

            internal void BuildAlarmStateAssignments(EntityTypeBuilder b)
            {
                b.Property<int>("StateIdx").ValueGeneratedOnAdd();
                b.Property<int>("BitBlockOffset");
                b.Property<int>("ControllerIdx");
                b.Property<int>("DeviceIdx");
                b.Property<int>("GroupIdx");
                b.Property<string>("Value").HasMaxLength(182);
                b.HasKey("StateIdx");
                // All three of ControllerIdx, DeviceIdx and GroupIdx are indexed, while Value is
                // not.
                b.HasIndex("ControllerIdx");
                b.HasIndex("DeviceIdx");
                b.HasIndex("GroupIdx");
                b.ToTable("AlarmStateAssignments");
            }

            internal void BuildRevisionsInfo(EntityTypeBuilder b)
            {
                b.Property<int>("Idx");
                b.Property<string>("Name").IsRequired().HasMaxLength(177);
                b.HasKey("Idx");
                b.ToTable("RevisionsInfo");
                // Keys 0 and 1 are part of the seed, so changing one makes the next migration
                // delete the old row and insert a new one.
                b.HasData(new
                    {
                        Idx = 0,
                        Name = "galnoto version"
                    }, new
                    {
                        Idx = 1,
                        Name = "database version"
                    });
            }

            internal void BuildAlarmPriorities(EntityTypeBuilder b)
            {
                b.Property<int>("Idx");
                b.Property<string>("Name").IsRequired().HasMaxLength(177);
                b.HasKey("Idx");
                b.ToTable("AlarmPriorities");
                // This follows the same HasData rules as BuildAlarmStates, and its three rows take
                // keys 0 to 2.
                b.HasData(new
                    {
                        Idx = 0,
                        Name = "Velminote"
                    }, new
                    {
                        Idx = 1,
                        Name = "Warnung"
                    }, new
                    {
                        Idx = 2,
                        Name = "Alarm"
                    });
            }

            internal void BuildControllers(EntityTypeBuilder b)
            {
                b.Property<int>("ControllerIdx").ValueGeneratedOnAdd();
                b.Property<short>("SendValue").HasColumnType("smallint(6)");
                b.Property<string>("Name").IsRequired().HasMaxLength(142);
                b.Property<string>("Role").HasMaxLength(177);
                b.Property<string>("Comment").HasMaxLength(177);
                b.Property<int>("GroupIdx");
                b.Property<int>("DeviceTypeIdx");
                // ControllerIdx is generated on add, as are the keys in BuildAlarmActions,
                // BuildGroupDefs and BuildAlarmStateAssignments, whereas the seeded lookup tables
                // take their keys from HasData.
                b.HasKey("ControllerIdx");
                b.HasIndex("GroupIdx");
                b.HasIndex("DeviceTypeIdx");
                b.ToTable("Controllers");
            }
        }
    }
}
