/*
 * Configures seven entity types of the target model for the AddWindowSensor migration, with one
 * method per entity, each writing to the EntityTypeBuilder it is given. Property, column-type,
 * table and key names come from tu.chtf lookups, and numeric arguments come from tx.chtl lookups.
 * Keys and indexes are tied to a property by passing the same lookup number used when that
 * property was declared. Each method declares its properties first, then keys, indexes and the
 * table mapping, and two of them add seed rows. The methods keep no state of their own.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddWindowSensor
    {
        /// <summary>
        /// Holds no fields, so each method depends only on the builder passed to it.
        /// </summary>
        private sealed class TargetModelConfiguration
        {
            internal void ConfigureEntity1(EntityTypeBuilder b)
            {
                // Unlike the keys of the other six entities, this key is not marked
                // ValueGeneratedOnAdd, so inserts, including the seed row below, must supply its
                // value.
                b.Property<int>(tu.chtf(4499986))
                    .HasColumnType(tu.chtf(4499991));

                // Requiredness is passed as the comparison tx.chtl(1) != 0, so the flag follows
                // whatever that lookup returns. Every required property below uses the same
                // pattern.
                b.Property<string>(tu.chtf(4500010))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(4500013));

                b.HasKey(tu.chtf(4499986));

                b.ToTable(tu.chtf(4499995));

                // The seed row is built from an int lookup and a string lookup, matching the int
                // and string property types declared above. EF Core compares seed rows between
                // models when it generates insert, update or delete steps.
                b.HasData(new n<int, string>(tx.chtl(0), tu.chtf(4500024)));
            }

            internal void ConfigureEntity2(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4500047))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(4500044));

                b.Property<string>(tu.chtf(4500048))
                    .HasMaxLength(tx.chtl(179))
                    .HasColumnType(tu.chtf(4500060));

                // This nullable ulong shares column type 4500084 with the two non-nullable ulong
                // properties below, so only nullability differs among them.
                b.Property<ulong?>(tu.chtf(4500078))
                    .HasColumnType(tu.chtf(4500084));

                // This nullable int reuses the key's column type 4500044, as does the int property
                // declared last. Both of these properties are indexed further down.
                b.Property<int?>(tu.chtf(4500115))
                    .HasColumnType(tu.chtf(4500044));

                b.Property<ulong>(tu.chtf(4500145))
                    .HasColumnType(tu.chtf(4500084));

                b.Property<ulong>(tu.chtf(4500164))
                    .HasColumnType(tu.chtf(4500084));

                b.Property<string>(tu.chtf(4500184))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(4500195));

                b.Property<string>(tu.chtf(4500207))
                    .HasMaxLength(tx.chtl(22))
                    .HasColumnType(tu.chtf(4500215));

                b.Property<int>(tu.chtf(4500128))
                    .HasColumnType(tu.chtf(4500044));

                b.HasKey(tu.chtf(4500047));

                // The two indexes point, through lookups 4500128 and 4500115, at the int and
                // nullable int properties declared above.
                b.HasIndex(tu.chtf(4500128));

                b.HasIndex(tu.chtf(4500115));

                b.ToTable(tu.chtf(4500088));
            }

            internal void ConfigureEntity3(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4500227))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(4500224));

                // None of the three string properties here has a max length. All three rely only
                // on column type 4500243.
                b.Property<string>(tu.chtf(4500228))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasColumnType(tu.chtf(4500243));

                b.Property<string>(tu.chtf(4500295))
                    .HasColumnType(tu.chtf(4500243));

                b.Property<string>(tu.chtf(4500307))
                    .HasColumnType(tu.chtf(4500243));

                b.Property<ulong>(tu.chtf(4500319))
                    .HasColumnType(tu.chtf(4500328));

                b.Property<ulong>(tu.chtf(4500332))
                    .HasColumnType(tu.chtf(4500328));

                b.HasKey(tu.chtf(4500227));

                b.ToTable(tu.chtf(4500257));

                // The six seed values follow the type arguments in order: a tx.chtl(1) key, two
                // empty string literals, a lookup string, and two tx.chtl(0) results cast to ulong
                // to match the ulong slots.
                b.HasData(new br<int, string, string, ulong, ulong, string>(tx.chtl(1), "", tu.chtf(4500250), (ulong)tx.chtl(0), (ulong)tx.chtl(0), ""));
            }

            internal void ConfigureEntity4(EntityTypeBuilder b)
            {
                // Follows the same shape as the second entity: a generated int key, ulong columns
                // sharing one type, and indexes on an int and a nullable int.
                b.Property<int>(tu.chtf(4500349))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(4500354));

                b.Property<ulong>(tu.chtf(4500358))
                    .HasColumnType(tu.chtf(4500364));

                b.Property<int?>(tu.chtf(4500368))
                    .HasColumnType(tu.chtf(4500354));

                b.Property<string>(tu.chtf(4500411))
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(4500421));

                b.Property<ulong>(tu.chtf(4500433))
                    .HasColumnType(tu.chtf(4500364));

                b.Property<string>(tu.chtf(4500453))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(4500456));

                b.Property<ulong>(tu.chtf(4500468))
                    .HasColumnType(tu.chtf(4500364));

                b.Property<string>(tu.chtf(4499472))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(4499483));

                b.Property<int>(tu.chtf(4499458))
                    .HasColumnType(tu.chtf(4500354));

                b.HasKey(tu.chtf(4500349));

                // These indexes reference the nullable int from lookup 4500368 and the int from
                // lookup 4499458, which are declared above.
                b.HasIndex(tu.chtf(4500368));

                b.HasIndex(tu.chtf(4499458));

                b.ToTable(tu.chtf(4500393));
            }

            internal void ConfigureEntity5(EntityTypeBuilder b)
            {
                // Has no indexes and no seed data, only a generated key and plain columns.
                b.Property<int>(tu.chtf(4499494))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(4499499));

                // Four double properties in this entity share column type 4499516.
                b.Property<double>(tu.chtf(4499503))
                    .HasColumnType(tu.chtf(4499516));

                b.Property<double>(tu.chtf(4499525))
                    .HasColumnType(tu.chtf(4499516));

                b.Property<double>(tu.chtf(4499546))
                    .HasColumnType(tu.chtf(4499516));

                // A required byte[] column with its own length limit from tx.chtl(173).
                b.Property<byte[]>(tu.chtf(4499553))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(173))
                    .HasColumnType(tu.chtf(4499570));

                b.Property<string>(tu.chtf(4499580))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(4499592));

                b.Property<double>(tu.chtf(4499611))
                    .HasColumnType(tu.chtf(4499516));

                b.Property<string>(tu.chtf(4499634))
                    .HasMaxLength(tx.chtl(220))
                    .HasColumnType(tu.chtf(4499647));

                b.Property<string>(tu.chtf(4499658))
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(4499665));

                // This property and the one from lookup 4499722 share both a length lookup and
                // column type 4499685.
                b.Property<string>(tu.chtf(4499677))
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(4499685));

                b.Property<string>(tu.chtf(4499697))
                    .HasMaxLength(tx.chtl(179))
                    .HasColumnType(tu.chtf(4499704));

                b.Property<string>(tu.chtf(4499722))
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(4499685));

                b.Property<bool>(tu.chtf(4499740))
                    .HasColumnType(tu.chtf(4499764));

                b.HasKey(tu.chtf(4499494));

                b.ToTable(tu.chtf(4499617));
            }

            internal void ConfigureEntity6(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4499777))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(4499782));

                // The only DateTime property among these seven entities.
                b.Property<DateTime>(tu.chtf(4499802))
                    .HasColumnType(tu.chtf(4499827));

                b.Property<string>(tu.chtf(4499839))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(4499846));

                b.Property<int>(tu.chtf(4499786))
                    .HasColumnType(tu.chtf(4499782));

                b.Property<byte[]>(tu.chtf(4499870))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(173))
                    .HasColumnType(tu.chtf(4499873));

                b.Property<string>(tu.chtf(4499891))
                    .HasMaxLength(tx.chtl(179))
                    .HasColumnType(tu.chtf(4499902));

                // This required string backs the alternate key below. EF Core treats alternate-key
                // properties as non-nullable, which matches the required flag.
                b.Property<string>(tu.chtf(4499912))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(4499939));

                b.HasKey(tu.chtf(4499777));

                // The alternate key makes values of this string property unique. Its constraint
                // name comes from lookup 4499927 rather than from the naming convention.
                b.HasAlternateKey(tu.chtf(4499912))
                    .HasName(tu.chtf(4499927));

                // The index is on the int property from lookup 4499786, which is declared after
                // the DateTime property.
                b.HasIndex(tu.chtf(4499786));

                b.ToTable(tu.chtf(4499857));
            }

            internal void ConfigureEntity7(EntityTypeBuilder b)
            {
                // The two bool properties share column type 4503044, and the string from lookup
                // 4503117 has no max length.
                b.Property<int>(tu.chtf(4499951))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(4499948));

                b.Property<bool>(tu.chtf(4499952))
                    .HasColumnType(tu.chtf(4503044));

                b.Property<bool>(tu.chtf(4503084))
                    .HasColumnType(tu.chtf(4503044));

                b.Property<int>(tu.chtf(4503105))
                    .HasColumnType(tu.chtf(4499948));

                b.Property<string>(tu.chtf(4503117))
                    .HasColumnType(tu.chtf(4503135));

                b.HasKey(tu.chtf(4499951));

                // The index is on the int property from lookup 4503105.
                b.HasIndex(tu.chtf(4503105));

                b.ToTable(tu.chtf(4503057));
            }
        }
    }
}
