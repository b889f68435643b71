/*
 * Describes, for an EF Core migration, the shape of several entity types. Each internal method of
 * the nested class kd takes an EntityTypeBuilder and declares the entity's properties with their
 * CLR types, nullability, maximum lengths and column types, then its primary key, its indexes and
 * its table. Property names, table names and lengths are not written as literals; they come from
 * tu.chtf and tx.chtl calls with numeric arguments, and the same argument recurs wherever the same
 * property is meant. kd holds no fields that these methods use, and none calls another; each works
 * only through the builder it receives.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddYouviUser : Migration
    {
        private sealed partial class kd
        {
            /// <summary>
            /// Configures an entity whose primary key is made of its two int properties and that
            /// has no generated value. The key columns follow HasKey's argument order, so 160914 is
            /// the leading column and 161112 the second.
            /// </summary>
            internal void dag(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b
                            .Property<int>(tu.chtf(160914))
                            ;

                b
                            .Property<int>(tu.chtf(161112))
                            ;

                // The names passed here must match the Property calls above. Changing a number in
                // one place and not the other makes the key refer to a different property name.
                b
                            .HasKey(tu.chtf(160914), tu.chtf(161112))
                            ;

                // The composite key leads with the other column, so lookups by this second column
                // get their own index here.
                b
                            .HasIndex(tu.chtf(161112))
                            ;

                // Maps the entity to its table; the table name also comes through tu.chtf.
                b
                            .ToTable(tu.chtf(161087))
                            ;
            }

            /// <summary>
            /// Configures an entity with a single store-generated int key, a required bounded
            /// string, an optional bounded string and three further int columns, two of which are
            /// indexed.
            /// </summary>
            internal void dah(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd marks the key as produced on insert, so new rows are added
                // without setting it.
                b
                            .Property<int>(tu.chtf(161147))
                            .ValueGeneratedOnAdd()
                            ;

                b
                            .Property<int>(tu.chtf(161144))
                            ;

                // IsRequired makes this string column non-nullable, unlike the string property
                // further down, which has only a length limit.
                b
                            .Property<string>(tu.chtf(161161))
                            .IsRequired()
                            .HasMaxLength(tx.chtl(22))
                            ;

                b
                            .Property<int>(tu.chtf(161188))
                            ;

                b
                            .Property<string>(tu.chtf(160438))
                            .HasMaxLength(tx.chtl(179))
                            ;

                b
                            .Property<int>(tu.chtf(160450))
                            ;

                // A single-column key on the generated property.
                b
                            .HasKey(tu.chtf(161147))
                            ;

                // These two int columns are indexed separately, not together, so each supports
                // lookups on its own.
                b
                            .HasIndex(tu.chtf(161144))
                            ;

                b
                            .HasIndex(tu.chtf(161188))
                            ;

                b
                            .ToTable(tu.chtf(161169))
                            ;
            }

            /// <summary>
            /// Configures an entity with a generated int key, one nullable int, three non-nullable
            /// ints and one optional bounded string.
            /// </summary>
            internal void dai(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b
                            .Property<int>(tu.chtf(160498))
                            .ValueGeneratedOnAdd()
                            ;

                b
                            .Property<int>(tu.chtf(160504))
                            ;

                // int? makes this column nullable, while the other ints in this entity are not.
                b
                            .Property<int?>(tu.chtf(160519))
                            ;

                b
                            .Property<int>(tu.chtf(160548))
                            ;

                b
                            .Property<int>(tu.chtf(160561))
                            ;

                b
                            .Property<string>(tu.chtf(160578))
                            .HasMaxLength(tx.chtl(177))
                            ;

                b
                            .HasKey(tu.chtf(160498))
                            ;

                // Both the nullable int and one of the required ints are indexed; the other int
                // columns are not.
                b
                            .HasIndex(tu.chtf(160519))
                            ;

                b
                            .HasIndex(tu.chtf(160561))
                            ;

                b
                            .ToTable(tu.chtf(160532))
                            ;
            }

            /// <summary>
            /// Configures an entity with a generated key, four optional bounded strings and two int
            /// columns, only one of which is indexed.
            /// </summary>
            internal void daj(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b
                            .Property<int>(tu.chtf(160585))
                            .ValueGeneratedOnAdd()
                            ;

                // HasMaxLength takes its limit from tx.chtl. The same argument yields the same
                // limit wherever it recurs; here 179 appears for two strings of this entity and
                // one in dah.
                b
                            .Property<string>(tu.chtf(159749))
                            .HasMaxLength(tx.chtl(179))
                            ;

                b
                            .Property<string>(tu.chtf(159766))
                            .HasMaxLength(tx.chtl(177))
                            ;

                b
                            .Property<int>(tu.chtf(159769))
                            ;

                b
                            .Property<int>(tu.chtf(159777))
                            ;

                b
                            .Property<string>(tu.chtf(159798))
                            .HasMaxLength(tx.chtl(179))
                            ;

                b
                            .Property<string>(tu.chtf(159806))
                            .HasMaxLength(tx.chtl(178))
                            ;

                b
                            .HasKey(tu.chtf(160585))
                            ;

                b
                            .HasIndex(tu.chtf(159777))
                            ;

                b
                            .ToTable(tu.chtf(159791))
                            ;
            }

            /// <summary>
            /// Configures an entity with a generated long key, a DateTime column, a run of int and
            /// byte columns and two required byte-array columns.
            /// </summary>
            internal void dak(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The only key in this group declared as long; the others use int.
                b
                            .Property<long>(tu.chtf(159812))
                            .ValueGeneratedOnAdd()
                            ;

                b
                            .Property<DateTime>(tu.chtf(159817))
                            ;

                b
                            .Property<int>(tu.chtf(159836))
                            ;

                b
                            .Property<int>(tu.chtf(159854))
                            ;

                b
                            .Property<int>(tu.chtf(159882))
                            ;

                b
                            .Property<byte>(tu.chtf(159892))
                            ;

                b
                            .Property<byte>(tu.chtf(159912))
                            ;

                b
                            .Property<int>(tu.chtf(159931))
                            ;

                b
                            .Property<int>(tu.chtf(159936))
                            ;

                // Required binary column with an explicit column type. The second byte-array
                // column below passes the same argument 159987, so both get the same column type.
                b
                            .Property<byte[]>(tu.chtf(159966))
                            .IsRequired()
                            .HasColumnType(tu.chtf(159987))
                            ;

                b
                            .Property<byte>(tu.chtf(159994))
                            ;

                b
                            .Property<byte>(tu.chtf(160019))
                            ;

                b
                            .Property<byte[]>(tu.chtf(160026))
                            .IsRequired()
                            .HasColumnType(tu.chtf(159987))
                            ;

                b
                            .Property<int>(tu.chtf(160034))
                            ;

                b
                            .HasKey(tu.chtf(159812))
                            ;

                // The DateTime column is the only index of this entity.
                b
                            .HasIndex(tu.chtf(159817))
                            ;

                b
                            .ToTable(tu.chtf(159871))
                            ;
            }

            /// <summary>
            /// Configures an entity with a generated key, a required bounded string, an indexed int
            /// and a short stored with an explicit column type.
            /// </summary>
            internal void dal(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b
                            .Property<int>(tu.chtf(160056))
                            .ValueGeneratedOnAdd()
                            ;

                // Required string whose length limit uses the argument 142, the same one used for
                // the required string in dan.
                b
                            .Property<string>(tu.chtf(160061))
                            .IsRequired()
                            .HasMaxLength(tx.chtl(142))
                            ;

                b
                            .Property<int>(tu.chtf(160091))
                            ;

                // HasColumnType sets the database type for this short instead of leaving it to the
                // provider's default.
                b
                            .Property<short>(tu.chtf(160180))
                            .HasColumnType(tu.chtf(160195))
                            ;

                b
                            .HasKey(tu.chtf(160056))
                            ;

                b
                            .HasIndex(tu.chtf(160091))
                            ;

                b
                            .ToTable(tu.chtf(160161))
                            ;
            }

            /// <summary>
            /// Configures an entity with a generated key, one indexed int and two optional strings
            /// that share the same length limit.
            /// </summary>
            internal void dam(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b
                            .Property<int>(tu.chtf(163329))
                            .ValueGeneratedOnAdd()
                            ;

                b
                            .Property<int>(tu.chtf(163395))
                            ;

                // Both strings pass 170 to tx.chtl, so their limits stay equal.
                b
                            .Property<string>(tu.chtf(163409))
                            .HasMaxLength(tx.chtl(170))
                            ;

                b
                            .Property<string>(tu.chtf(163424))
                            .HasMaxLength(tx.chtl(170))
                            ;

                b
                            .HasKey(tu.chtf(163329))
                            ;

                b
                            .HasIndex(tu.chtf(163395))
                            ;

                b
                            .ToTable(tu.chtf(163361))
                            ;
            }

            /// <summary>
            /// Configures an entity with a generated key, two indexed int columns, one required
            /// bounded string and one optional bounded string.
            /// </summary>
            internal void dan(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b
                            .Property<int>(tu.chtf(163447))
                            .ValueGeneratedOnAdd()
                            ;

                b
                            .Property<int>(tu.chtf(163444))
                            ;

                // IsRequired makes this column non-nullable; the other string of this entity can
                // be null.
                b
                            .Property<string>(tu.chtf(163514))
                            .IsRequired()
                            .HasMaxLength(tx.chtl(142))
                            ;

                b
                            .Property<int>(tu.chtf(163524))
                            ;

                b
                            .Property<string>(tu.chtf(163546))
                            .HasMaxLength(tx.chtl(181))
                            ;

                b
                            .HasKey(tu.chtf(163447))
                            ;

                b
                            .HasIndex(tu.chtf(163444))
                            ;

                b
                            .HasIndex(tu.chtf(163524))
                            ;

                b
                            .ToTable(tu.chtf(163466))
                            ;
            }

            /// <summary>
            /// Configures an entity with many nullable short columns, a nullable DateTime, a
            /// TimeSpan and several int columns, some of them nullable.
            /// </summary>
            internal void dao(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Unlike the other single-column keys in this group, this key is not marked
                // ValueGeneratedOnAdd.
                b
                            .Property<int>(tu.chtf(163552))
                            ;

                // Nullable short with an explicit column type. Each short? column of this entity
                // passes the same argument 163583, so they all share one column type.
                b
                            .Property<short?>(tu.chtf(163574))
                            .HasColumnType(tu.chtf(163583))
                            ;

                b
                            .Property<int>(tu.chtf(163587))
                            ;

                b
                            .Property<short?>(tu.chtf(163613))
                            .HasColumnType(tu.chtf(163583))
                            ;

                b
                            .Property<short?>(tu.chtf(163620))
                            .HasColumnType(tu.chtf(163583))
                            ;

                b
                            .Property<short?>(tu.chtf(163629))
                            .HasColumnType(tu.chtf(163583))
                            ;

                b
                            .Property<short?>(tu.chtf(163638))
                            .HasColumnType(tu.chtf(163583))
                            ;

                b
                            .Property<short?>(tu.chtf(163646))
                            .HasColumnType(tu.chtf(163583))
                            ;

                b
                            .Property<short?>(tu.chtf(163682))
                            .HasColumnType(tu.chtf(163583))
                            ;

                // Nullable date-time with its own column type, set through a different tu.chtf
                // argument from the short columns.
                b
                            .Property<DateTime?>(tu.chtf(163689))
                            .HasColumnType(tu.chtf(163698))
                            ;

                // TimeSpan is a non-nullable value type, so this column is required, unlike the
                // short? and DateTime? columns around it.
                b
                            .Property<TimeSpan>(tu.chtf(163701))
                            ;

                b
                            .Property<int>(tu.chtf(163710))
                            ;

                // The last two ints are nullable, while the ints declared before them are not.
                b
                            .Property<int?>(tu.chtf(163717))
                            ;

                b
                            .Property<int?>(tu.chtf(163727))
                            ;

                b
                            .HasKey(tu.chtf(163552))
                            ;

                b
                            .HasIndex(tu.chtf(163587))
                            ;

                // The key and the index are declared before this call, and the table mapping comes
                // last, as in every other method of kd.
                b
                            .ToTable(tu.chtf(163653))
                            ;
            }
        }
    }
}
