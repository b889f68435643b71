/*
 * Describes the database shape of eight entity types for Entity Framework Core, one method per
 * type, each taking an EntityTypeBuilder and declaring properties with column types and length
 * limits, then the primary key, any indexes and the table name. The key and index calls name
 * properties by the same arguments used in the property calls above them. Entities one, three,
 * seven and eight are seeded lookup tables with keys that are not generated. The other four get
 * their keys generated on insert, and carry indexes instead of seed rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIconsForPermission : Migration
    {
        /// <summary>
        /// The class has no fields, so instances hold no state. Each method reads and changes only
        /// the builder it is given, and the methods can run in any order.
        /// </summary>
        [Serializable]
        private sealed class EntityBuilders
        {
            /// <summary>
            /// Builds a lookup table with an integer key column, one required bounded string
            /// column, and six seed rows.
            /// </summary>
            internal void BuildEntity1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key column has no ValueGeneratedOnAdd, so the database does not assign its
                // values and every inserted row, seed rows included, must supply one.
                b.Property<int>(tu.chtf(3632321))
                    .HasColumnType(tu.chtf(3632326));

                // IsRequired makes the column non-nullable, and HasMaxLength bounds its length in
                // the model.
                b.Property<string>(tu.chtf(3632368))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3632379));

                // Uses the same argument as the first property, so that integer column becomes the
                // primary key.
                b.HasKey(tu.chtf(3632321));

                b.ToTable(tu.chtf(3632390));

                // Each seed row pairs an integer from 0 to 5 with a string. Entity Framework
                // compares seed data between model snapshots, so editing these rows later produces
                // insert, update or delete steps in a new migration.
                b.HasData(
                    new n<int, string>(0, tu.chtf(3632330)),
                    new n<int, string>(1, tu.chtf(3632333)),
                    new n<int, string>(2, tu.chtf(3632340)),
                    new n<int, string>(3, tu.chtf(3632350)),
                    new n<int, string>(4, tu.chtf(3632359)),
                    new n<int, string>(5, tu.chtf(3632367)));
            }

            /// <summary>
            /// Declares a table keyed by a 64-bit integer that is generated on insert, with no
            /// indexes and no seed data.
            /// </summary>
            internal void BuildEntity2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<long>(tu.chtf(3632422))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3632427));

                b.Property<string>(tu.chtf(3632428))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3632439));

                // This column and the ones declared at 56 and 63 share one column-type argument
                // and have no IsRequired, so they are nullable and unbounded in the model.
                b.Property<string>(tu.chtf(3632451))
                    .HasColumnType(tu.chtf(3632458));

                b.Property<string>(tu.chtf(3632465))
                    .HasColumnType(tu.chtf(3632458));

                // Optional string column with its own length limit, distinct from the required
                // column above.
                b.Property<string>(tu.chtf(3632468))
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(3632476));

                b.Property<string>(tu.chtf(3632488))
                    .HasColumnType(tu.chtf(3632458));

                // The key reuses the generated long property's argument.
                b.HasKey(tu.chtf(3632422));

                b.ToTable(tu.chtf(3632505));
            }

            /// <summary>
            /// Same pattern as BuildEntity1, a non-generated integer key plus one required string,
            /// seeded with three rows numbered 0 to 2.
            /// </summary>
            internal void BuildEntity3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3632526))
                    .HasColumnType(tu.chtf(3632531));

                b.Property<string>(tu.chtf(3632535))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3632538));

                b.HasKey(tu.chtf(3632526));

                b.ToTable(tu.chtf(3632549));

                b.HasData(
                    new n<int, string>(0, tu.chtf(3632583)),
                    new n<int, string>(1, tu.chtf(3632594)),
                    new n<int, string>(2, tu.chtf(3632606)));
            }

            /// <summary>
            /// Declares a table with a generated integer key, a date-time column, an integer column
            /// and an indexed optional string.
            /// </summary>
            internal void BuildEntity4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3632619))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3632616));

                b.Property<string>(tu.chtf(3632620))
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3632638));

                b.Property<DateTime>(tu.chtf(3631626))
                    .HasColumnType(tu.chtf(3631648));

                b.Property<int>(tu.chtf(3631660))
                    .HasColumnType(tu.chtf(3632616));

                b.HasKey(tu.chtf(3632619));

                // Indexes the length-limited string column declared at 97, which speeds lookups on
                // it without making it unique.
                b.HasIndex(tu.chtf(3632620));

                b.ToTable(tu.chtf(3631672));
            }

            /// <summary>
            /// The widest builder: a generated integer key, several plain and nullable integer
            /// columns, two strings and an unsigned 64-bit value.
            /// </summary>
            internal void BuildEntity5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3631693))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3631698));

                // int? maps to a nullable column, while plain int properties such as the one at
                // 123 are required.
                b.Property<int?>(tu.chtf(3631702))
                    .HasColumnType(tu.chtf(3631698));

                b.Property<int>(tu.chtf(3631715))
                    .HasColumnType(tu.chtf(3631698));

                b.Property<int?>(tu.chtf(3631717))
                    .HasColumnType(tu.chtf(3631698));

                b.Property<string>(tu.chtf(3631731))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(3631745));

                b.Property<int>(tu.chtf(3631757))
                    .HasColumnType(tu.chtf(3631698));

                b.Property<int?>(tu.chtf(3631788))
                    .HasColumnType(tu.chtf(3631698));

                b.Property<string>(tu.chtf(3631815))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3631818));

                // ulong has its own column-type argument, separate from the one shared by the
                // integer columns.
                b.Property<ulong>(tu.chtf(3631829))
                    .HasColumnType(tu.chtf(3631838));

                b.HasKey(tu.chtf(3631693));

                // The three indexes cover the columns declared at 126, 134 and 137, one nullable
                // and two others, all of them integers.
                b.HasIndex(tu.chtf(3631717));

                b.HasIndex(tu.chtf(3631757));

                b.HasIndex(tu.chtf(3631788));

                b.ToTable(tu.chtf(3631774));
            }

            /// <summary>
            /// Declares a table with a generated integer key, four integer columns and one optional
            /// bounded string.
            /// </summary>
            internal void BuildEntity6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3631842))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3631847));

                b.Property<int>(tu.chtf(3631851))
                    .HasColumnType(tu.chtf(3631847));

                b.Property<int>(tu.chtf(3631878))
                    .HasColumnType(tu.chtf(3631847));

                b.Property<string>(tu.chtf(3631918))
                    .HasMaxLength(tx.chtl(182))
                    .HasColumnType(tu.chtf(3631922));

                b.Property<int>(tu.chtf(3631932))
                    .HasColumnType(tu.chtf(3631847));

                b.Property<int>(tu.chtf(3631960))
                    .HasColumnType(tu.chtf(3631847));

                b.HasKey(tu.chtf(3631842));

                // Indexes three of the four integer columns. The column declared at 177 is left
                // unindexed.
                b.HasIndex(tu.chtf(3631851));

                b.HasIndex(tu.chtf(3631878));

                b.HasIndex(tu.chtf(3631932));

                b.ToTable(tu.chtf(3631896));
            }

            /// <summary>
            /// Another non-generated-key lookup table, seeded with two rows numbered 0 and 1.
            /// </summary>
            internal void BuildEntity7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3631972))
                    .HasColumnType(tu.chtf(3631977));

                b.Property<string>(tu.chtf(3631988))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3631999));

                b.HasKey(tu.chtf(3631972));

                b.ToTable(tu.chtf(3632010));

                b.HasData(
                    new n<int, string>(0, tu.chtf(3631981)),
                    new n<int, string>(1, tu.chtf(3631985)));
            }

            /// <summary>
            /// Lookup table like BuildEntity3, with a non-generated integer key and a required
            /// string.
            /// </summary>
            internal void BuildEntity8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3632037))
                    .HasColumnType(tu.chtf(3632042));

                b.Property<string>(tu.chtf(3632062))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3632065));

                b.HasKey(tu.chtf(3632037));

                b.ToTable(tu.chtf(3632076));

                // Seeds three rows with keys 0, 1 and 2. Because the key is not generated, adding
                // a row here needs a new, unused integer.
                b.HasData(
                    new n<int, string>(0, tu.chtf(3632046)),
                    new n<int, string>(1, tu.chtf(3632049)),
                    new n<int, string>(2, tu.chtf(3632059)));
            }
        }
    }
}
