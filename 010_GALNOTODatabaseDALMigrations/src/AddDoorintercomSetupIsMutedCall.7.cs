/*
 * Builds part of the Entity Framework Core model for this migration. Each method of the nested
 * class configures one entity type on the EntityTypeBuilder it is given: its properties, primary
 * key, any index, its table name and, for most of them, fixed seed rows. The methods share no
 * state and need no call order. Several property, index and table names come from `tu.chtf`
 * lookups rather than literals.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDoorintercomSetupIsMutedCall : Migration
    {
        private sealed partial class ol
        {
            /// <summary>
            /// Configures the call-state table. Id is marked as generated on insert, yet the seed
            /// rows still give explicit Ids 1 to 3, since seed data has to carry its key values.
            /// </summary>
            internal void aqwo(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();

                // A smallint column matches the `short` CLR type, so seed values need the
                // `(short)` cast to match the property type.
                b.Property<short>("AttrReached").HasColumnType("smallint");

                // Value is required and limited to 70 characters, so every seed Value has to fit
                // within that limit.
                b.Property<string>("Value").IsRequired().HasMaxLength(70);

                b.HasKey("Id");

                b.ToTable("doorintercom_call_state");

                // Seed rows are anonymous objects. Their member names have to match the property
                // names configured above, and each required property needs a value.
                b.HasData(new object[3]
                {
                    new
                    {
                        Id = 1,
                        AttrReached = (short)1,
                        Value = ""
                    },
                    new
                    {
                        Id = 2,
                        AttrReached = (short)1,
                        Value = "close"
                    },
                    new
                    {
                        Id = 3,
                        AttrReached = (short)1,
                        Value = "end"
                    }
                });
            }

            /// <summary>
            /// Configures a table that is seeded with exactly one row, with key 1.
            /// </summary>
            internal void aqwp(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();

                // No column type is given here, so the provider's default mapping for `DateTime`
                // applies.
                b.Property<DateTime>("CreateTime");

                b.HasKey("Id");

                b.ToTable("doorintercom_setup_is_mutedcall");

                b.HasData(new object[1]
                {
                    new
                    {
                        Id = 1,
                        CreateTime = new DateTime(2021, 3, 22, 0, 0, 0, 0, DateTimeKind.Unspecified)
                    }
                });
            }

            /// <summary>
            /// Configures the transmission-type lookup table. Its five seed rows take Ids 0 to 4,
            /// and each Name has to fit within 177 characters.
            /// </summary>
            internal void aqwq(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name").IsRequired().HasMaxLength(177);

                b.HasKey("Id");

                b.ToTable("doorintercomdeviceng_broadcast_transmission_types");

                b.HasData(new object[5]
                {
                    new
                    {
                        Id = 0,
                        Name = "keine Übertragung: spielt nach Abspielen der individuellen Lautsprecheransage Positiv-Signalton ein"
                    },
                    new
                    {
                        Id = 1,
                        Name = "laufend: überträgt laufend, bis Stopptaste gedrückt wird"
                    },
                    new
                    {
                        Id = 2,
                        Name = "1x: Inhalt ein Mal durchlaufen"
                    },
                    new
                    {
                        Id = 3,
                        Name = "2x: Inhalt zwei Mal durchlaufen"
                    },
                    new
                    {
                        Id = 4,
                        Name = "Playlist Non-Stop + 1x: Inhalt ein Mal durchlaufen + die nachfolgenden Inhalte so oft wie nötig durchlaufen"
                    }
                });
            }

            /// <summary>
            /// Configures the configured-graphics lookup table with two seed rows, Ids 0 and 1, and
            /// a 170-character Name limit.
            /// </summary>
            internal void aqwr(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name").IsRequired().HasMaxLength(170);

                b.HasKey("Id");

                b.ToTable("doorintercom_device_configured_graphics");

                b.HasData(new object[2]
                {
                    new
                    {
                        Id = 0,
                        Name = "Keine Grafik"
                    },
                    new
                    {
                        Id = 1,
                        Name = "Music Test"
                    }
                });
            }

            /// <summary>
            /// Configures a table whose column and table names all come from `tu.chtf` lookups.
            /// This table has no seed rows.
            /// </summary>
            internal void aqws(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<int>(tu.chtf(2740926));

                b.Property<string>(tu.chtf(2740951));

                b.HasKey("Id");

                // The index uses the same lookup argument as the int property above, so both name
                // the same column. Changing one argument without the other would point the index
                // at a different column.
                b.HasIndex(tu.chtf(2740926));

                b.ToTable(tu.chtf(2740954));
            }

            /// <summary>
            /// Configures a lookup table with three seed rows, Ids 0 to 2. The table name is used
            /// exactly as written.
            /// </summary>
            internal void aqwt(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name").IsRequired().HasMaxLength(177);

                b.HasKey("Id");

                b.ToTable("doorintercom_createcallhistory modes");

                b.HasData(new object[3]
                {
                    new
                    {
                        Id = 0,
                        Name = "The call for not diverting a call"
                    },
                    new
                    {
                        Id = 1,
                        Name = "The call with direct announcement of the request"
                    },
                    new
                    {
                        Id = 2,
                        Name = "Call for immediate departure"
                    }
                });
            }

            /// <summary>
            /// Configures the device-inputs table with an indexed int column whose name comes from
            /// a lookup. This table has no seed rows.
            /// </summary>
            internal void aqwv(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<int>(tu.chtf(2741104));

                b.HasKey("Id");

                // Repeats the property's lookup argument so that the index stays on that same
                // column.
                b.HasIndex(tu.chtf(2741104));

                b.ToTable("doorintercom_device_inputs");
            }

            /// <summary>
            /// Configures the attribute-type lookup table with two seed rows, Ids 0 and 1.
            /// </summary>
            internal void aqww(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name").IsRequired().HasMaxLength(177);

                b.HasKey("Id");

                b.ToTable("attribute_type");

                b.HasData(new object[2]
                {
                    new
                    {
                        Id = 0,
                        Name = "State"
                    },
                    new
                    {
                        Id = 1,
                        Name = "HasAlarm"
                    }
                });
            }

            /// <summary>
            /// Configures the HMI-graphics lookup table. Its seed Ids start at 1, not 0, and run to
            /// 3.
            /// </summary>
            internal void aqwx(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name").IsRequired().HasMaxLength(177);

                b.HasKey("Id");

                b.ToTable("doorintercom_device_hmi_graphics");

                b.HasData(new object[3]
                {
                    new
                    {
                        Id = 1,
                        Name = "Music Test Prefix"
                    },
                    new
                    {
                        Id = 2,
                        Name = "Music Test"
                    },
                    new
                    {
                        Id = 3,
                        Name = "Graph 3"
                    }
                });
            }

            /// <summary>
            /// Configures the call-results lookup table with two seed rows, Ids 0 and 1, and a
            /// 170-character Name limit.
            /// </summary>
            internal void aqwy(EntityTypeBuilder b)
            {
                b.Property<int>("Id");

                b.Property<string>("Name").IsRequired().HasMaxLength(170);

                b.HasKey("Id");

                b.ToTable("doorintercom_device_call_results");

                b.HasData(new object[2]
                {
                    new
                    {
                        Id = 0,
                        Name = "complete_call_denied"
                    },
                    new
                    {
                        Id = 1,
                        Name = "complete_call_established"
                    }
                });
            }

            /// <summary>
            /// Configures a table whose key is a looked-up property name rather than "Id". The key
            /// and index calls repeat the same lookup arguments as the properties, so all of them
            /// have to be changed together.
            /// </summary>
            internal void aqwz(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2740279));

                b.Property<int>(tu.chtf(2740291));

                // This string column has a 177-character limit but is not marked IsRequired,
                // unlike the Name columns above.
                b.Property<string>(tu.chtf(2740342)).HasMaxLength(177);

                b.HasKey(tu.chtf(2740279));

                b.HasIndex(tu.chtf(2740291));

                b.ToTable(tu.chtf(2740304));
            }
        }
    }
}
