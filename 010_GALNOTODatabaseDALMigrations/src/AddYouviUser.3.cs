/*
 * Defines the target model of the AddYouviUser migration through nine methods. Each method
 * receives an EntityTypeBuilder for one entity type and declares its properties, primary key,
 * indexes and table name. Four of them (A, D, E and G) also seed fixed rows with HasData. The
 * methods share no state: each one changes only the builder it is handed.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class AddYouviUser : Migration
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Builds a table with an int key and a required, length-limited string column, then
            /// seeds it with six rows.
            /// </summary>
            internal void ConfigureEntityA(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(163736));
                // IsRequired makes the column non-nullable. HasMaxLength caps its length at
                // tx.chtl(177), the same limit the other name-like columns in this file use.
                b.Property<string>(tu.chtf(163741)).IsRequired().HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(163736));
                b.ToTable(tu.chtf(162932));
                // The key has no ValueGeneratedOnAdd, so each seeded row must carry an explicit
                // key. EF Core compares seed rows by key against the previous model snapshot.
                // Changing a key here therefore produces a delete plus an insert in the next
                // migration, while changing only the string produces an update.
                b.HasData(
                    new n<int, string>(tx.chtl(0), tu.chtf(163744)),
                    new n<int, string>(tx.chtl(1), tu.chtf(163755)),
                    new n<int, string>(tx.chtl(4), tu.chtf(163762)),
                    new n<int, string>(tx.chtl(13), tu.chtf(163769)),
                    new n<int, string>(tx.chtl(16), tu.chtf(162918)),
                    new n<int, string>(tx.chtl(17), tu.chtf(162926)));
            }

            /// <summary>
            /// Uses a key generated by the database on insert. It also has a nullable int column
            /// and a required int column, and each of the two gets its own index.
            /// </summary>
            internal void ConfigureEntityB(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(162973)).ValueGeneratedOnAdd();
                // Declaring the property as int? makes the column nullable, so rows may leave it
                // empty. It is indexed below.
                b.Property<int?>(tu.chtf(163007));
                b.Property<string>(tu.chtf(163026)).HasMaxLength(tx.chtl(177));
                // HasColumnType replaces the default store type for this short with the type named
                // by tu.chtf(163036).
                b.Property<short>(tu.chtf(163035)).HasColumnType(tu.chtf(163036));
                b.Property<string>(tu.chtf(163040)).IsRequired().HasMaxLength(tx.chtl(178));
                b.Property<int>(tu.chtf(163062));
                b.Property<string>(tu.chtf(163093)).HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(162973));
                b.HasIndex(tu.chtf(163007));
                b.HasIndex(tu.chtf(163062));
                b.ToTable(tu.chtf(163079));
            }

            /// <summary>
            /// Uses a database-generated key and three int columns, each indexed separately. Its
            /// one string column is optional and capped at tx.chtl(182).
            /// </summary>
            internal void ConfigureEntityC(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(163127)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(163139));
                b.Property<int>(tu.chtf(163167));
                b.Property<int>(tu.chtf(163185));
                b.Property<string>(tu.chtf(163212)).HasMaxLength(tx.chtl(182));
                b.Property<int>(tu.chtf(163216));
                b.HasKey(tu.chtf(163127));
                b.HasIndex(tu.chtf(163139));
                b.HasIndex(tu.chtf(163167));
                b.HasIndex(tu.chtf(163185));
                b.ToTable(tu.chtf(163228));
            }

            /// <summary>
            /// Builds the same key-plus-required-string shape as ConfigureEntityA, seeded here with
            /// two rows.
            /// </summary>
            internal void ConfigureEntityD(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(163262));
                b.Property<string>(tu.chtf(163276)).IsRequired().HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(163262));
                b.ToTable(tu.chtf(163287));
                b.HasData(
                    new n<int, string>(tx.chtl(0), tu.chtf(163269)),
                    new n<int, string>(tx.chtl(1), tu.chtf(163273)));
            }

            /// <summary>
            /// Follows the same key-plus-required-string pattern, seeded with three rows.
            /// </summary>
            internal void ConfigureEntityE(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(163314));
                b.Property<string>(tu.chtf(162311)).IsRequired().HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(163314));
                b.ToTable(tu.chtf(162314));
                b.HasData(
                    new n<int, string>(tx.chtl(0), tu.chtf(163319)),
                    new n<int, string>(tx.chtl(1), tu.chtf(163322)),
                    new n<int, string>(tx.chtl(4), tu.chtf(163324)));
            }

            /// <summary>
            /// Uses a generated key and two indexed int columns. The table also has two optional
            /// strings, one required string capped at tx.chtl(142), and a short with an explicit
            /// column type.
            /// </summary>
            internal void ConfigureEntityF(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(162339)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(162336));
                b.Property<string>(tu.chtf(162353)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(162375)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(162378)).IsRequired().HasMaxLength(tx.chtl(142));
                b.Property<int>(tu.chtf(162381));
                b.Property<short>(tu.chtf(162397)).HasColumnType(tu.chtf(162405));
                b.HasKey(tu.chtf(162339));
                b.HasIndex(tu.chtf(162336));
                b.HasIndex(tu.chtf(162381));
                b.ToTable(tu.chtf(162362));
            }

            internal void ConfigureEntityG(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(162419));
                b.Property<string>(tu.chtf(162424)).IsRequired().HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(162419));
                b.ToTable(tu.chtf(162630));
                // Seeds twenty-two rows whose keys are not listed in ascending order. Order within
                // HasData does not matter, because EF Core identifies each seeded row by its key.
                // Two entries with the same key value would fail model validation.
                b.HasData(
                    new n<int, string>(tx.chtl(0), tu.chtf(162435)),
                    new n<int, string>(tx.chtl(1), tu.chtf(162432)),
                    new n<int, string>(tx.chtl(4), tu.chtf(162436)),
                    new n<int, string>(tx.chtl(13), tu.chtf(162444)),
                    new n<int, string>(tx.chtl(16), tu.chtf(162457)),
                    new n<int, string>(tx.chtl(17), tu.chtf(162462)),
                    new n<int, string>(tx.chtl(18), tu.chtf(162465)),
                    new n<int, string>(tx.chtl(19), tu.chtf(162474)),
                    new n<int, string>(tx.chtl(20), tu.chtf(162481)),
                    new n<int, string>(tx.chtl(21), tu.chtf(162488)),
                    new n<int, string>(tx.chtl(22), tu.chtf(162503)),
                    new n<int, string>(tx.chtl(23), tu.chtf(162515)),
                    new n<int, string>(tx.chtl(24), tu.chtf(162517)),
                    new n<int, string>(tx.chtl(25), tu.chtf(162527)),
                    new n<int, string>(tx.chtl(15), tu.chtf(162535)),
                    new n<int, string>(tx.chtl(174), tu.chtf(162542)),
                    new n<int, string>(tx.chtl(173), tu.chtf(162558)),
                    new n<int, string>(tx.chtl(172), tu.chtf(162569)),
                    new n<int, string>(tx.chtl(171), tu.chtf(162583)),
                    new n<int, string>(tx.chtl(144), tu.chtf(162589)),
                    new n<int, string>(tx.chtl(170), tu.chtf(162605)),
                    new n<int, string>(tx.chtl(169), tu.chtf(162620)));
            }

            /// <summary>
            /// Uses an int key supplied by callers, since it has no ValueGeneratedOnAdd. The table
            /// has two optional string columns and no seed data.
            /// </summary>
            internal void ConfigureEntityH(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(162659));
                b.Property<string>(tu.chtf(162776)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(162794)).HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(162659));
                b.ToTable(tu.chtf(162811));
            }

            internal void ConfigureEntityI(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(161824));
                b.Property<int>(tu.chtf(161853));
                // Forms a composite primary key, with tu.chtf(161824) as the leading column and
                // tu.chtf(161853) second.
                b.HasKey(tu.chtf(161824), tu.chtf(161853));
                // Lookups by the key's leading column can use the primary key. This separate index
                // serves lookups by the second column alone.
                b.HasIndex(tu.chtf(161853));
                b.ToTable(tu.chtf(161875));
            }
        }
    }
}
