/*
 * Defines, for Entity Framework Core, the target schema of the AddedLogicStateButton migration,
 * with one entity per method. Each method takes an EntityTypeBuilder and declares the columns by
 * string name and CLR type, then the primary key, any alternate keys or indexes, and the table
 * name. Four of the methods also seed fixed lookup rows through HasData, which makes those rows
 * part of the model, so any later edit to them appears as a data operation in the next migration.
 * The methods share no state, and none of them configures a relationship to another entity.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedLogicStateButton : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class TargetModelBuilders
        {
            internal void BuildShlFeature(EntityTypeBuilder b)
            {
                b.Property<int>("ID");

                // Description is limited to 32 characters, and every seeded value must fit. The
                // longest, "GALNOTO PCB Diagnostics Server", is 30 characters, leaving 2 spare.
                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(32);

                b.HasKey("ID");

                b.ToTable("shlFeatures");

                // HasData needs an explicit key on every seed row, so the IDs are given by hand
                // and run from 0 to 10. Adding a feature means adding a row here with the next
                // free ID.
                b.HasData(new
                        {
                            ID = 0,
                            Description = "GALNOTO Function Block"
                        },
                        new
                        {
                            ID = 1,
                            Description = "GALNOTO FDT DTM 1.0"
                        },
                        new
                        {
                            ID = 2,
                            Description = "GALNOTO FDT DTM 2.0"
                        },
                        new
                        {
                            ID = 3,
                            Description = "GALNOTO Autosar Package 1.1.0"
                        },
                        new
                        {
                            ID = 4,
                            Description = "GALNOTO CodeSys Package 1.0"
                        },
                        new
                        {
                            ID = 5,
                            Description = "GALNOTO CodeSys Package 1.1.0"
                        },
                        new
                        {
                            ID = 6,
                            Description = "GALNOTO NodeRED Connector 1.0"
                        },
                        new
                        {
                            ID = 7,
                            Description = "GALNOTO PCB Diagnostics Client"
                        },
                        new
                        {
                            ID = 8,
                            Description = "GALNOTO PCB Diagnostics Server"
                        },
                        new
                        {
                            ID = 9,
                            Description = "GALNOTO RestAPI 1.0"
                        },
                        new
                        {
                            ID = 10,
                            Description = "GALNOTO Device Finder 1.0"
                        });
            }

            internal void BuildGenericParameter(EntityTypeBuilder b)
            {
                // The database assigns ID on insert, unlike the seeded lookup tables, whose rows
                // carry their own IDs.
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("ddIndex");

                b.Property<int>("ddTypeId");

                // ddConvert is a non-nullable short stored as SMALLINT, so every row needs a
                // value. Compare ByteCount in parameter_definitions, which is nullable.
                b.Property<short>("ddConvert")
                    .HasColumnType("SMALLINT");

                b.HasKey("ID");

                // ddIndex and ddTypeId get two separate single-column indexes rather than one
                // composite index, so a lookup by either column alone can use an index.
                b.HasIndex("ddIndex");

                b.HasIndex("ddTypeId");

                b.ToTable("generic_parameters");
            }

            internal void BuildGenericParameterValue(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("ParameterID");

                b.Property<string>("Value")
                    .HasMaxLength(128);

                b.HasKey("ID");

                // The index name is set explicitly, so renaming it here changes the name that
                // migrations compare against the database.
                b.HasIndex("ParameterID")
                    .HasName("IX_generic_parameter_values_ParameterID");

                b.ToTable("generic_parameter_values");
            }

            internal void BuildParameterDefinition(EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(128);

                b.Property<int>("ParameterTypeID");

                // ByteCount is a nullable short stored as SMALLINT, so a definition may have no
                // byte count at all.
                b.Property<short?>("ByteCount")
                    .HasColumnType("SMALLINT");

                b.Property<string>("Designator")
                    .HasMaxLength(128);

                b.HasKey("ID");

                // The alternate key makes Name unique and required in parameter_definitions. EF
                // Core treats alternate key values as keys, so a saved Name cannot be changed
                // through a tracked entity.
                b.HasAlternateKey("Name")
                    .HasName("AK_parameter_definitions_Name");

                b.HasIndex("ParameterTypeID");

                b.ToTable("parameter_definitions");
            }

            internal void BuildDeviceOmsSetData(EntityTypeBuilder b)
            {
                b.Property<int>("ID");

                // Manufacturer, Version and Medium are optional strings, each capped at 64
                // characters.
                b.Property<string>("Manufacturer")
                    .HasMaxLength(64);

                b.Property<string>("Version")
                    .HasMaxLength(64);

                b.Property<string>("Medium")
                    .HasMaxLength(64);

                b.HasKey("ID");

                b.ToTable("device_oms_set_data");
            }

            internal void BuildNodeSetData(EntityTypeBuilder b)
            {
                b.Property<int>("ID");

                b.Property<int>("NodeSetId");

                b.Property<string>("eUnitId")
                    .IsRequired()
                    .HasMaxLength(128);

                b.HasKey("ID");

                // eUnitId must be unique across node_set_data. NodeSetId has only a plain index,
                // so many rows can share the same node set.
                b.HasAlternateKey("eUnitId")
                    .HasName("AK_node_set_data_eUnitId");

                b.HasIndex("NodeSetId");

                b.ToTable("node_set_data");
            }

            internal void BuildShlDDRelationship(EntityTypeBuilder b)
            {
                b.Property<int>("ID");

                b.Property<string>("DD_Name")
                    .IsRequired()
                    .HasMaxLength(128);

                b.HasKey("ID");

                b.ToTable("shlDDRelationships");

                // Two rows are seeded, with IDs 0 and 1. Each DD_Name is 22 characters, well
                // within the 128 limit.
                b.HasData(new
                    {
                        ID = 0,
                        DD_Name = "0000-67-1-1-1-00000001"
                    },
                    new
                    {
                        ID = 1,
                        DD_Name = "0000-67-1-1-1-00000002"
                    });
            }

            internal void BuildParameterDataType(EntityTypeBuilder b)
            {
                b.Property<int>("ID");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(128);

                b.HasKey("ID");

                b.ToTable("parameterDataType");

                // Three rows are seeded, with IDs 0, 1 and 2. Any code that relies on these IDs
                // depends on this order staying fixed.
                b.HasData(new
                    {
                        ID = 0,
                        Name = "READ"
                    },
                    new
                    {
                        ID = 1,
                        Name = "WRITE"
                    },
                    new
                    {
                        ID = 2,
                        Name = "CONTROL"
                    });
            }

            internal void BuildParameterDataTypeEntry(EntityTypeBuilder b)
            {
                b.Property<int>("ID");

                b.Property<int>("TypeId");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(256);

                b.HasKey("ID");

                // TypeId is indexed but not unique, so several entries can share one type.
                b.HasIndex("TypeId");

                // This entity maps to parameter_data_types, a separate table from
                // parameterDataType configured above.
                b.ToTable("parameter_data_types");
            }

            internal void BuildFilterItemShlToolType(EntityTypeBuilder b)
            {
                b.Property<int>("ID");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(128);

                b.HasKey("ID");

                b.ToTable("filteritemsshltooltyp");

                // Two rows are seeded, with IDs 0 and 1. Description is required and capped at 128
                // characters.
                b.HasData(new
                        {
                            ID = 0,
                            Description = "GALNOTO FB"
                        },
                        new
                        {
                            ID = 1,
                            Description = "FDT DTM 1.0"
                        });
            }
        }
    }
}
