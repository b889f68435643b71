/*
 * Describes part of a migration's target model by configuring entity types one builder at a time.
 * Each method of the nested class mo takes an EntityTypeBuilder, declares properties by name with
 * CLR types, then sets the primary key, any non-unique indexes and the mapped table, and for some
 * types adds seed rows through HasData. Every name, length, column type and number comes from a
 * tu.chtf or tx.chtl call rather than a literal. The methods shown read only their builder
 * argument and those calls, and keep no state of their own; their configuration lives in the
 * builder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ToggleIpRouter : Migration
    {
        private sealed partial class mo
        {
            /// <summary>
            /// Declares an int key and two double columns. Because double is a non-nullable value
            /// type, EF Core treats both double columns as required.
            /// </summary>
            internal void vla(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1307699));

                b.Property<double>(tu.chtf(1307746));

                b.Property<double>(tu.chtf(1307762));

                b.HasKey(tu.chtf(1307699));

                b.ToTable(tu.chtf(1307711));
            }

            /// <summary>
            /// Declares an int key and a second int column, then indexes that column. HasIndex
            /// refers to it by the same tu.chtf argument as its Property call, so the two must stay
            /// in step.
            /// </summary>
            internal void vlb(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1307773));

                b.Property<int>(tu.chtf(1307812));

                b.HasKey(tu.chtf(1307773));

                b.HasIndex(tu.chtf(1307812));

                b.ToTable(tu.chtf(1307785));
            }

            /// <summary>
            /// The nullable types (int?, short?) give columns that accept nulls, while the int and
            /// short ones are required. Both short properties get their store type from the same
            /// tu.chtf argument, so changing that one value changes both columns.
            /// </summary>
            internal void vlc(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1307828));

                b.Property<string>(tu.chtf(1307840))
                    .HasMaxLength(tx.chtl(177));

                b.Property<int?>(tu.chtf(1307899));

                b.Property<short>(tu.chtf(1307909))
                    .HasColumnType(tu.chtf(1307920));

                b.Property<int?>(tu.chtf(1307924));

                b.Property<string>(tu.chtf(1307937))
                    .HasMaxLength(tx.chtl(177));

                b.Property<int>(tu.chtf(1307957));

                b.Property<int?>(tu.chtf(1307982));

                b.Property<short?>(tu.chtf(1307998))
                    .HasColumnType(tu.chtf(1307920));

                b.HasKey(tu.chtf(1307828));

                // Adds two non-unique indexes, one of them on a nullable int? column. Because the
                // index is not unique, many rows may hold null or the same value.
                b.HasIndex(tu.chtf(1307957));

                b.HasIndex(tu.chtf(1307982));

                b.ToTable(tu.chtf(1307867));
            }

            /// <summary>
            /// Sets up a keyed lookup table whose string column has an explicit required flag and a
            /// maximum length, then fills it with fixed rows.
            /// </summary>
            internal void vld(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1308008));

                b.Property<string>(tu.chtf(1308013))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(1308008));

                b.ToTable(tu.chtf(1308016));

                // Seeds one row per object with explicit key values, as EF Core seed data
                // requires. The keys must be distinct. Adding, removing or editing an entry makes
                // the next migration emit the matching insert, delete or update.
                b.HasData(
                    new n<int, string>(tx.chtl(0), tu.chtf(1308032)),
                    new n<int, string>(tx.chtl(1), tu.chtf(1308041)),
                    new n<int, string>(tx.chtl(4), tu.chtf(1308053)),
                    new n<int, string>(tx.chtl(13), tu.chtf(1308064)),
                    new n<int, string>(tx.chtl(16), tu.chtf(1308074)),
                    new n<int, string>(tx.chtl(17), tu.chtf(1308087)),
                    new n<int, string>(tx.chtl(18), tu.chtf(1308099)),
                    new n<int, string>(tx.chtl(19), tu.chtf(1308112)),
                    new n<int, string>(tx.chtl(20), tu.chtf(1308128)),
                    new n<int, string>(tx.chtl(21), tu.chtf(1308143)),
                    new n<int, string>(tx.chtl(22), tu.chtf(1308152)),
                    new n<int, string>(tx.chtl(23), tu.chtf(1307144)),
                    new n<int, string>(tx.chtl(24), tu.chtf(1307161)),
                    new n<int, string>(tx.chtl(25), tu.chtf(1307168)),
                    new n<int, string>(tx.chtl(15), tu.chtf(1307182)),
                    new n<int, string>(tx.chtl(174), tu.chtf(1307201)),
                    new n<int, string>(tx.chtl(173), tu.chtf(1307227)),
                    new n<int, string>(tx.chtl(172), tu.chtf(1307241)),
                    new n<int, string>(tx.chtl(171), tu.chtf(1307254)),
                    new n<int, string>(tx.chtl(144), tu.chtf(1307269)),
                    new n<int, string>(tx.chtl(170), tu.chtf(1307280)),
                    new n<int, string>(tx.chtl(169), tu.chtf(1307297)),
                    new n<int, string>(tx.chtl(168), tu.chtf(1307312)),
                    new n<int, string>(tx.chtl(145), tu.chtf(1307325)),
                    new n<int, string>(tx.chtl(175), tu.chtf(1307337)),
                    new n<int, string>(tx.chtl(143), tu.chtf(1307349)),
                    new n<int, string>(tx.chtl(136), tu.chtf(1307364)),
                    new n<int, string>(tx.chtl(152), tu.chtf(1307387)),
                    new n<int, string>(tx.chtl(139), tu.chtf(1307399)),
                    new n<int, string>(tx.chtl(151), tu.chtf(1307410)),
                    new n<int, string>(tx.chtl(158), tu.chtf(1307430)),
                    new n<int, string>(tx.chtl(153), tu.chtf(1307451)),
                    new n<int, string>(tx.chtl(176), tu.chtf(1307456)),
                    new n<int, string>(tx.chtl(155), tu.chtf(1307468)),
                    new n<int, string>(tx.chtl(154), tu.chtf(1307488)),
                    new n<int, string>(tx.chtl(137), tu.chtf(1307505)),
                    new n<int, string>(tx.chtl(142), tu.chtf(1307519)),
                    new n<int, string>(tx.chtl(189), tu.chtf(1307524)),
                    new n<int, string>(tx.chtl(188), tu.chtf(1307547)));
            }

            internal void vle(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1307557));

                b.Property<int>(tu.chtf(1307596));

                b.HasKey(tu.chtf(1307557));

                b.HasIndex(tu.chtf(1307596));

                b.ToTable(tu.chtf(1307569));
            }

            /// <summary>
            /// Declares a short column with a provider-specific store type set through
            /// HasColumnType.
            /// </summary>
            internal void vlf(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1307617));

                b.Property<short>(tu.chtf(1306630))
                    .HasColumnType(tu.chtf(1306649));

                b.HasKey(tu.chtf(1307617));

                b.ToTable(tu.chtf(1307629));
            }

            internal void vlh(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database create this key for rows inserted at run
                // time. The seed rows below still give it explicitly, because HasData needs key
                // values.
                b.Property<int>(tu.chtf(1310179))
                    .ValueGeneratedOnAdd();

                b.Property<short>(tu.chtf(1310176))
                    .HasColumnType(tu.chtf(1310190));

                b.Property<string>(tu.chtf(1310194))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(159));

                b.HasKey(tu.chtf(1310179));

                b.ToTable(tu.chtf(1309231));

                // All three seed rows pass the same value to the short property. The cast to short
                // is needed because tx.chtl is used as an int elsewhere and the seed object's
                // second type argument is short.
                b.HasData(
                    new bz<int, short, string>(tx.chtl(1), (short)tx.chtl(1), tu.chtf(1310205)),
                    new bz<int, short, string>(tx.chtl(4), (short)tx.chtl(1), tu.chtf(1309198)),
                    new bz<int, short, string>(tx.chtl(13), (short)tx.chtl(1), tu.chtf(1309213)));
            }

            internal void vli(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1309245))
                    .ValueGeneratedOnAdd();

                // DateTime is a non-nullable value type, so this column is required.
                b.Property<DateTime>(tu.chtf(1309274));

                b.HasKey(tu.chtf(1309245));

                b.ToTable(tu.chtf(1309250));

                // The single seed row builds its DateTime from year, month, day, hour, minute,
                // second and millisecond values plus a kind cast from an int. Changing any of them
                // alters the seed row and makes the next migration emit an update.
                b.HasData(
                    new cc<int, DateTime>(tx.chtl(1), new DateTime(tx.chtl(138), tx.chtl(16), tx.chtl(170), tx.chtl(0), tx.chtl(0), tx.chtl(0), tx.chtl(0), (DateTimeKind)tx.chtl(0))));
            }

            internal void vlj(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1309280));

                b.Property<string>(tu.chtf(1309310))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(1309280));

                b.ToTable(tu.chtf(1309285));

                // Seeds five rows whose keys use the same tx.chtl arguments as the first five rows
                // seeded in vld.
                b.HasData(
                    new n<int, string>(tx.chtl(0), tu.chtf(1309313)),
                    new n<int, string>(tx.chtl(1), tu.chtf(1309321)),
                    new n<int, string>(tx.chtl(4), tu.chtf(1309328)),
                    new n<int, string>(tx.chtl(13), tu.chtf(1309341)),
                    new n<int, string>(tx.chtl(16), tu.chtf(1309355)));
            }

            internal void vlk(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1309360));

                // This string property has no IsRequired or HasMaxLength call, so EF Core leaves
                // it nullable with the provider's default string type.
                b.Property<string>(tu.chtf(1309403));

                b.Property<int>(tu.chtf(1309406));

                b.HasKey(tu.chtf(1309360));

                // Adds a non-unique index on the int column declared just above it.
                b.HasIndex(tu.chtf(1309406));

                b.ToTable(tu.chtf(1309372));
            }
        }
    }
}
