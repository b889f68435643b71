/*
 * Describes several tables for an Entity Framework Core migration through the nested class km,
 * which holds one method per entity type. Each method takes an EntityTypeBuilder and declares
 * properties by name, a primary key, any indexes, the table name and, for four tables, fixed seed
 * rows. The methods share no state and return nothing: all effects land on the builder passed in,
 * so whoever calls them picks which entity each one shapes. Because columns are named by strings
 * rather than lambdas, renaming a column means editing the matching string here by hand.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Migrate_3_1_21_Data : Migration
    {
        private sealed partial class km
        {
            /// <summary>
            /// Shapes the ProAtTrans link table, whose rows are keyed by a device and a setting
            /// together.
            /// </summary>
            internal void fis(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("DeviceId");
                b.Property<int>("SettingId");
                b.Property<int>("DeviceId");
                // The composite key means a given DeviceId and SettingId pair can occur only once;
                // EF Core does not give composite keys generated values by convention, so both ids
                // must be supplied on insert.
                b.HasKey("DeviceId", "SettingId");
                // An alternate key is a unique constraint over the same two columns in the other
                // order, so it adds no new uniqueness rule beyond the primary key.
                b.HasAlternateKey("SettingId", "DeviceId");
                // A separate index on DeviceId lets the database find all settings of one device
                // without relying on the composite key.
                b.HasIndex("DeviceId");
                b.ToTable("ProAtTrans");
            }

            /// <summary>
            /// Shapes ProDeviceValueChange, where each row records an input value and an output
            /// value as doubles.
            /// </summary>
            internal void fit(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueChangeID");
                b.Property<double>("InputValue");
                b.Property<double>("OutputValue");
                // A single int key like this is value-generated on add by EF Core convention, so
                // new rows normally get their id from the database.
                b.HasKey("DeviceValueChangeID");
                b.ToTable("ProDeviceValueChange");
            }

            /// <summary>
            /// Shapes ProDynamicTabData, whose rows point to a tab through DynamicTabId.
            /// </summary>
            internal void fiu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("DynamicTabDataId");
                b.Property<int>("DynamicTabId");
                b.HasKey("DynamicTabDataId");
                // The index on DynamicTabId serves lookups of all data rows that belong to one
                // tab.
                b.HasIndex("DynamicTabId");
                b.ToTable("ProDynamicTabData");
            }

            /// <summary>
            /// Shapes ShlDevice, with three formula strings, two small-integer column settings and
            /// optional links to a parent and an interface relation.
            /// </summary>
            internal void fiv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("ID");
                // HasMaxLength caps this column at 178 characters; the two formula columns around
                // it are capped at 177.
                b.Property<string>("RightClickFormula2").HasMaxLength(178);
                b.Property<string>("RightClickFormula3").HasMaxLength(177);
                // Mapping to SMALLINT gives this value the 16-bit range from -32768 to 32767, and
                // the non-nullable short makes it required.
                b.Property<short>("FourthColumnColorRule").HasColumnType("SMALLINT");
                // The nullable short lets this SMALLINT column hold NULL when no type is set.
                b.Property<short?>("FourthColumnType").HasColumnType("SMALLINT");
                // Nullable int columns like this one and ParentID are optional references; a row
                // may have neither.
                b.Property<int?>("InterfaceRelationID");
                b.Property<string>("RightClickFormula1").HasMaxLength(177);
                b.Property<int?>("ParentID");
                b.Property<int>("ShlDeviceID");
                b.HasKey("ID");
                // The index on ShlDeviceID speeds lookups by that device number, which is separate
                // from the ID key.
                b.HasIndex("ShlDeviceID");
                b.ToTable("ShlDevice");
            }

            /// <summary>
            /// Shapes the Computer table and seeds it with a fixed list of named machines.
            /// </summary>
            internal void fiw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                // The computer name is required and capped at 177 characters, so every seed row
                // below must supply a non-null name within that length.
                b.Property<string>("ComputerName").IsRequired().HasMaxLength(177);
                b.HasKey("Id");
                // Seed rows give explicit Id values that are not contiguous or sorted (for example
                // 25 is followed by 15, then 174); EF Core matches rows by key, so listing order
                // does not matter, but each Id must be unique.
                b.HasData(
                    new
                    {
                        Id = 0,
                        ComputerName = "Temporary PC to save login reference for old API"
                    },
                    new
                    {
                        Id = 1,
                        ComputerName = "GALNOTO Server Update Center"
                    },
                    new
                    {
                        Id = 16,
                        ComputerName = "USER-3308a38990"
                    },
                    new
                    {
                        Id = 17,
                        ComputerName = "USER-501b0c3880"
                    },
                    new
                    {
                        Id = 18,
                        ComputerName = "USER-738877e0aa"
                    },
                    new
                    {
                        Id = 19,
                        ComputerName = "USER-2472cbf4b6"
                    },
                    new
                    {
                        Id = 20,
                        ComputerName = "USER-f4f078fc2b"
                    },
                    new
                    {
                        Id = 21,
                        ComputerName = "USER-dd6da974e7"
                    },
                    new
                    {
                        Id = 22,
                        ComputerName = "USER-c5428c0d65"
                    },
                    new
                    {
                        Id = 23,
                        ComputerName = "USER-7867f19f08"
                    },
                    new
                    {
                        Id = 24,
                        ComputerName = "USER-0e3c4f5f43"
                    },
                    new
                    {
                        Id = 25,
                        ComputerName = "USER-a9903ebb3f"
                    },
                    new
                    {
                        Id = 15,
                        ComputerName = "USER-e9346679da"
                    },
                    new
                    {
                        Id = 174,
                        ComputerName = "nidec-845381b6565"
                    },
                    new
                    {
                        Id = 173,
                        ComputerName = "sebastian-lap"
                    },
                    new
                    {
                        Id = 172,
                        ComputerName = "GALNOTO-SERVER11"
                    },
                    new
                    {
                        Id = 171,
                        ComputerName = "MARIAN-PC"
                    },
                    new
                    {
                        Id = 144,
                        ComputerName = "GALNOTO-SERVER"
                    },
                    new
                    {
                        Id = 170,
                        ComputerName = "vm-ubuntu"
                    },
                    new
                    {
                        Id = 169,
                        ComputerName = "yolandepc"
                    },
                    new
                    {
                        Id = 168,
                        ComputerName = "YC-HP"
                    },
                    new
                    {
                        Id = 145,
                        ComputerName = "GALNOTO-SERVER22"
                    },
                    new
                    {
                        Id = 175,
                        ComputerName = "PEAK-NB-213412"
                    },
                    new
                    {
                        Id = 143,
                        ComputerName = "DESKTOP-AE828J3"
                    },
                    new
                    {
                        Id = 136,
                        ComputerName = "UNIVERSAL-NOTEBOOK"
                    },
                    new
                    {
                        Id = 152,
                        ComputerName = "PEAK-NB-2017-2"
                    },
                    new
                    {
                        Id = 139,
                        ComputerName = "Larissa_PC"
                    },
                    new
                    {
                        Id = 151,
                        ComputerName = "PEAK-PC4"
                    },
                    new
                    {
                        Id = 158,
                        ComputerName = "PEAK-PC_YOUVItouch"
                    },
                    new
                    {
                        Id = 153,
                        ComputerName = "PEAK-MACBOOK"
                    },
                    new
                    {
                        Id = 176,
                        ComputerName = "PEAK-NB-215334"
                    },
                    new
                    {
                        Id = 155,
                        ComputerName = "PEAK-PC-2"
                    },
                    new
                    {
                        Id = 154,
                        ComputerName = "PEAK-NB-2017"
                    },
                    new
                    {
                        Id = 137,
                        ComputerName = "IMDUS-PC"
                    },
                    new
                    {
                        Id = 142,
                        ComputerName = "PEAK-NB-VDM"
                    });
                // The table name is set after the seed data; the builder gathers configuration, so
                // this order has no effect on the result.
                b.ToTable("Computer");
            }

            /// <summary>
            /// Shapes PlcOpcuaServer, which stores a node id as a 16-bit value.
            /// </summary>
            internal void fiy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                // NodeId is stored as SMALLINT, limiting it to the range -32768 to 32767.
                b.Property<short>("NodeId").HasColumnType("SMALLINT");
                b.HasKey("Id");
                b.ToTable("PlcOpcuaServer");
            }

            /// <summary>
            /// Shapes ShlTelegramDetail and seeds five detail rows with keys 0 through 4.
            /// </summary>
            internal void fiz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("TelegramDetailID");
                // Descriptions are required and capped at 177 characters; the seed texts such as
                // "Detail 1" are 8 characters.
                b.Property<string>("Description").IsRequired().HasMaxLength(177);
                b.HasKey("TelegramDetailID");
                b.ToTable("ShlTelegramDetail");
                // These seed rows are inserted by the migration and kept in step with their keys,
                // so changing a key or text here produces insert, update or delete steps in the
                // next generated migration.
                b.HasData(
                    new
                    {
                        TelegramDetailID = 0,
                        Description = "Detail 1"
                    },
                    new
                    {
                        TelegramDetailID = 1,
                        Description = "Detail 2"
                    },
                    new
                    {
                        TelegramDetailID = 2,
                        Description = "Detail 3"
                    },
                    new
                    {
                        TelegramDetailID = 3,
                        Description = "Detail 4"
                    },
                    new
                    {
                        TelegramDetailID = 4,
                        Description = "Detail 5"
                    });
            }

            /// <summary>
            /// Shapes ShlTelegram, a two-row lookup table whose descriptions are much shorter than
            /// in the other tables.
            /// </summary>
            internal void fja(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("TelegramID");
                // Description is capped at 20 characters; the longest seed text, "LicenseeId", is
                // 10 characters, so it fits.
                b.Property<string>("Description").IsRequired().HasMaxLength(20);
                b.HasKey("TelegramID");
                b.ToTable("ShlTelegram");
                // Keys 0 and 1 are given explicitly, so code that reads this table can rely on
                // these two fixed ids.
                b.HasData(
                    new
                    {
                        TelegramID = 0,
                        Description = "LicenseeId"
                    },
                    new
                    {
                        TelegramID = 1,
                        Description = "LicenseId"
                    });
            }

            /// <summary>
            /// Shapes ShlTelegramState and seeds three state rows with keys 0, 1 and 2.
            /// </summary>
            internal void fjb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("TelegramStateID");
                // The state text is required and capped at 177 characters; seed rows must fill it.
                b.Property<string>("Text").IsRequired().HasMaxLength(177);
                b.HasKey("TelegramStateID");
                b.ToTable("ShlTelegramState");
                b.HasData(
                    new
                    {
                        TelegramStateID = 0,
                        Text = "State 1"
                    },
                    new
                    {
                        TelegramStateID = 1,
                        Text = "State 2"
                    },
                    new
                    {
                        TelegramStateID = 2,
                        Text = "State 3"
                    });
            }

            /// <summary>
            /// Shapes ShlModbusReadTable, holding a function-code string and a starting address for
            /// each read entry.
            /// </summary>
            internal void fjc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("ModbusReadTableID");
                // ReadFc is an optional string, since it is not marked required, capped at 177
                // characters.
                b.Property<string>("ReadFc").HasMaxLength(177);
                b.Property<int>("FourthColumnStartingAddress");
                b.HasKey("ModbusReadTableID");
                // The index on FourthColumnStartingAddress supports searching entries by address;
                // it is not unique, so two entries may share one.
                b.HasIndex("FourthColumnStartingAddress");
                b.ToTable("ShlModbusReadTable");
            }
        }
    }
}
