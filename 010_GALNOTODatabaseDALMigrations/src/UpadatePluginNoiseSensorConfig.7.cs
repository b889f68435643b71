/*
 * Declares the database shape of a plugin and property schema through EF Core's string-based
 * EntityTypeBuilder API for the migration class that contains it. Each internal method receives
 * the builder for one entity type and sets its columns, primary key, indexes and table name; two
 * of them also seed fixed rows. Columns are named by string and typed only through the generic
 * argument, so no entity class is referenced, and editing a name string changes the column itself.
 * The methods use only the builder passed in and never call each other, so the order in which they
 * run does not change the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpadatePluginNoiseSensorConfig : Migration
    {
        private sealed partial class ng
        {
            /// <summary>
            /// Builds a table keyed by Id with a single required PluginUID string, and ships three
            /// rows with it so the table is never empty after migrating.
            /// </summary>
            internal void BuildPluginNoiseSensorConfig(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                // IsRequired makes the column non-nullable, so every row, seed rows included, must
                // carry a PluginUID; HasMaxLength(255) fixes the declared column length.
                b.Property<string>("PluginUID")
                    .IsRequired()
                    .HasMaxLength(255);

                b.HasKey("Id");

                // The table name is an explicit string; changing it makes the next generated
                // migration rename the table rather than keep the old one.
                b.ToTable("CP_CONFIGPLUGINNOISESENSOR");

                // Seed rows are anonymous objects whose member names must match the property names
                // declared above. EF Core identifies seed rows by key when it compares models, so
                // changing the PluginUID of Id 1 becomes an update of that row, while deleting an
                // entry here becomes a delete in the next migration.
                b.HasData(new object[]
                    {
                    new
                    {
                        Id = 0,
                        PluginUID = "KB-FW-NOISE-101"
                    },
                    new
                    {
                        Id = 1,
                        PluginUID = "KB-FW-NOISE-102"
                    },
                    new
                    {
                        Id = 2,
                        PluginUID = "KB-FW-NOISE-101-P2"
                    }
                    });
            }

            /// <summary>
            /// PluginId is a plain int column with no index or key in this method. Both state
            /// strings lack IsRequired, unlike PluginUID, so a row may leave either of them empty
            /// up to the 255-character limit.
            /// </summary>
            internal void BuildPluginState(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<int>("PluginId");

                b.Property<string>("PluginState")
                    .HasMaxLength(255);

                b.Property<string>("ActualState")
                    .HasMaxLength(255);

                b.HasKey("Id");

                b.ToTable("PluginState");
            }

            /// <summary>
            /// PropertyConfig rows refer to a Property through PropertyId.
            /// </summary>
            internal void BuildPropertyConfig(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("PropertyConfigId");

                b.Property<int>("PropertyId");

                b.HasKey("PropertyConfigId");

                // HasIndex without IsUnique builds a non-unique index, so several config rows may
                // share one PropertyId while lookups by that id stay indexed.
                b.HasIndex("PropertyId");

                b.ToTable("PropertyConfig");
            }

            /// <summary>
            /// PropertyValue is identified by the pair of value and bit ids rather than by a single
            /// column.
            /// </summary>
            internal void BuildPropertyValue(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("PropertyValueId");

                b.Property<int>("PropertyBitId");

                b.Property<int>("PropertyRegisterId");

                // Composite key: rows (PropertyValueId 1, PropertyBitId 3) and (1, 4) can coexist,
                // but a second (1, 3) is rejected.
                b.HasKey("PropertyValueId", "PropertyBitId");

                // The alternate key covers the same two columns in reverse order, so it adds a
                // unique constraint that lists PropertyBitId first; the set of allowed pairs stays
                // the same as under the primary key.
                b.HasAlternateKey("PropertyBitId", "PropertyValueId");

                // Non-unique index, so many values can belong to one register.
                b.HasIndex("PropertyRegisterId");

                b.ToTable("PropertyValue");
            }

            /// <summary>
            /// Control_Max and Control_Min are non-nullable doubles, so every group row holds both
            /// bounds.
            /// </summary>
            internal void BuildPropertyGroup(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("PropertyGroupId");

                b.Property<double>("Control_Max");

                b.Property<double>("Control_Min");

                b.HasKey("PropertyGroupId");

                b.ToTable("PropertyGroup");
            }

            /// <summary>
            /// Each register belongs to one group through the indexed, non-nullable
            /// PropertyGroupId.
            /// </summary>
            internal void BuildPropertyRegister(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("PropertyRegisterId");

                b.Property<int>("PropertyGroupId");

                b.HasKey("PropertyRegisterId");

                b.HasIndex("PropertyGroupId");

                b.ToTable("PropertyRegister");
            }

            /// <summary>
            /// Property holds display and range settings and links to both a register and,
            /// optionally, a group.
            /// </summary>
            internal void BuildProperty(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("PropertyId");

                b.Property<string>("Description")
                    .HasMaxLength(255);

                // ControlMax is a non-nullable short and ControlMin a nullable one, both stored as
                // smallint, which holds -32768 to 32767. A row can therefore have ControlMax 100
                // with no ControlMin, but never the reverse.
                b.Property<short>("ControlMax")
                    .HasColumnType("smallint");

                b.Property<short?>("ControlMin")
                    .HasColumnType("smallint");

                // ErrorMode and MaxValue are nullable ints, so they may be left empty.
                b.Property<int?>("ErrorMode");

                b.Property<string>("Format")
                    .HasMaxLength(255);

                b.Property<int?>("MaxValue");

                // PropertyGroupId is nullable, so a property need not belong to a group, while
                // PropertyRegisterId is non-nullable and every property names a register. Both
                // columns get their own non-unique index below.
                b.Property<int?>("PropertyGroupId");

                b.Property<int>("PropertyRegisterId");

                b.HasKey("PropertyId");

                b.HasIndex("PropertyGroupId");

                b.HasIndex("PropertyRegisterId");

                b.ToTable("Property");
            }

            /// <summary>
            /// A lookup table of type descriptions whose full contents are seeded here.
            /// </summary>
            internal void BuildPropertyOpcType(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("PropertyOpcTypeId");

                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(255);

                // Only PropertyOpcTypeId is a key, and Description has no unique index, so the
                // same description text may appear under more than one id.
                b.HasKey("PropertyOpcTypeId");

                b.ToTable("PropertyOpcType");

                // Every seed row sets PropertyOpcTypeId explicitly and a non-null Description, as
                // the required column demands. The ids are fixed values that other rows can store
                // and compare against, so renumbering an entry makes the next migration update or
                // delete that row.
                b.HasData(new object[]
                    {
                    new
                    {
                        PropertyOpcTypeId = 0,
                        Description = "BOOLEAN"
                    },
                    new
                    {
                        PropertyOpcTypeId = 1,
                        Description = "BYTE"
                    },
                    new
                    {
                        PropertyOpcTypeId = 2,
                        Description = "SBYTE"
                    },
                    new
                    {
                        PropertyOpcTypeId = 3,
                        Description = "INT16"
                    },
                    new
                    {
                        PropertyOpcTypeId = 4,
                        Description = "UINT16"
                    },
                    new
                    {
                        PropertyOpcTypeId = 5,
                        Description = "INT32"
                    },
                    new
                    {
                        PropertyOpcTypeId = 6,
                        Description = "UINT32"
                    },
                    new
                    {
                        PropertyOpcTypeId = 7,
                        Description = "INT64"
                    },
                    new
                    {
                        PropertyOpcTypeId = 8,
                        Description = "UINT64"
                    },
                    new
                    {
                        PropertyOpcTypeId = 9,
                        Description = "FLOAT"
                    },
                    new
                    {
                        PropertyOpcTypeId = 10,
                        Description = "DOUBLE"
                    },
                    new
                    {
                        PropertyOpcTypeId = 11,
                        Description = "DATETIME"
                    },
                    new
                    {
                        PropertyOpcTypeId = 12,
                        Description = "STRING"
                    },
                    new
                    {
                        PropertyOpcTypeId = 13,
                        Description = "GUID"
                    },
                    new
                    {
                        PropertyOpcTypeId = 14,
                        Description = "I2C_BYTE"
                    },
                    new
                    {
                        PropertyOpcTypeId = 15,
                        Description = "UI2C_BYTE"
                    },
                    new
                    {
                        PropertyOpcTypeId = 16,
                        Description = "I2C_INT16"
                    },
                    new
                    {
                        PropertyOpcTypeId = 17,
                        Description = "UI2C_INT16"
                    },
                    new
                    {
                        PropertyOpcTypeId = 18,
                        Description = "I2C_INT32"
                    },
                    new
                    {
                        PropertyOpcTypeId = 19,
                        Description = "UI2C_INT32"
                    },
                    new
                    {
                        PropertyOpcTypeId = 20,
                        Description = "I2C_INT64"
                    },
                    new
                    {
                        PropertyOpcTypeId = 21,
                        Description = "UI2C_INT64"
                    },
                    new
                    {
                        PropertyOpcTypeId = 22,
                        Description = "I2C_FLOAT"
                    },
                    new
                    {
                        PropertyOpcTypeId = 23,
                        Description = "I2C_DOUBLE"
                    },
                    new
                    {
                        PropertyOpcTypeId = 24,
                        Description = "UI2C_FLOAT"
                    },
                    new
                    {
                        PropertyOpcTypeId = 25,
                        Description = "LIMITED_OPERATION_MODE-Option"
                    },
                    new
                    {
                        PropertyOpcTypeId = 26,
                        Description = "Tank Sorptionswp hrs"
                    },
                    new
                    {
                        PropertyOpcTypeId = 27,
                        Description = "Control Sorption PWM-Option"
                    },
                    new
                    {
                        PropertyOpcTypeId = 28,
                        Description = "Ventilation Mode"
                    },
                    new
                    {
                        PropertyOpcTypeId = 29,
                        Description = "Ventilation Mode"
                    },
                    new
                    {
                        PropertyOpcTypeId = 30,
                        Description = "Priority Function"
                    },
                    new
                    {
                        PropertyOpcTypeId = 32,
                        Description = "P-Band"
                    },
                    new
                    {
                        PropertyOpcTypeId = 33,
                        Description = "Int_Time"
                    },
                    new
                    {
                        PropertyOpcTypeId = 34,
                        Description = "Errorcode should be the same as the first Error-Reg"
                    },
                    new
                    {
                        PropertyOpcTypeId = 35,
                        Description = "Extended Supply Air Off Cycle Option"
                    },
                    new
                    {
                        PropertyOpcTypeId = 36,
                        Description = "Maximum ratio step for free heating"
                    },
                    new
                    {
                        PropertyOpcTypeId = 37,
                        Description = "Supply Air Temperature Cooling Threshold Limit"
                    },
                    new
                    {
                        PropertyOpcTypeId = 38,
                        Description = "Control Safety Pausing"
                    },
                    new
                    {
                        PropertyOpcTypeId = 39,
                        Description = "Maximum Hysteresis stand by mode"
                    },
                    new
                    {
                        PropertyOpcTypeId = 40,
                        Description = "Maximum Hysteresis stand by mode"
                    },
                    new
                    {
                        PropertyOpcTypeId = 41,
                        Description = "SA_DIFF_HYST"
                    },
                    new
                    {
                        PropertyOpcTypeId = 42,
                        Description = "Threshold value defrost fan opt"
                    }
                    });
            }

            /// <summary>
            /// PropertyExtension rows refer to a Property through the indexed, non-unique
            /// PropertyId, so one property may have several extensions.
            /// </summary>
            internal void BuildPropertyExtension(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("PropertyExtensionId");

                b.Property<int>("PropertyId");

                b.HasKey("PropertyExtensionId");

                b.HasIndex("PropertyId");

                b.ToTable("PropertyExtension");
            }

            /// <summary>
            /// PropertyCalculation rows point at a PropertyExtension through the indexed
            /// PropertyExtensionId, which gives a chain Property, then PropertyExtension, then
            /// PropertyCalculation, linked by matching id columns.
            /// </summary>
            internal void BuildPropertyCalculation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("PropertyCalculationId");

                b.Property<int>("PropertyExtensionId");

                b.HasKey("PropertyCalculationId");

                b.HasIndex("PropertyExtensionId");

                b.ToTable("PropertyCalculation");
            }
        }
    }
}
