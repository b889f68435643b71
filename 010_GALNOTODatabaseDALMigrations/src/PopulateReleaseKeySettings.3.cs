/*
 * Describes the shape of eight database tables to Entity Framework Core, with one internal method
 * per table. Each method takes a non-generic EntityTypeBuilder and declares typed properties by
 * name. It then sets the primary key and any indexes, and maps the entity to a table last. The
 * methods share no state and do not call one another. Because the builder is non-generic, each
 * column's CLR type comes only from the type argument given here, not from an entity class.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class PopulateReleaseKeySettings : Migration
    {
        private sealed partial class mi
        {
            /// <summary>
            /// The int key is marked ValueGeneratedOnAdd, so on insert the database supplies its
            /// value rather than the caller.
            /// </summary>
            internal void syl(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1010343)).ValueGeneratedOnAdd();

                // IsRequired makes this string column non-nullable, while the next string stays
                // nullable; both are capped by HasMaxLength.
                b.Property<string>(tu.chtf(1010396)).IsRequired().HasMaxLength(tx.chtl(22));

                b.Property<string>(tu.chtf(1010404)).HasMaxLength(tx.chtl(179));

                b.Property<int>(tu.chtf(1010380));

                b.Property<int>(tu.chtf(1010379));

                b.Property<int>(tu.chtf(1010362));

                b.HasKey(tu.chtf(1010343));

                // HasIndex without IsUnique creates a non-unique index, so rows may repeat values
                // in the indexed column.
                b.HasIndex(tu.chtf(1010380));

                b.HasIndex(tu.chtf(1010362));

                // ToTable maps every property declared above to the one table it names.
                b.ToTable(tu.chtf(1010340));
            }

            internal void sym(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1010416)).ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(1010495)).HasMaxLength(tx.chtl(177));

                // Declaring int? makes this column nullable, unlike the plain int columns that
                // follow, which must always hold a value.
                b.Property<int?>(tu.chtf(1010421));

                b.Property<int>(tu.chtf(1010471));

                b.Property<int>(tu.chtf(1010442));

                b.Property<int>(tu.chtf(1010478));

                b.HasKey(tu.chtf(1010416));

                b.HasIndex(tu.chtf(1010421));

                b.HasIndex(tu.chtf(1010478));

                b.ToTable(tu.chtf(1010455));
            }

            /// <summary>
            /// None of the four string properties here is IsRequired, so each may be null, while
            /// the int columns always need a value.
            /// </summary>
            internal void syn(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1010498)).ValueGeneratedOnAdd();

                b.Property<int>(tu.chtf(1010535));

                b.Property<string>(tu.chtf(1010510)).HasMaxLength(tx.chtl(179));

                b.Property<string>(tu.chtf(1010549)).HasMaxLength(tx.chtl(179));

                b.Property<int>(tu.chtf(1010521));

                b.Property<string>(tu.chtf(1010543)).HasMaxLength(tx.chtl(178));

                b.Property<string>(tu.chtf(1010518)).HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(1010498));

                b.HasIndex(tu.chtf(1010521));

                b.ToTable(tu.chtf(1010503));
            }

            internal void syo(EntityTypeBuilder b)
            {
                // This table's key is a long rather than an int, which gives it a wider range of
                // generated values.
                b.Property<long>(tu.chtf(1010561)).ValueGeneratedOnAdd();

                // Both byte[] columns in this method are required and receive the same column type
                // argument, so they are stored alike.
                b.Property<byte[]>(tu.chtf(1010633)).IsRequired().HasColumnType(tu.chtf(1010654));

                b.Property<byte>(tu.chtf(1010608));

                b.Property<int>(tu.chtf(1009706));

                b.Property<int>(tu.chtf(1009740));

                b.Property<int>(tu.chtf(1010603));

                // The DateTime column is non-nullable and is the only column this method indexes.
                b.Property<DateTime>(tu.chtf(1010566));

                b.Property<byte[]>(tu.chtf(1010661)).IsRequired().HasColumnType(tu.chtf(1010654));

                b.Property<int>(tu.chtf(1010585));

                b.Property<byte>(tu.chtf(1009733));

                b.Property<byte>(tu.chtf(1009753));

                b.Property<int>(tu.chtf(1009716));

                b.Property<byte>(tu.chtf(1010669));

                b.Property<int>(tu.chtf(1009676));

                b.HasKey(tu.chtf(1010561));

                b.HasIndex(tu.chtf(1010566));

                b.ToTable(tu.chtf(1009665));
            }

            internal void syp(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1009764)).ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(1009819)).IsRequired().HasMaxLength(tx.chtl(142));

                // The short property gets an explicit column type instead of the provider's
                // default mapping for short.
                b.Property<short>(tu.chtf(1009800)).HasColumnType(tu.chtf(1009815));

                b.Property<int>(tu.chtf(1009791));

                b.HasKey(tu.chtf(1009764));

                b.HasIndex(tu.chtf(1009791));

                b.ToTable(tu.chtf(1009769));
            }

            internal void syq(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1009822)).ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(1009827)).HasMaxLength(tx.chtl(170));

                b.Property<int>(tu.chtf(1009842));

                b.Property<string>(tu.chtf(1009890)).HasMaxLength(tx.chtl(170));

                b.HasKey(tu.chtf(1009822));

                b.HasIndex(tu.chtf(1009842));

                b.ToTable(tu.chtf(1009856));
            }

            internal void syr(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1009905)).ValueGeneratedOnAdd();

                b.Property<int>(tu.chtf(1009964));

                b.Property<string>(tu.chtf(1009924)).HasMaxLength(tx.chtl(181));

                b.Property<int>(tu.chtf(1009910));

                b.Property<string>(tu.chtf(1009986)).IsRequired().HasMaxLength(tx.chtl(142));

                b.HasKey(tu.chtf(1009905));

                b.HasIndex(tu.chtf(1009964));

                b.HasIndex(tu.chtf(1009910));

                b.ToTable(tu.chtf(1009938));
            }

            /// <summary>
            /// Unlike the other methods, the int key here is declared without ValueGeneratedOnAdd,
            /// so this model does not declare a generated value for it.
            /// </summary>
            internal void sys(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1009996));

                b.Property<int?>(tu.chtf(1010073));

                // Every short? column in this method gets the same column type argument and is
                // nullable, so a row may leave any of them empty.
                b.Property<short?>(tu.chtf(1010175)).HasColumnType(tu.chtf(1010034));

                b.Property<int>(tu.chtf(1010018));

                b.Property<int>(tu.chtf(1010038));

                b.Property<short?>(tu.chtf(1010025)).HasColumnType(tu.chtf(1010034));

                b.Property<int?>(tu.chtf(1010165));

                // This nullable DateTime has its own explicit column type, while the TimeSpan
                // above is non-nullable and keeps the provider's default mapping.
                b.Property<DateTime?>(tu.chtf(1010122)).HasColumnType(tu.chtf(1010131));

                b.Property<TimeSpan>(tu.chtf(1010064));

                b.Property<short?>(tu.chtf(1010115)).HasColumnType(tu.chtf(1010034));

                b.Property<short?>(tu.chtf(1010149)).HasColumnType(tu.chtf(1010034));

                b.Property<short?>(tu.chtf(1010134)).HasColumnType(tu.chtf(1010034));

                b.Property<short?>(tu.chtf(1010141)).HasColumnType(tu.chtf(1010034));

                b.Property<short?>(tu.chtf(1010158)).HasColumnType(tu.chtf(1010034));

                b.HasKey(tu.chtf(1009996));

                b.HasIndex(tu.chtf(1010038));

                b.ToTable(tu.chtf(1010086));
            }
        }
    }
}
