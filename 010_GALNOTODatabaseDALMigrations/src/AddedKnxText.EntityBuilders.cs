/*
 * Describes the relational shape of eight tables for an Entity Framework Core migration, with one
 * method per table. Each method receives a non-generic EntityTypeBuilder and configures it only
 * through string property names, so every column is a shadow property with no CLR class behind it.
 * Each follows the same order: declare properties with a CLR type and a column type, set the
 * primary key, name the table, then add indexes. Two of them also seed fixed rows with HasData.
 * The methods share no state and do not call one another, so their order does not matter, but each
 * must be handed the builder for the entity it describes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedKnxText : Migration
    {
		private sealed partial class pe
		{
			/// <summary>
			/// Maps bcswitchingoperations: an int primary key on OverallSwitchingOperationsValue
			/// plus an int Channel column with its own index.
			/// </summary>
			internal void bbkq(EntityTypeBuilder b) {
                b.Property<int>("OverallSwitchingOperationsValue").HasColumnType("int");
                b.Property<int>("Channel").HasColumnType("int");
                // Key and index names are plain strings tied to no class, so they must match the
                // Property declarations above exactly, including case.
                b.HasKey("OverallSwitchingOperationsValue");
                b.ToTable("bcswitchingoperations");
                // The index is not marked unique, so many rows may share a Channel value. It lets
                // lookups by Channel avoid a full scan, because the primary key does not cover
                // that column.
                b.HasIndex("Channel");
            }

            /// <summary>
            /// Maps bckreislaeufe, keyed on the pair (CentralValue, Id), with an extra index on
            /// CircuitOutputValue.
            /// </summary>
            internal void bbks(EntityTypeBuilder b)
            {
                b.Property<int>("CentralValue").HasColumnType("int");
                b.Property<int>("CircuitOutputValue").HasColumnType("int");
                b.Property<int>("Id").HasColumnType("int");
                b.HasKey("CentralValue", "Id");
                // This alternate key covers the same two columns as the primary key but puts Id
                // first. That adds a unique constraint whose leading column is Id, so a filter on
                // Id alone can use an index, which the primary key (led by CentralValue) cannot
                // serve. Being a key, it can also be the target of a foreign key.
                b.HasAlternateKey("Id", "CentralValue");
                b.ToTable("bckreislaeufe");
                b.HasIndex("CircuitOutputValue");
            }

            /// <summary>
            /// Maps the lookup table bckdevicevaluechanges: an int key, a required Name, and 48
            /// seeded rows.
            /// </summary>
            internal void bbkv(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueChangeEventId").HasColumnType("int");
                // IsRequired makes the column NOT NULL. The length appears twice, in HasMaxLength
                // and in the explicit varchar(255), and the column type is what the DDL uses, so
                // change both together.
                b.Property<string>("Name").IsRequired().HasMaxLength(255).HasColumnType("varchar(255)");
                b.HasKey("DeviceValueChangeEventId");
                b.ToTable("bckdevicevaluechanges");
                // Each anonymous object becomes one inserted row, with its members matched to
                // properties by name. Every object must therefore supply Name, because it is
                // required. Every DeviceValueChangeEventId must also be distinct, or model
                // building fails. Rows are identified by key, not by list position, so 172 to 176
                // may sit before 15. Changing a key in a later migration is seen as deleting the
                // old row and inserting a new one, not as an update.
                b.HasData(
                    new
                    {
                        DeviceValueChangeEventId = 1,
                        Name = "STATUS"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 2,
                        Name = "DATE"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 3,
                        Name = "LOCATIONDATE"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 4,
                        Name = "DAY"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 5,
                        Name = "TIME"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 6,
                        Name = "DATETIME"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 7,
                        Name = "ALLDAYTIMER"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 8,
                        Name = "GENERALRESET"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 9,
                        Name = "CHAINONVIAKEY"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 10,
                        Name = "CHAINOFFVIAKEY"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 11,
                        Name = "CHAINVIAPRESENCE"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 12,
                        Name = "STARTALL"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 13,
                        Name = "CENTRALS_STATUS"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 14,
                        Name = "CENTRALSOVR_STATUS"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 172,
                        Name = "CENTRAL8OVR_STATUS"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 173,
                        Name = "CENTRAL7OVR_STATUS"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 174,
                        Name = "CENTRAL6OVR_STATUS"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 175,
                        Name = "CENTRAL5OVR_STATUS"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 176,
                        Name = "CENTRAL4OVR_STATUS"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 15,
                        Name = "LOCATION_BROADCAST"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 16,
                        Name = "SWITCH_C_1"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 17,
                        Name = "SWITCH_C_2"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 18,
                        Name = "SWITCH_C_3"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 19,
                        Name = "SWITCH_C_4"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 20,
                        Name = "SWITCH_C_5"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 21,
                        Name = "SWITCH_C_6"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 22,
                        Name = "SWITCH_C_8"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 23,
                        Name = "SWITCH_C_9"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 24,
                        Name = "SWITCH_C_10"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 25,
                        Name = "SWITCH_C_97"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 183,
                        Name = "SHADOW_CIRCUIT_1"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 141,
                        Name = "SHADOW_CIRCUIT_2"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 166,
                        Name = "SHADOW_CIRCUIT_3"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 132,
                        Name = "SHADOW_CIRCUIT_4"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 184,
                        Name = "SHADOW_CIRCUIT_5"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 165,
                        Name = "SHADOW_CIRCUIT_6"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 190,
                        Name = "SHADOW_CIRCUIT_8"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 159,
                        Name = "SHADOW_CIRCUIT_9"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 187,
                        Name = "SHADOW_CIRCUIT_10"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 137,
                        Name = "SHADOW_CIRCUIT_97"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 142,
                        Name = "HV_SCALER_4_1"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 189,
                        Name = "HV_SCALER_4_1_FIX_1"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 188,
                        Name = "HV_SCALER_4_1_FIX_2"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 186,
                        Name = "HV_SCALER_4_1_FIX_3"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 155,
                        Name = "LOCKED_AUTO_SHADOW_8"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 156,
                        Name = "LOCKED_AUTO_SHADOW_9"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 138,
                        Name = "LOCKED_AUTO_SHADOW_10"
                    },
                    new
                    {
                        DeviceValueChangeEventId = 154,
                        Name = "LOCKED_AUTO_IN_C"
                    });
            }

            /// <summary>
            /// Maps bckgroups: an int primary key on OvrHvac and an indexed int Connected column.
            /// </summary>
            internal void bbkw(EntityTypeBuilder b)
            {
                b.Property<int>("OvrHvac").HasColumnType("int");
                b.Property<int>("Connected").HasColumnType("int");
                b.HasKey("OvrHvac");
                b.ToTable("bckgroups");
                // A non-unique index on Connected, a column the primary key does not cover.
                b.HasIndex("Connected");
            }

            /// <summary>
            /// Maps bchvacstatus: a composite key, a rain flag, and three optional text columns.
            /// </summary>
            internal void bbkx(EntityTypeBuilder b)
            {
                b.Property<int>("Active").HasColumnType("int");
                // The model reads and writes HasRain as ulong, but the column is created as
                // tinyint. Values stored through it are therefore limited to what a tinyint column
                // holds, far below the ulong range.
                b.Property<ulong>("HasRain").HasColumnType("tinyint");
                b.Property<int>("Ovr").HasColumnType("int");
                // Unlike Name in the two seeded tables, Name, Description and Category have no
                // IsRequired, so they become nullable columns.
                b.Property<string>("Name").HasMaxLength(255).HasColumnType("varchar(255)");
                b.Property<string>("Description").HasMaxLength(255).HasColumnType("varchar(255)");
                // Category is capped at 50 characters in both the metadata and the column type,
                // while the other two text columns allow 255.
                b.Property<string>("Category").HasMaxLength(50).HasColumnType("varchar(50)");
                // The key's leading column is Active. A search on Ovr alone could not use this
                // key, which is what the separate index below is for.
                b.HasKey("Active", "Ovr");
                b.ToTable("bchvacstatus");
                b.HasIndex("Ovr");
            }

            /// <summary>
            /// Maps bchvaczones as a pure pairing table: both int columns form the key, and there
            /// are no other columns.
            /// </summary>
            internal void bbky(EntityTypeBuilder b)
            {
                b.Property<int>("HvacId").HasColumnType("int");
                b.Property<int>("Id").HasColumnType("int");
                // The composite key lets each (HvacId, Id) pair appear once, while either value
                // alone may repeat.
                b.HasKey("HvacId", "Id");
                b.ToTable("bchvaczones");
                // The key leads with HvacId, so this index on Id serves lookups from the other
                // side of the pairing.
                b.HasIndex("Id");
            }

            /// <summary>
            /// Maps bchvacperiod: an int key on Id and an indexed int WindingTime.
            /// </summary>
            internal void bbkz(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("int");
                b.Property<int>("WindingTime").HasColumnType("int");
                b.HasKey("Id");
                b.ToTable("bchvacperiod");
                // The index is not unique, so several rows may share a WindingTime value.
                b.HasIndex("WindingTime");
            }

            /// <summary>
            /// Maps bchvaczonescurrentvalues, a lookup table seeded with six rows.
            /// </summary>
            internal void bbla(EntityTypeBuilder b)
            {
                b.Property<int>("Id").HasColumnType("int");
                // As in bckdevicevaluechanges, Name is NOT NULL and limited to 255 characters
                // through both the max length and the explicit column type.
                b.Property<string>("Name").IsRequired().HasMaxLength(255).HasColumnType("varchar(255)");
                b.HasKey("Id");
                b.ToTable("bchvaczonescurrentvalues");
                // Seeds Ids 0 through 5, each with a Name that is the same number as text; for
                // example, Id 3 gets Name "3". Nothing derives one from the other, so they stay in
                // step only by hand. Keys must stay distinct, and a later change to a key is
                // diffed as a delete plus an insert.
                b.HasData(
                    new
                    {
                        Id = 0,
                        Name = "0"
                    },
                    new
                    {
                        Id = 1,
                        Name = "1"
                    },
                    new
                    {
                        Id = 2,
                        Name = "2"
                    },
                    new
                    {
                        Id = 3,
                        Name = "3"
                    },
                    new
                    {
                        Id = 4,
                        Name = "4"
                    },
                    new
                    {
                        Id = 5,
                        Name = "5"
                    });
            }
        }
    }
}
