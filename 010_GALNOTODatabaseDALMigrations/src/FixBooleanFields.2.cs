/*
 * Describes the shape of several tables for EF Core's migration model. Each method of kb takes one
 * EntityTypeBuilder and declares that entity's properties: their CLR types, nullability, length
 * limits and value generation. It then declares the primary key, secondary indexes and table name.
 * Every property, key, column-type and table name comes from tu.chtf, and every length from
 * tx.chtl, each called with a numeric argument. The methods share no state and don't call each
 * other, so their order doesn't matter as long as each gets the builder for its own entity.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class FixBooleanFields : Migration
    {
        private sealed partial class kb
        {
            /// <summary>
            /// Configures an entity keyed by a database-generated int. None of its string
            /// properties calls IsRequired, so they stay nullable and carry only a length limit.
            /// </summary>
            internal void cjb(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(73962))
                    .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(73967))
                    .HasMaxLength(tx.chtl(180));

                b.Property<string>(tu.chtf(74053))
                    .HasMaxLength(tx.chtl(179));

                b.Property<string>(tu.chtf(74065))
                    .HasMaxLength(tx.chtl(178));

                b.Property<string>(tu.chtf(74014))
                    .HasMaxLength(tx.chtl(178));

                b.Property<string>(tu.chtf(74050))
                    .HasMaxLength(tx.chtl(177));

                // int? maps to a nullable column, unlike the plain int property below. Both get
                // their own index further down.
                b.Property<int?>(tu.chtf(73975));

                b.Property<string>(tu.chtf(74011))
                    .HasMaxLength(tx.chtl(177));

                b.Property<int>(tu.chtf(73994));

                // Passing chtf the same argument as the generated property makes that property the
                // single-column primary key. A different argument would point the key at another
                // name.
                b.HasKey(
                    tu.chtf(73962)
                );

                // HasIndex without IsUnique creates a non-unique index, so duplicate values in
                // this column are still allowed.
                b.HasIndex(
                    tu.chtf(73975)
                );

                b.HasIndex(
                    tu.chtf(73994)
                );

                b.ToTable(
                    tu.chtf(74028)
                );
            }

            /// <summary>
            /// Follows the same pattern as cjb and adds five short properties. All five get their
            /// store type from the one call chtf(74105), so changing that argument changes every
            /// one of them together.
            /// </summary>
            internal void cjc(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(74074))
                    .ValueGeneratedOnAdd();

                b.Property<int>(tu.chtf(74205));

                // HasColumnType replaces the provider's default store type for this property, but
                // the CLR side stays short. Values read back must therefore fit in -32768 to
                // 32767.
                b.Property<short>(tu.chtf(74091))
                    .HasColumnType(tu.chtf(74105));

                b.Property<string>(tu.chtf(74079))
                    .HasMaxLength(tx.chtl(179));

                b.Property<string>(tu.chtf(74126))
                    .HasMaxLength(tx.chtl(177));

                b.Property<int?>(tu.chtf(74133));

                b.Property<int>(tu.chtf(74165));

                b.Property<string>(tu.chtf(74195))
                    .HasMaxLength(tx.chtl(177));

                b.Property<short>(tu.chtf(74198))
                    .HasColumnType(tu.chtf(74105));

                b.Property<short>(tu.chtf(74109))
                    .HasColumnType(tu.chtf(74105));

                b.Property<short>(tu.chtf(74154))
                    .HasColumnType(tu.chtf(74105));

                b.Property<short>(tu.chtf(74229))
                    .HasColumnType(tu.chtf(74105));

                b.Property<short>(tu.chtf(74223))
                    .HasColumnType(tu.chtf(74105));

                b.HasKey(
                    tu.chtf(74074)
                );

                b.HasIndex(
                    tu.chtf(74133)
                );

                b.HasIndex(
                    tu.chtf(74165)
                );

                b.ToTable(
                    tu.chtf(74177)
                );
            }

            /// <summary>
            /// Neither int property is generated, and together they form a composite primary key
            /// ordered first then second. A row is identified by the pair, and a duplicate pair is
            /// rejected.
            /// </summary>
            internal void cjd(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(77314));

                b.Property<int>(tu.chtf(77331));

                b.HasKey(
                    tu.chtf(77314),
                    tu.chtf(77331)
                );

                // The key's index leads with the first column. This extra index serves lookups by
                // the second column alone, which the key index does not cover well.
                b.HasIndex(
                    tu.chtf(77331)
                );

                b.ToTable(tu.chtf(77345));
            }

            /// <summary>
            /// Holds a generated key, one length-limited nullable string and one non-null int that
            /// is left unindexed.
            /// </summary>
            internal void cje(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(77377))
                    .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(77382))
                    .HasMaxLength(tx.chtl(178));

                b.Property<int>(tu.chtf(77416));

                b.HasKey(
                    tu.chtf(77377)
                );

                b.ToTable(tu.chtf(77403));
            }

            /// <summary>
            /// Holds two nullable ints and one non-null int, each with its own separate index.
            /// Every string property here stays nullable within its length limit.
            /// </summary>
            internal void cjf(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(77427))
                    .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(77515))
                    .HasMaxLength(tx.chtl(179));

                b.Property<string>(tu.chtf(77491))
                    .HasMaxLength(tx.chtl(179));

                b.Property<int?>(tu.chtf(77441));

                b.Property<string>(tu.chtf(77503))
                    .HasMaxLength(tx.chtl(178));

                b.Property<int?>(tu.chtf(77424));

                b.Property<string>(tu.chtf(77523))
                    .HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(77463))
                    .HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(77438))
                    .HasMaxLength(tx.chtl(177));

                b.Property<int>(tu.chtf(77474));

                b.HasKey(
                    tu.chtf(77427)
                );

                b.HasIndex(
                    tu.chtf(77441)
                );

                b.HasIndex(
                    tu.chtf(77424)
                );

                b.HasIndex(
                    tu.chtf(77474)
                );

                b.ToTable(tu.chtf(77526));
            }

            /// <summary>
            /// The int key has no ValueGeneratedOnAdd, so the model expects each insert to supply
            /// the key value itself.
            /// </summary>
            internal void cjg(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(77539));

                // IsRequired makes this the only non-nullable string in this entity. The other
                // string stays nullable.
                b.Property<string>(tu.chtf(77589))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(174));

                b.Property<string>(tu.chtf(77577))
                    .HasMaxLength(tx.chtl(179));

                b.HasKey(
                    tu.chtf(77539)
                );

                b.ToTable(tu.chtf(77551));
            }

            /// <summary>
            /// Holds a generated key and one indexed non-null int. Its remaining string properties
            /// are nullable and length-limited.
            /// </summary>
            internal void cjh(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(77597))
                    .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(77664))
                    .HasMaxLength(tx.chtl(179));

                b.Property<string>(tu.chtf(77605))
                    .HasMaxLength(tx.chtl(178));

                b.Property<string>(tu.chtf(77641))
                    .HasMaxLength(tx.chtl(179));

                b.Property<int>(tu.chtf(77627));

                b.Property<string>(tu.chtf(77672))
                    .HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(77602))
                    .HasMaxLength(tx.chtl(177));

                b.HasKey(
                    tu.chtf(77597)
                );

                b.HasIndex(
                    tu.chtf(77627)
                );

                b.ToTable(tu.chtf(77653));
            }

            /// <summary>
            /// Has the same composite-key shape as cjd under other names. The key runs first
            /// property then second, and the second also gets its own index.
            /// </summary>
            internal void cji(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(77683));

                b.Property<int>(tu.chtf(77726));

                b.HasKey(
                    tu.chtf(77683),
                    tu.chtf(77726)
                );

                b.HasIndex(
                    tu.chtf(77726)
                );

                b.ToTable(tu.chtf(77693));
            }

            /// <summary>
            /// Holds a generated key, one required string and three non-null ints. Only two of the
            /// three ints are indexed.
            /// </summary>
            internal void cjj(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(77740))
                    .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(77771))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(22));

                b.Property<string>(tu.chtf(77795))
                    .HasMaxLength(tx.chtl(179));

                b.Property<int>(tu.chtf(77779));

                b.Property<int>(tu.chtf(77762));

                b.Property<int>(tu.chtf(77745));

                b.HasKey(
                    tu.chtf(77740)
                );

                b.HasIndex(
                    tu.chtf(77779)
                );

                b.HasIndex(
                    tu.chtf(77745)
                );

                b.ToTable(tu.chtf(77807));
            }
        }
    }
}
