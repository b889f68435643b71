/*
 * Describes, through EF Core entity-type builders, the model this migration targets for the
 * GalnotoEntities context. Five methods each set up one entity: its key, columns, column types,
 * lengths, indexes and, in one case, seed data. Five more link entity types by name through
 * foreign keys and navigations. Every table, column, type, constraint and navigation name comes
 * from a tu.chtf call, and every length from tx.chtl. The relationship methods name entity types
 * and navigations by string, so those entities have to exist in the model being built.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

#pragma warning restore IDE1006 // Naming Styles

    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230809125553_ChangedDatapointRolesForEnergyMonitoring")]
    public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
    {
        [global::System.Serializable]
        private sealed partial class TargetModelCallbacks
        {
            /// <summary>
            /// Configures an entity whose Int32 key is filled in by the database on insert. HasKey
            /// comes after all the property calls, which works because it names a property already
            /// declared above.
            /// </summary>
            internal void ConfigureEntity1(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<System.Int32>(tu.chtf(3010025)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3010030));

                b.ToTable(tu.chtf(3010034));

                // Nullable<Int32> lets this column hold null, unlike the Int32 column further
                // down. Both get their own index through a separate HasIndex call.
                b.Property<global::System.Nullable<System.Int32>>(tu.chtf(3009029)).HasColumnType(tu.chtf(3010030));

                b.HasIndex(new[] { tu.chtf(3009029) });

                // Nullable<UInt64> lets this column hold null. The UInt64 columns below cannot,
                // even though all of them share one column type.
                b.Property<global::System.Nullable<System.UInt64>>(tu.chtf(3009050)).HasColumnType(tu.chtf(3009056));

                b.Property<System.Int32>(tu.chtf(3009060)).HasColumnType(tu.chtf(3010030));

                // A string property without IsRequired(true), like this one, maps to a nullable
                // column.
                b.Property<global::System.String>(tu.chtf(3009077)).HasMaxLength(tx.chtl(22)).HasColumnType(tu.chtf(3009085));

                b.Property<System.UInt64>(tu.chtf(3009097)).HasColumnType(tu.chtf(3009056));

                b.Property<global::System.String>(tu.chtf(3009117)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(3009129));

                b.Property<System.UInt64>(tu.chtf(3009147)).HasColumnType(tu.chtf(3009056));

                b.HasIndex(new[] { tu.chtf(3009060) });

                // IsRequired(true) makes this string column NOT NULL, so a row saved without a
                // value is rejected.
                b.Property<global::System.String>(tu.chtf(3009166)).IsRequired(true).HasMaxLength(tx.chtl(142)).HasColumnType(tu.chtf(3009169));

                b.HasKey(new[] { tu.chtf(3010025) });

            }

            /// <summary>
            /// Configures an entity with a database-generated key, three string columns without
            /// length limits (one of them required) and two UInt64 columns, then seeds one row.
            /// </summary>
            internal void ConfigureEntity2(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<System.Int32>(tu.chtf(3009181)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3009186));

                b.HasKey(new[] { tu.chtf(3009181) });

                b.ToTable(tu.chtf(3009273));

                b.Property<global::System.String>(tu.chtf(3009190)).HasColumnType(tu.chtf(3009202));

                b.Property<global::System.String>(tu.chtf(3009209)).IsRequired(true).HasColumnType(tu.chtf(3009202));

                b.Property<System.UInt64>(tu.chtf(3009216)).HasColumnType(tu.chtf(3009233));

                b.Property<global::System.String>(tu.chtf(3009237)).HasColumnType(tu.chtf(3009202));

                b.Property<System.UInt64>(tu.chtf(3009249)).HasColumnType(tu.chtf(3009233));

                // HasData needs the key given explicitly even though the key is
                // database-generated. EF Core matches seed rows between models by key, so changing
                // Id = 1 would make a later migration delete this row and insert a new one. The
                // anonymous object's member names must match the entity's property names set
                // above, so a mismatch only shows when the model is built.
                b.HasData(new object[] { new
                {
                    Id = 1,
                    Description = "",
                    Name = tu.chtf(3009266),
                    HwmVersion = 0UL,
                    LastEditVersion = 0UL,
                    Version = ""
                } });

            }

            /// <summary>
            /// Configures an entity with a generated Int32 key, two indexed integer columns (one
            /// nullable), three UInt64 columns sharing one column type, and three strings (two of
            /// them required).
            /// </summary>
            internal void ConfigureEntity3(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<System.Int32>(tu.chtf(3009311)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3009308));

                b.HasKey(new[] { tu.chtf(3009311) });

                b.Property<global::System.Nullable<System.Int32>>(tu.chtf(3009312)).HasColumnType(tu.chtf(3009308));

                b.HasIndex(new[] { tu.chtf(3009312) });

                b.Property<System.Int32>(tu.chtf(3009337)).HasColumnType(tu.chtf(3009308));

                b.Property<global::System.String>(tu.chtf(3009359)).IsRequired(true).HasMaxLength(tx.chtl(142)).HasColumnType(tu.chtf(3009362));

                b.ToTable(tu.chtf(3009374));

                b.Property<System.UInt64>(tu.chtf(3009384)).HasColumnType(tu.chtf(3009398));

                b.Property<System.UInt64>(tu.chtf(3009402)).HasColumnType(tu.chtf(3009398));

                // Like the index on the nullable column above, this is a plain, non-unique index,
                // since IsUnique is not called.
                b.HasIndex(new[] { tu.chtf(3009337) });

                b.Property<System.UInt64>(tu.chtf(3009408)).HasColumnType(tu.chtf(3009398));

                b.Property<global::System.String>(tu.chtf(3009428)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(3009446));

                b.Property<global::System.String>(tu.chtf(3009458)).IsRequired(true).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3009461));

            }

            /// <summary>
            /// Configures an entity mostly made of Double and nullable string columns, plus one
            /// required byte array with a length limit.
            /// </summary>
            internal void ConfigureEntity4(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<System.Int32>(tu.chtf(3009472)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3009477));

                b.HasKey(new[] { tu.chtf(3009472) });

                // The four Double properties all pass the same tu.chtf argument to HasColumnType,
                // so they share one column type.
                b.Property<System.Double>(tu.chtf(3009481)).HasColumnType(tu.chtf(3009502));

                b.Property<global::System.String>(tu.chtf(3009511)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(3009518));

                b.Property<global::System.String>(tu.chtf(3009530)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(3008513));

                b.Property<global::System.String>(tu.chtf(3008531)).HasMaxLength(tx.chtl(142)).HasColumnType(tu.chtf(3008539));

                b.Property<global::System.String>(tu.chtf(3008551)).HasMaxLength(tx.chtl(220)).HasColumnType(tu.chtf(3008556));

                b.Property<global::System.String>(tu.chtf(3008575)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3008587));

                b.ToTable(tu.chtf(3008598));

                // The only required member of this entity besides its key. A row without this byte
                // array cannot be saved.
                b.Property<global::System.Byte[]>(tu.chtf(3008615)).IsRequired(true).HasMaxLength(tx.chtl(173)).HasColumnType(tu.chtf(3008624));

                b.Property<System.Double>(tu.chtf(3008642)).HasColumnType(tu.chtf(3009502));

                b.Property<System.Double>(tu.chtf(3008648)).HasColumnType(tu.chtf(3009502));

                b.Property<global::System.String>(tu.chtf(3008669)).HasMaxLength(tx.chtl(142)).HasColumnType(tu.chtf(3008539));

                b.Property<System.Double>(tu.chtf(3008695)).HasColumnType(tu.chtf(3009502));

            }

            /// <summary>
            /// Configures an entity whose required string doubles as an alternate key, beside a
            /// required byte array and a required string.
            /// </summary>
            internal void ConfigureEntity5(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<System.Int32>(tu.chtf(3008702)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3008707));

                b.HasKey(new[] { tu.chtf(3008702) });

                b.Property<global::System.String>(tu.chtf(3008711)).IsRequired(true).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(3008730));

                // The alternate key puts a named unique constraint on this string. Key columns
                // cannot be null, which matches IsRequired(true) above. EF Core also refuses
                // changes to key values of a tracked entity, so this value cannot be edited in
                // place through the context.
                b.HasAlternateKey(new[] { tu.chtf(3008711) }).HasName(tu.chtf(3008718));

                b.ToTable(tu.chtf(3008742));

                b.Property<global::System.Byte[]>(tu.chtf(3008755)).IsRequired(true).HasMaxLength(tx.chtl(173)).HasColumnType(tu.chtf(3008758));

                b.Property<global::System.String>(tu.chtf(3008768)).IsRequired(true).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3008783));

            }

            /// <summary>
            /// Two required many-to-one relationships from this entity to two principals. With
            /// Cascade, deleting a principal row also deletes the rows here that point at it. Both
            /// pass the same inverse collection name to WithMany.
            /// </summary>
            internal void ConfigureRelationships1(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(3008794), tu.chtf(3008841)).WithMany(tu.chtf(3008866)).HasForeignKey(new[] { tu.chtf(3008895) }).HasConstraintName(tu.chtf(3008918)).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);

                b.HasOne(tu.chtf(3008963), tu.chtf(3009000)).WithMany(tu.chtf(3008866)).HasForeignKey(new[] { tu.chtf(3009023) }).HasConstraintName(tu.chtf(3012108)).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);

                // Navigation can only configure a navigation that already exists, so these calls
                // have to follow the HasOne calls that create them.
                b.Navigation(tu.chtf(3009000));

                b.Navigation(tu.chtf(3008841));

            }

            internal void ConfigureRelationships2(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A single required, cascading many-to-one relationship. This entity holds the
                // foreign key, and its rows go when their principal is deleted.
                b.HasOne(tu.chtf(3012144), tu.chtf(3012196)).WithMany(tu.chtf(3012226)).HasForeignKey(new[] { tu.chtf(3012258) }).HasConstraintName(tu.chtf(3012286)).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(tu.chtf(3012196));

            }

            internal void ConfigureRelationships3(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // No HasConstraintName here, so the foreign key constraint takes EF Core's default
                // name.
                b.HasOne(tu.chtf(3012336), tu.chtf(3012387)).WithMany(tu.chtf(3012400)).HasForeignKey(new[] { tu.chtf(3012435) }).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(tu.chtf(3012387));

            }

            internal void ConfigureRelationships4(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                var relationship = b.HasOne(tu.chtf(3012454), tu.chtf(3012504)).WithOne(tu.chtf(3012521));

                // For a one-to-one relationship EF Core cannot tell which side holds the foreign
                // key. HasForeignKey therefore names the dependent entity type before its key
                // property.
                relationship.HasForeignKey(tu.chtf(3012557), new[] { tu.chtf(3011599) }).HasConstraintName(tu.chtf(3011614)).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(tu.chtf(3012504));

            }

            /// <summary>
            /// Combines a one-to-one relationship, whose dependent side is named in HasForeignKey,
            /// with a many-to-one relationship in which this entity holds the foreign key. Both are
            /// required and cascade on delete.
            /// </summary>
            internal void ConfigureRelationships5(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                var relationship = b.HasOne(tu.chtf(3011669), tu.chtf(3011727)).WithOne(tu.chtf(3011736));

                relationship.HasForeignKey(tu.chtf(3011773), new[] { tu.chtf(3011832) }).HasConstraintName(tu.chtf(3011855)).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);

                // Here this entity is the dependent, so its rows are removed when the referenced
                // principal row is deleted.
                b.HasOne(tu.chtf(3011911), tu.chtf(3011963)).WithMany(tu.chtf(3011985)).HasForeignKey(new[] { tu.chtf(3012021) }).HasConstraintName(tu.chtf(3012049)).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);

                // Both navigations are configured only after the two HasOne calls above have
                // created them.
                b.Navigation(tu.chtf(3011727));

                b.Navigation(tu.chtf(3011963));

            }
        }
    }
}
