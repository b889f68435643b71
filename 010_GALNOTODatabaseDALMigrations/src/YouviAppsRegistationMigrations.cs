/*
 * Describes nine entities to Entity Framework Core through string-named properties. Each method of
 * the nested class lp takes an EntityTypeBuilder and configures one entity in place: typed
 * columns, length and nullability rules, a primary key, secondary indexes and a table name. The
 * methods return nothing, share no state and do not call one another, so this code needs no
 * particular call order. Every property, key, index and table name, and every length limit, comes
 * from a call rather than a literal.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The migration that registers apps.
    /// </summary>
    public partial class YouviAppsRegistation : Migration
    {
        private sealed partial class lp
        {
            /// <summary>
            /// Configures an entity of the target model.
            /// </summary>
            /// <param name="b">The entity type builder.</param>
            internal void lvx(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database supply this int when a row is inserted.
                // Because the HasKey call below makes it the primary key, new rows should leave it
                // at its default.
                b.Property<int>(tu.chtf(666955)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(666952));
                // Strings without IsRequired map to nullable columns, and HasMaxLength bounds
                // their size. This length argument is reused on the next line, so both columns get
                // the same limit.
                b.Property<string>(tu.chtf(666974)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(666977)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(666980)).HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(666992)).HasMaxLength(tx.chtl(178));
                b.Property<string>(tu.chtf(667025)).HasMaxLength(tx.chtl(179));
                // This is a single-column primary key on the generated int.
                b.HasKey(tu.chtf(666955));
                // The index is non-unique because no IsUnique follows HasIndex, so several rows
                // may share this value.
                b.HasIndex(tu.chtf(666952));
                b.ToTable(tu.chtf(667014));
            }

            /// <summary>
            /// Configures an entity of the target model.
            /// </summary>
            /// <param name="b">The entity type builder.</param>
            internal void lvy(EntityTypeBuilder b)
            {
                // Neither int is value-generated. Both must be supplied by the caller, because
                // rows here are identified only by the pair.
                b.Property<int>(tu.chtf(667033));
                b.Property<int>(tu.chtf(667051));
                // In the composite key, property order matters. The key's index leads with the
                // first property, so lookups by that value alone can use it.
                b.HasKey(tu.chtf(667033), tu.chtf(667051));
                // The key index does not lead with this second int, so this separate index is what
                // serves lookups filtered only by it.
                b.HasIndex(tu.chtf(667051));
                b.ToTable(tu.chtf(667065));
            }

            /// <summary>
            /// Configures an entity of the target model.
            /// </summary>
            /// <param name="b">The entity type builder.</param>
            internal void lvz(EntityTypeBuilder b)
            {
                // The key is generated as in lvx. Of the three plain ints that follow, only two
                // are indexed below.
                b.Property<int>(tu.chtf(667098)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(667103));
                b.Property<string>(tu.chtf(667119)).HasMaxLength(tx.chtl(179));
                b.Property<int>(tu.chtf(666126));
                b.Property<int>(tu.chtf(666157));
                // This is the only required string in this entity. IsRequired makes the column
                // non-nullable, so inserting a null here fails at the database.
                b.Property<string>(tu.chtf(666215)).IsRequired().HasMaxLength(tx.chtl(22));
                b.HasKey(tu.chtf(667098));
                b.HasIndex(tu.chtf(666157));
                b.HasIndex(tu.chtf(667103));
                b.ToTable(tu.chtf(666132));
            }

            /// <summary>
            /// Configures an entity of the target model.
            /// </summary>
            /// <param name="b">The entity type builder.</param>
            internal void lwa(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(666350)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(669560)).HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(669571));
                b.Property<int>(tu.chtf(669578));
                // Declared as int?, this column lets a row exist without a value, unlike the other
                // ints here. It is still one of the two indexed columns.
                b.Property<int?>(tu.chtf(669631));
                b.Property<int>(tu.chtf(669644));
                b.HasKey(tu.chtf(666350));
                b.HasIndex(tu.chtf(669631));
                b.HasIndex(tu.chtf(669644));
                b.ToTable(tu.chtf(669506));
            }

            /// <summary>
            /// Configures an entity of the target model.
            /// </summary>
            /// <param name="b">The entity type builder.</param>
            internal void lwb(EntityTypeBuilder b)
            {
                // This follows the lvx pattern: a generated int key, nullable strings with three
                // different length arguments, and only one of the two ints indexed.
                b.Property<int>(tu.chtf(669661)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(669666)).HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(669669));
                b.Property<string>(tu.chtf(669683)).HasMaxLength(tx.chtl(178));
                b.Property<int>(tu.chtf(669689));
                b.Property<string>(tu.chtf(668673)).HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(668692)).HasMaxLength(tx.chtl(179));
                b.HasKey(tu.chtf(669661));
                b.HasIndex(tu.chtf(669669));
                b.ToTable(tu.chtf(668685));
            }

            /// <summary>
            /// Configures an entity of the target model.
            /// </summary>
            /// <param name="b">The entity type builder.</param>
            internal void lwc(EntityTypeBuilder b)
            {
                // The key is a long rather than an int, so generated values can grow past the int
                // limit of 2,147,483,647.
                b.Property<long>(tu.chtf(668700)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(668705));
                // Both byte arrays are required and pass the same column-type argument.
                // HasColumnType overrides the provider's default store type for byte[].
                b.Property<byte[]>(tu.chtf(668735)).IsRequired().HasColumnType(tu.chtf(668743));
                b.Property<byte[]>(tu.chtf(668750)).IsRequired().HasColumnType(tu.chtf(668743));
                b.Property<int>(tu.chtf(668771));
                // byte properties map to one-byte integer columns. Apart from the key, the
                // DateTime is the only indexed property in this entity.
                b.Property<byte>(tu.chtf(668781));
                b.Property<int>(tu.chtf(668788));
                b.Property<int>(tu.chtf(668836));
                b.Property<DateTime>(tu.chtf(668895));
                b.Property<byte>(tu.chtf(668952));
                b.Property<byte>(tu.chtf(668977));
                b.Property<int>(tu.chtf(668988));
                b.Property<int>(tu.chtf(668435));
                b.Property<byte>(tu.chtf(668490));
                b.HasKey(tu.chtf(668700));
                // An index on the DateTime lets range filters and ordering by time avoid a full
                // table scan.
                b.HasIndex(tu.chtf(668895));
                b.ToTable(tu.chtf(668326));
            }

            /// <summary>
            /// Configures an entity of the target model.
            /// </summary>
            /// <param name="b">The entity type builder.</param>
            internal void lwd(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(668594)).ValueGeneratedOnAdd();
                // This required string uses the same length argument as the required string in
                // lwf.
                b.Property<string>(tu.chtf(668637)).IsRequired().HasMaxLength(tx.chtl(142));
                // This is the only numeric property in these methods given an explicit
                // HasColumnType, which replaces the default store type for short.
                b.Property<short>(tu.chtf(667675)).HasColumnType(tu.chtf(667682));
                b.Property<int>(tu.chtf(667686));
                b.HasKey(tu.chtf(668594));
                b.HasIndex(tu.chtf(667686));
                b.ToTable(tu.chtf(667703));
            }

            /// <summary>
            /// Configures an entity of the target model.
            /// </summary>
            /// <param name="b">The entity type builder.</param>
            internal void lwe(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(667717)).ValueGeneratedOnAdd();
                // Both strings share one length argument and stay nullable; only the int below is
                // indexed.
                b.Property<string>(tu.chtf(667722)).HasMaxLength(tx.chtl(170));
                b.Property<string>(tu.chtf(667771)).HasMaxLength(tx.chtl(170));
                b.Property<int>(tu.chtf(667786));
                b.HasKey(tu.chtf(667717));
                b.HasIndex(tu.chtf(667786));
                b.ToTable(tu.chtf(667737));
            }

            /// <summary>
            /// Configures an entity of the target model.
            /// </summary>
            /// <param name="b">The entity type builder.</param>
            internal void lwf(EntityTypeBuilder b)
            {
                // This entity has a shape close to lvz: a generated key, two indexed ints, one
                // optional string and one required string.
                b.Property<int>(tu.chtf(667800)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(667805));
                b.Property<string>(tu.chtf(667827)).HasMaxLength(tx.chtl(181));
                b.Property<int>(tu.chtf(667833));
                b.Property<string>(tu.chtf(667855)).IsRequired().HasMaxLength(tx.chtl(142));
                b.HasKey(tu.chtf(667800));
                b.HasIndex(tu.chtf(667833));
                // The order of HasIndex calls does not match the property order, and each call
                // adds its own single-column non-unique index.
                b.HasIndex(tu.chtf(667805));
                b.ToTable(tu.chtf(667865));
            }
        }
    }
}
