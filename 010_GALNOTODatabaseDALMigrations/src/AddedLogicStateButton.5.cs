/*
 * Describes, for an Entity Framework Core migration, the shape of several entity types in the
 * target model. Each internal method of the nested class receives one EntityTypeBuilder and
 * declares that entity's columns with their CLR types, lengths and requiredness, its primary key,
 * its table and its indexes. Three of them also declare fixed seed rows. The methods keep no
 * fields and share no state, since each only changes the builder it is given. Names and numeric
 * settings come from calls rather than literals.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedLogicStateButton : Migration
    {
        private sealed partial class ks
        {
            /// <summary>
            /// Configures an entity with a generated integer key, two indexed integer columns (one
            /// nullable), a short column with an explicit store type and three length-limited
            /// strings.
            /// </summary>
            internal void gqt(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database produce this key when a row is inserted,
                // so new entities do not need to supply it.
                b.Property<int>(tu.chtf(355901)).ValueGeneratedOnAdd();
                b.HasIndex(tu.chtf(355906));
                b.ToTable(tu.chtf(355925));
                // Declaring int? makes this column nullable, unlike the plain int column after it,
                // so rows may leave it empty.
                b.Property<int?>(tu.chtf(355906));
                b.Property<int>(tu.chtf(355944));
                b.HasKey(tu.chtf(355901));
                // HasColumnType fixes the store type explicitly instead of leaving the mapping of
                // short to the provider's convention.
                b.Property<short>(tu.chtf(356077)).HasColumnType(tu.chtf(356086));
                b.HasIndex(tu.chtf(355944));
                // IsRequired receives a comparison, so the column is non-nullable only when the
                // returned number is nonzero. A zero result would leave the string optional.
                b.Property<string>(tu.chtf(356090)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178));
                // Neither string here calls IsRequired, so both keep EF Core's default for string
                // columns, which is optional.
                b.Property<string>(tu.chtf(356104)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(356118)).HasMaxLength(tx.chtl(177));
            }

            /// <summary>
            /// Configures an entity keyed by a generated integer, with four integer columns, three
            /// of them indexed, and one length-limited string.
            /// </summary>
            internal void gqu(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(356341)).ValueGeneratedOnAdd();
                b.HasIndex(tu.chtf(355451));
                b.ToTable(tu.chtf(355496));
                b.Property<int>(tu.chtf(355534));
                b.Property<int>(tu.chtf(355469));
                b.HasKey(tu.chtf(356341));
                b.Property<int>(tu.chtf(355451));
                b.Property<string>(tu.chtf(355518)).HasMaxLength(tx.chtl(182));
                // This integer column is the only one of the four that gets no index.
                b.Property<int>(tu.chtf(355522));
                b.HasIndex(tu.chtf(355469));
                b.HasIndex(tu.chtf(355534));
            }

            /// <summary>
            /// Configures a lookup entity whose integer key is not marked ValueGeneratedOnAdd. Its
            /// rows come from the seed data with explicit Id values.
            /// </summary>
            internal void gqv(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(355583));
                b.HasKey(tu.chtf(355583));
                b.ToTable(tu.chtf(355095));
                b.Property<string>(tu.chtf(355122)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                // HasData matches the anonymous objects' members to the entity's properties by
                // name, so Id and State must name configured properties. Each row needs its own
                // key value, because duplicate keys in seed data are rejected.
                b.HasData(new
                {
                    Id = tx.chtl(0),
                    State = tu.chtf(355125)
                }, new
                {
                    Id = tx.chtl(1),
                    State = tu.chtf(355129)
                });
            }

            /// <summary>
            /// Configures a second seeded lookup entity with an integer key and one required,
            /// length-limited string.
            /// </summary>
            internal void gqw(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(355132));
                b.Property<string>(tu.chtf(355137)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                // Three rows are seeded here. Their Id values become primary key values, so the
                // three results must all differ.
                b.HasData(new
                {
                    Id = tx.chtl(0),
                    Action = tu.chtf(355140)
                }, new
                {
                    Id = tx.chtl(1),
                    Action = tu.chtf(355163)
                }, new
                {
                    Id = tx.chtl(4),
                    Action = tu.chtf(354443)
                });
                b.ToTable(tu.chtf(354458));
                b.HasKey(tu.chtf(355132));
            }

            /// <summary>
            /// Configures an entity with a generated key, two indexed integer columns, a short
            /// column with an explicit store type, one required string and two optional ones.
            /// </summary>
            internal void gqx(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(354637)).ValueGeneratedOnAdd();
                b.HasKey(tu.chtf(354637));
                b.ToTable(tu.chtf(354662));
                b.HasIndex(tu.chtf(354686));
                b.Property<short>(tu.chtf(354703)).HasColumnType(tu.chtf(354711));
                b.Property<int>(tu.chtf(354686));
                b.Property<string>(tu.chtf(354715)).HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(354718));
                b.HasIndex(tu.chtf(354718));
                // Only this string is required, and its length limit comes from a different
                // argument than its neighbours' limits.
                b.Property<string>(tu.chtf(354734)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142));
                b.Property<string>(tu.chtf(354737)).HasMaxLength(tx.chtl(177));
            }

            /// <summary>
            /// Configures the largest seeded lookup entity, which has twenty-three rows.
            /// </summary>
            internal void gqy(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(354783));
                b.Property<string>(tu.chtf(357930)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                // Rows are identified by their Id values, not by their position in this list. Any
                // added row therefore needs a key value that no other row here uses.
                b.HasData(
                    new { Id = tx.chtl(0), Name = tu.chtf(357938) },
                    new { Id = tx.chtl(1), Name = tu.chtf(357943) },
                    new { Id = tx.chtl(4), Name = tu.chtf(357947) },
                    new { Id = tx.chtl(13), Name = tu.chtf(357955) },
                    new { Id = tx.chtl(16), Name = tu.chtf(357960) },
                    new { Id = tx.chtl(17), Name = tu.chtf(357965) },
                    new { Id = tx.chtl(18), Name = tu.chtf(357968) },
                    new { Id = tx.chtl(19), Name = tu.chtf(357977) },
                    new { Id = tx.chtl(20), Name = tu.chtf(357984) },
                    new { Id = tx.chtl(21), Name = tu.chtf(357999) },
                    new { Id = tx.chtl(22), Name = tu.chtf(357501) },
                    new { Id = tx.chtl(23), Name = tu.chtf(357526) },
                    new { Id = tx.chtl(24), Name = tu.chtf(357528) },
                    new { Id = tx.chtl(25), Name = tu.chtf(357538) },
                    new { Id = tx.chtl(15), Name = tu.chtf(357546) },
                    new { Id = tx.chtl(174), Name = tu.chtf(357553) },
                    new { Id = tx.chtl(173), Name = tu.chtf(357569) },
                    new { Id = tx.chtl(172), Name = tu.chtf(357580) },
                    new { Id = tx.chtl(171), Name = tu.chtf(357594) },
                    new { Id = tx.chtl(144), Name = tu.chtf(357600) },
                    new { Id = tx.chtl(170), Name = tu.chtf(357616) },
                    new { Id = tx.chtl(169), Name = tu.chtf(357639) },
                    new { Id = tx.chtl(168), Name = tu.chtf(357641) });
                b.HasKey(tu.chtf(354783));
                b.ToTable(tu.chtf(357656));
            }

            /// <summary>
            /// Configures an entity with an integer key that has no value generation and two
            /// optional length-limited strings. It declares no index and no seed data.
            /// </summary>
            internal void gqz(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(357678));
                b.HasKey(tu.chtf(357678));
                b.ToTable(tu.chtf(357690));
                b.Property<string>(tu.chtf(357723)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(357732)).HasMaxLength(tx.chtl(177));
            }

            /// <summary>
            /// Configures an entity whose primary key is made of two integer columns together, so
            /// each pair of values may appear only once.
            /// </summary>
            internal void gra(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(357750));
                b.ToTable(tu.chtf(357762));
                b.Property<int>(tu.chtf(357789));
                b.HasKey(tu.chtf(357750), tu.chtf(357789));
                // The key's index is ordered by the first column first, so this separate index
                // serves lookups on the second column alone.
                b.HasIndex(tu.chtf(357789));
            }

            /// <summary>
            /// Configures an entity with a generated key, two optional length-limited strings and
            /// one indexed integer column.
            /// </summary>
            internal void grb(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(357814)).ValueGeneratedOnAdd();
                b.HasKey(tu.chtf(357814));
                b.Property<string>(tu.chtf(357819)).HasMaxLength(tx.chtl(142));
                b.Property<string>(tu.chtf(357822)).HasMaxLength(tx.chtl(177));
                b.ToTable(tu.chtf(357825));
                b.HasIndex(tu.chtf(357858));
                b.Property<int>(tu.chtf(357858));
            }
        }
    }
}
