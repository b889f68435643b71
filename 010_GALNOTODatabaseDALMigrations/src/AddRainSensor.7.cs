/*
 * Builds part of an Entity Framework Core migration's target model. Each method takes one
 * EntityTypeBuilder and declares one entity's properties with their CLR types, lengths, required
 * flags and column types, plus its primary key, any indexes or alternate key, its table name and,
 * in two cases, seed rows. The methods share no state and do not call each other; each only
 * changes the builder passed to it. Every name, length and flag comes from a tu.chtf or tx.chtl
 * call rather than a literal, so the real schema values depend on what those calls return.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddRainSensor : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class mu
        {
            /// <summary>
            /// Declares a store-generated int key, a second int property that is also indexed, and
            /// two length-limited strings; the argument passed to HasIndex is passed again to
            /// Property&lt;int&gt;, which gives the indexed property its type.
            /// </summary>
            internal void xxq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd makes the database produce this value when a row is
                // inserted, so code that adds rows leaves it unset; the same argument goes to
                // HasKey below.
                b.Property<int>(tu.chtf(1366512))
                                .ValueGeneratedOnAdd();

                b.HasIndex(tu.chtf(1366517));

                // IsRequired receives the result of comparing tx.chtl(1) with zero, so whether
                // this column accepts null depends on that call; every IsRequired in these methods
                // uses the same expression.
                b.Property<string>(tu.chtf(1353229))
                                .IsRequired(tx.chtl(1) != 0)
                                .HasMaxLength(tx.chtl(177));

                b.Property<int>(tu.chtf(1366517));

                b.Property<string>(tu.chtf(1353232))
                                .IsRequired(tx.chtl(1) != 0)
                                .HasMaxLength(tx.chtl(201));

                b.HasKey(tu.chtf(1366512));

                b.ToTable(tu.chtf(1353247));
            }

            /// <summary>
            /// The key here is a plain int with no value generation, and the entity is seeded with
            /// fixed rows.
            /// </summary>
            internal void xxr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1353267));

                b.Property<string>(tu.chtf(1353264))
                                .IsRequired(tx.chtl(1) != 0)
                                .HasMaxLength(tx.chtl(177));

                b.ToTable(tu.chtf(1353275));

                // HasData reads values from each object by matching member names to this entity's
                // properties, and both objects supply the key as well as the string. The migration
                // inserts, updates or deletes rows whenever these seed values differ from the
                // previous model.
                b.HasData(new n<int, string>(tx.chtl(0), tu.chtf(1353298)), new n<int, string>(tx.chtl(1), tu.chtf(1353300)));

                b.HasKey(tu.chtf(1353267));
            }

            /// <summary>
            /// Declares only an int key and one string; the string has a length limit but no
            /// IsRequired call, so its nullability is left to EF Core's conventions.
            /// </summary>
            internal void xxs(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1353309));

                b.ToTable(tu.chtf(1353329));

                b.Property<string>(tu.chtf(1353358))
                                .HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(1353309));
            }

            internal void xxt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1353375));

                // This string has no HasMaxLength, so the provider picks its default string column
                // type.
                b.Property<string>(tu.chtf(1353395));

                b.Property<int>(tu.chtf(1353401));

                b.Property<string>(tu.chtf(1353408))
                                .HasMaxLength(tx.chtl(177));

                b.ToTable(tu.chtf(1353420));

                b.HasKey(tu.chtf(1353375));
            }

            /// <summary>
            /// Declares two ints, four length-limited strings, a short with an explicit store type,
            /// and a key; HasKey names the first property declared.
            /// </summary>
            internal void xxu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1353450));

                b.Property<string>(tu.chtf(1353466))
                                .HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(1353471))
                                .HasMaxLength(tx.chtl(178));

                b.Property<string>(tu.chtf(1353478))
                                .HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(1353481))
                                .HasMaxLength(tx.chtl(177));

                b.Property<int>(tu.chtf(1353494));

                b.ToTable(tu.chtf(1353497));

                b.Property<int>(tu.chtf(1353516));

                // HasColumnType replaces the store type that the provider would otherwise map from
                // short.
                b.Property<short>(tu.chtf(1353544))
                                .HasColumnType(tu.chtf(1353553));

                b.HasKey(tu.chtf(1353450));
            }

            /// <summary>
            /// Declares a generated key, two indexes (one on an int, one on a nullable int) and
            /// three short-valued columns that all share the same HasColumnType argument, one of
            /// them nullable.
            /// </summary>
            internal void xxv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1353557))
                                .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(1353562))
                                .HasMaxLength(tx.chtl(179));

                b.HasIndex(tu.chtf(1353574));

                b.HasIndex(tu.chtf(1353591));

                b.Property<short?>(tu.chtf(1353604))
                                .HasColumnType(tu.chtf(1353618));

                b.Property<int>(tu.chtf(1353574));

                b.Property<string>(tu.chtf(1353622))
                                .HasMaxLength(tx.chtl(22));

                // This nullable int is the second indexed property, so rows may leave it empty and
                // still appear in that index.
                b.Property<int?>(tu.chtf(1353591));

                b.Property<short>(tu.chtf(1353635))
                                .HasColumnType(tu.chtf(1353618));

                b.Property<string>(tu.chtf(1353654))
                                .IsRequired(tx.chtl(1) != 0)
                                .HasMaxLength(tx.chtl(142));

                b.HasKey(tu.chtf(1353557));

                b.Property<short>(tu.chtf(1352834))
                                .HasColumnType(tu.chtf(1353618));

                b.ToTable(tu.chtf(1352854));
            }

            /// <summary>
            /// Declares a generated key, two unbounded strings, two shorts with a shared column
            /// type, a required string and one seed row.
            /// </summary>
            internal void xxw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1353014))
                                .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(1353069));

                b.Property<string>(tu.chtf(1353081));

                b.Property<short>(tu.chtf(1353093))
                                .HasColumnType(tu.chtf(1353110));

                b.HasKey(tu.chtf(1353014));

                b.Property<short>(tu.chtf(1353119))
                                .HasColumnType(tu.chtf(1353110));

                // The seed supplies its own key value even though the key is ValueGeneratedOnAdd,
                // because seed data must carry keys. Its six arguments line up with the six
                // properties declared here (int, string, string, short, short, string), and the
                // casts narrow the tx.chtl results to short.
                b.HasData(new br<int, string, string, short, short, string>(tx.chtl(1), tu.chtf(1353177), tu.chtf(1353180), (short)tx.chtl(0), (short)tx.chtl(0), tu.chtf(1353218)));

                b.Property<string>(tu.chtf(1352195))
                                .IsRequired(tx.chtl(1) != 0);

                b.ToTable(tu.chtf(1352220));
            }

            /// <summary>
            /// Declares a generated key, two required strings, an optional string, three shorts
            /// sharing one column type, and two indexes, one on an int and one on a nullable int.
            /// </summary>
            internal void xxx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1352258))
                                .ValueGeneratedOnAdd();

                b.Property<short>(tu.chtf(1352263))
                                .HasColumnType(tu.chtf(1352284));

                b.HasIndex(tu.chtf(1352303));

                b.Property<string>(tu.chtf(1352324))
                                .IsRequired(tx.chtl(1) != 0)
                                .HasMaxLength(tx.chtl(142));

                b.Property<string>(tu.chtf(1352335))
                                .IsRequired(tx.chtl(1) != 0)
                                .HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(1352258));

                b.HasIndex(tu.chtf(1352338));

                b.Property<short>(tu.chtf(1352397))
                                .HasColumnType(tu.chtf(1352284));

                b.ToTable(tu.chtf(1352417));

                // This property receives the same argument as the second HasIndex above; declaring
                // it as int? lets rows leave it empty.
                b.Property<int?>(tu.chtf(1352338));

                b.Property<string>(tu.chtf(1352450))
                                .HasMaxLength(tx.chtl(178));

                b.Property<short>(tu.chtf(1352569))
                                .HasColumnType(tu.chtf(1352284));

                b.Property<int>(tu.chtf(1352303));
            }

            /// <summary>
            /// Declares a generated key, a required byte array, four doubles and several strings of
            /// differing maximum lengths, with no index.
            /// </summary>
            internal void xxy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1352642))
                                .ValueGeneratedOnAdd();

                // For a byte[] property, HasMaxLength limits the number of bytes the column holds.
                b.Property<byte[]>(tu.chtf(1352644))
                                .IsRequired(tx.chtl(1) != 0)
                                .HasMaxLength(tx.chtl(173));

                b.Property<double>(tu.chtf(1351695));

                b.Property<string>(tu.chtf(1351719))
                                .HasMaxLength(tx.chtl(177));

                b.ToTable(tu.chtf(1351779));

                b.Property<string>(tu.chtf(1351788))
                                .HasMaxLength(tx.chtl(178));

                b.Property<string>(tu.chtf(1351803))
                                .HasMaxLength(tx.chtl(179));

                b.Property<string>(tu.chtf(1351815))
                                .HasMaxLength(tx.chtl(142));

                b.Property<double>(tu.chtf(1351823));

                b.Property<string>(tu.chtf(1351836))
                                .HasMaxLength(tx.chtl(220));

                b.Property<double>(tu.chtf(1351856));

                b.Property<string>(tu.chtf(1351900))
                                .HasMaxLength(tx.chtl(142));

                b.Property<double>(tu.chtf(1351926));

                b.HasKey(tu.chtf(1352642));
            }

            /// <summary>
            /// Declares a generated key, two required strings and a required byte array, and makes
            /// one of the strings an alternate key.
            /// </summary>
            internal void xxz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1351978))
                                .ValueGeneratedOnAdd();

                // The alternate key becomes a uniquely named unique constraint, so inserting a
                // duplicate value in that column fails in the database; EF Core also treats
                // alternate-key properties as required.
                b.HasAlternateKey(new[] { tu.chtf(1351990) })
                                .HasName(tu.chtf(1351997));

                b.Property<string>(tu.chtf(1352014))
                                .IsRequired(tx.chtl(1) != 0)
                                .HasMaxLength(tx.chtl(177));

                b.ToTable(tu.chtf(1352050));

                b.Property<string>(tu.chtf(1351990))
                                .IsRequired(tx.chtl(1) != 0)
                                .HasMaxLength(tx.chtl(178));

                b.HasKey(tu.chtf(1351978));

                // This byte array uses the same required flag and length expression as the binary
                // column in xxy.
                b.Property<byte[]>(tu.chtf(1352063))
                                .IsRequired(tx.chtl(1) != 0)
                                .HasMaxLength(tx.chtl(173));
            }
        }
    }
}
