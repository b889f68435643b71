/*
 * Declares the shape of nine database tables for the AddWindowSensor migration, one entity type
 * per method of the nested class qk. Each method takes an EF Core EntityTypeBuilder and adds the
 * table's columns with their CLR and store types, its primary key, any indexes or alternate keys,
 * seed rows and the table name. All column names, store types and table names come from tu.chtf,
 * and all lengths and seed key values come from tx.chtl. The methods do not call each other, and
 * nothing in them depends on the order in which they run.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddWindowSensor : Migration
    {
        private sealed partial class qk
        {
            /// <summary>
            /// The database assigns the int key on insert. The two other int columns each get their
            /// own single-column index, so lookups by either one alone can use an index.
            /// </summary>
            internal void bwtn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4456935)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4456932));

                b.Property<int>(tu.chtf(4456936)).HasColumnType(tu.chtf(4456932));

                b.Property<int>(tu.chtf(4460039)).HasColumnType(tu.chtf(4456932));

                // This unsigned 64-bit property gets its own store type, not the int column type
                // shared by the three properties above.
                b.Property<ulong>(tu.chtf(4460052)).HasColumnType(tu.chtf(4460163));

                b.HasKey(tu.chtf(4456935));

                b.HasIndex(tu.chtf(4456936));

                b.HasIndex(tu.chtf(4460039));

                b.ToTable(tu.chtf(4460181));
            }

            internal void bwto(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4460389)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4460394));

                b.Property<int>(tu.chtf(4459963)).HasColumnType(tu.chtf(4460394));

                b.Property<string>(tu.chtf(4460398)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4460459));

                b.HasKey(tu.chtf(4460389));

                // This index gets a fixed name through HasDatabaseName instead of the name EF
                // Core's convention would build from the table and column.
                b.HasIndex(tu.chtf(4459963)).HasDatabaseName(tu.chtf(4459991));

                b.ToTable(tu.chtf(4459017));
            }

            internal void bwtp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<long>(tu.chtf(4459054)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4459059));

                // This string has no HasMaxLength, so its size is bounded only by the store type
                // given here.
                b.Property<string>(tu.chtf(4459060)).HasColumnType(tu.chtf(4459072));

                b.Property<System.DateTime>(tu.chtf(4459087)).HasColumnType(tu.chtf(4459109));

                b.Property<string>(tu.chtf(4459121)).HasMaxLength(tx.chtl(142)).HasColumnType(tu.chtf(4459139));

                b.HasKey(tu.chtf(4459054));

                b.HasIndex(tu.chtf(4459121));

                b.ToTable(tu.chtf(4459151));
            }

            internal void bwtq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4459171)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4459168));

                b.Property<string>(tu.chtf(4459172)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4459180));

                b.Property<string>(tu.chtf(4459192)).IsRequired().HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4459180));

                // Declaring this as ulong? makes the column nullable, unlike the non-nullable
                // ulong column in bwtn.
                b.Property<ulong?>(tu.chtf(4459210)).HasColumnType(tu.chtf(4459222));

                b.HasIndex(tu.chtf(4459445));

                // The required string becomes an alternate key with a fixed constraint name, so
                // each row must hold a distinct value in it.
                b.HasAlternateKey(tu.chtf(4459192)).HasName(tu.chtf(4459486));

                b.Property<int>(tu.chtf(4459445)).HasColumnType(tu.chtf(4459168));

                b.ToTable(tu.chtf(4459383));

                b.HasKey(tu.chtf(4459171));
            }

            internal void bwtr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This key has no ValueGeneratedOnAdd, unlike the keys above, so each row must be
                // inserted with its int key already set.
                b.Property<int>(tu.chtf(4458565)).HasColumnType(tu.chtf(4458631));

                b.Property<string>(tu.chtf(4458715)).HasMaxLength(tx.chtl(158)).HasColumnType(tu.chtf(4458694));

                b.Property<string>(tu.chtf(4458706)).HasMaxLength(tx.chtl(158)).HasColumnType(tu.chtf(4458694));

                b.Property<string>(tu.chtf(4458687)).HasMaxLength(tx.chtl(158)).HasColumnType(tu.chtf(4458694));

                b.HasKey(tu.chtf(4458565));

                b.ToTable(tu.chtf(4458654));
            }

            internal void bwts(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4458722)).HasColumnType(tu.chtf(4458774));

                b.Property<string>(tu.chtf(4458778)).IsRequired().HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4458790));

                b.HasKey(tu.chtf(4458722));

                b.ToTable(tu.chtf(4458802));

                // The required string is made a named alternate key, so its values must be unique
                // across the table.
                b.HasAlternateKey(tu.chtf(4458778)).HasName(tu.chtf(4458828));

                b.Property<int>(tu.chtf(4458845)).HasColumnType(tu.chtf(4458774));

                b.Property<string>(tu.chtf(4458873)).HasColumnType(tu.chtf(4458894));

                b.HasIndex(tu.chtf(4458845));
            }

            internal void bwtt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4458960)).HasColumnType(tu.chtf(4458986));

                b.Property<string>(tu.chtf(4462083)).IsRequired().HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4462127));

                // Seed rows are matched to the model's properties by member name, so the anonymous
                // members ID and StrID must agree with the names configured above. Because the key
                // is not generated on add, every seed row gives its ID explicitly, here from
                // tx.chtl(0), tx.chtl(1) and tx.chtl(4).
                b.HasData(new {
                    ID = tx.chtl(0),
                    StrID = tu.chtf(4462150)
                }, new {
                    ID = tx.chtl(1),
                    StrID = tu.chtf(4462580)
                }, new {
                    ID = tx.chtl(4),
                    StrID = tu.chtf(4461720)
                });

                b.HasKey(tu.chtf(4458960));

                b.ToTable(tu.chtf(4461737));
            }

            internal void bwtu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4461827)).HasColumnType(tu.chtf(4461857));

                b.Property<string>(tu.chtf(4461971)).IsRequired().HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4461974));

                // These seed rows follow the same pattern as in bwtt: explicit IDs from
                // tx.chtl(0), tx.chtl(1) and tx.chtl(4), with each StrID taken from tu.chtf.
                b.HasData(new {
                    ID = tx.chtl(0),
                    StrID = tu.chtf(4461950)
                }, new {
                    ID = tx.chtl(1),
                    StrID = tu.chtf(4461958)
                }, new {
                    ID = tx.chtl(4),
                    StrID = tu.chtf(4461962)
                });

                b.HasKey(tu.chtf(4461827));

                b.ToTable(tu.chtf(4461986));
            }

            internal void bwtv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4461997)).HasColumnType(tu.chtf(4462035));

                // This length comes from tx.chtl(179), where the other required strings in this
                // class use tx.chtl(178).
                b.Property<string>(tu.chtf(4462039)).IsRequired().HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(4462048));

                b.HasKey(tu.chtf(4461997));

                b.ToTable(tu.chtf(4462066));

                // As in bwtq, the index is declared before the Property call that sets its column
                // type. That later call still configures the same named property.
                b.HasIndex(tu.chtf(4461065));

                b.Property<int>(tu.chtf(4461065)).HasColumnType(tu.chtf(4462035));
            }
        }
    }
}
