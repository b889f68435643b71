/*
 * Describes nine entity types for an Entity Framework Core model using string-named properties.
 * Each static method receives one EntityTypeBuilder, touches nothing else, and declares that
 * entity's columns with their types, lengths and nullability, then its primary key, secondary
 * indexes and table name. The methods share no state. Three of them also seed fixed rows with
 * HasData, and later migrations turn any difference in those rows into InsertData, UpdateData or
 * DeleteData operations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedApplicationDllNameToExternalModulePC : Migration
    {
        /// <summary>
        /// Store-generated int key plus three int columns, each with its own index. The string
        /// column has a length limit but no IsRequired, so it maps to a nullable column.
        /// </summary>
        private static void ConfigureEntity1(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd lets the database supply this key on insert, so new rows leave
            // it at the default value.
            b.Property<int>(tu.chtf(1117938))
                .ValueGeneratedOnAdd();

            b.Property<int>(tu.chtf(1117200));

            b.Property<int>(tu.chtf(1118199));

            b.Property<int>(tu.chtf(1117940));

            b.Property<int>(tu.chtf(1117974));

            b.Property<string>(tu.chtf(1118001))
                .HasMaxLength(tx.chtl(182));

            b.HasKey(tu.chtf(1117938));

            // These are three separate single-column indexes rather than one composite index, so
            // each column can be searched on by itself.
            b.HasIndex(tu.chtf(1118199));

            b.HasIndex(tu.chtf(1117940));

            b.HasIndex(tu.chtf(1117974));

            b.ToTable(tu.chtf(1118005));
        }

        /// <summary>
        /// Lookup table keyed by an int whose required name column shares its length lookup with
        /// the other lookup tables below.
        /// </summary>
        private static void ConfigureEntity2(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1117262));

            b.Property<string>(tu.chtf(1117273))
                .IsRequired()
                .HasMaxLength(tx.chtl(177));

            b.HasKey(tu.chtf(1117262));

            b.ToTable(tu.chtf(1117276));

            // HasData matches the anonymous members Id and Name to entity properties by name, so
            // they must line up with the property names declared above. Here there are two rows,
            // with keys 0 and 1.
            b.HasData(
                new { Id = 0, Name = tu.chtf(1117311) },
                new { Id = 1, Name = tu.chtf(1117315) });
        }

        private static void ConfigureEntity3(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1117347));

            b.Property<string>(tu.chtf(1117378))
                .IsRequired()
                .HasMaxLength(tx.chtl(177));

            b.HasKey(tu.chtf(1117347));

            b.ToTable(tu.chtf(1117381));

            // Three seed rows with keys 0, 1 and 2. Editing, adding or removing a row changes what
            // the next migration inserts, updates or deletes.
            b.HasData(
                new { Id = 0, Name = tu.chtf(1117349) },
                new { Id = 1, Name = tu.chtf(1117357) },
                new { Id = 2, Name = tu.chtf(1117375) });
        }

        private static void ConfigureEntity4(EntityTypeBuilder b)
        {
            // Generated key, one required string and one optional string with different length
            // lookups, and four indexed int columns.
            b.Property<int>(tu.chtf(1116699))
                .ValueGeneratedOnAdd();

            // HasColumnType fixes the store type for this short instead of leaving the choice to
            // the provider.
            b.Property<short>(tu.chtf(1116724))
                .HasColumnType(tu.chtf(1116774));

            b.Property<string>(tu.chtf(1116848))
                .IsRequired()
                .HasMaxLength(tx.chtl(142));

            b.Property<string>(tu.chtf(1116832))
                .HasMaxLength(tx.chtl(177));

            b.Property<int>(tu.chtf(1116798));

            b.Property<int>(tu.chtf(1116816));

            // This is the only nullable int in the method. Like the other three int columns, it
            // gets its own index below.
            b.Property<int?>(tu.chtf(1116713));

            b.Property<int>(tu.chtf(1116696));

            b.HasKey(tu.chtf(1116699));

            b.HasIndex(tu.chtf(1116798));

            b.HasIndex(tu.chtf(1116816));

            b.HasIndex(tu.chtf(1116713));

            b.HasIndex(tu.chtf(1116696));

            b.ToTable(tu.chtf(1116843));
        }

        private static void ConfigureEntity5(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1116901));

            b.Property<string>(tu.chtf(1116906))
                .IsRequired()
                .HasMaxLength(tx.chtl(177));

            b.HasKey(tu.chtf(1116901));

            b.ToTable(tu.chtf(1116909));

            // Twenty-three seed rows with contiguous keys 0 through 22. Since these values are
            // primary keys, each must stay unique.
            b.HasData(
                new { Id = 0, Name = tu.chtf(1116951) },
                new { Id = 1, Name = tu.chtf(1116994) },
                new { Id = 2, Name = tu.chtf(1116998) },
                new { Id = 3, Name = tu.chtf(1117026) },
                new { Id = 4, Name = tu.chtf(1116268) },
                new { Id = 5, Name = tu.chtf(1116273) },
                new { Id = 6, Name = tu.chtf(1116276) },
                new { Id = 7, Name = tu.chtf(1116285) },
                new { Id = 8, Name = tu.chtf(1116292) },
                new { Id = 9, Name = tu.chtf(1116307) },
                new { Id = 10, Name = tu.chtf(1116314) },
                new { Id = 11, Name = tu.chtf(1116326) },
                new { Id = 12, Name = tu.chtf(1116328) },
                new { Id = 13, Name = tu.chtf(1116338) },
                new { Id = 14, Name = tu.chtf(1116346) },
                new { Id = 15, Name = tu.chtf(1116353) },
                new { Id = 16, Name = tu.chtf(1116369) },
                new { Id = 17, Name = tu.chtf(1116380) },
                new { Id = 18, Name = tu.chtf(1116394) },
                new { Id = 19, Name = tu.chtf(1116400) },
                new { Id = 20, Name = tu.chtf(1116416) },
                new { Id = 21, Name = tu.chtf(1116439) },
                new { Id = 22, Name = tu.chtf(1116441) });
        }

        /// <summary>
        /// Neither string column is required, and both share one length lookup. There is no seed
        /// data.
        /// </summary>
        private static void ConfigureEntity6(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1116456));

            b.Property<string>(tu.chtf(1116468))
                .HasMaxLength(tx.chtl(177));

            b.Property<string>(tu.chtf(1116532))
                .HasMaxLength(tx.chtl(177));

            b.HasKey(tu.chtf(1116456));

            b.ToTable(tu.chtf(1116486));
        }

        private static void ConfigureEntity7(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1116568));

            b.Property<int>(tu.chtf(1116591));

            // Composite key in the order given, so a row is unique per pair of the two ints and
            // the key's index leads with the first column.
            b.HasKey(tu.chtf(1116568), tu.chtf(1116591));

            // The key index already serves lookups on the first column, so only the second column
            // needs its own index for searches by it alone.
            b.HasIndex(tu.chtf(1116591));

            b.ToTable(tu.chtf(1116605));
        }

        /// <summary>
        /// Generated int key, two optional strings with different length lookups, and one indexed
        /// int column.
        /// </summary>
        private static void ConfigureEntity8(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1116656))
                .ValueGeneratedOnAdd();

            b.Property<string>(tu.chtf(1119750))
                .HasMaxLength(tx.chtl(142));

            b.Property<string>(tu.chtf(1119798))
                .HasMaxLength(tx.chtl(177));

            b.Property<int>(tu.chtf(1119753));

            b.HasKey(tu.chtf(1116656));

            b.HasIndex(tu.chtf(1119753));

            b.ToTable(tu.chtf(1119765));
        }

        private static void ConfigureEntity9(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1119801))
                .ValueGeneratedOnAdd();

            // This and the second short property use the same column-type lookup, so both map to
            // the same store type.
            b.Property<short>(tu.chtf(1120196))
                .HasColumnType(tu.chtf(1120075));

            // The limit here is the literal 10 rather than a lookup, unlike every other length in
            // this file.
            b.Property<string>(tu.chtf(1120185))
                .HasMaxLength(10);

            b.Property<int>(tu.chtf(1120145));

            b.Property<short>(tu.chtf(1119822))
                .HasColumnType(tu.chtf(1120075));

            b.Property<int>(tu.chtf(1120122));

            b.Property<int>(tu.chtf(1119806));

            b.HasKey(tu.chtf(1119801));

            b.HasIndex(tu.chtf(1120145));

            b.HasIndex(tu.chtf(1120122));

            b.HasIndex(tu.chtf(1119806));

            b.ToTable(tu.chtf(1120166));
        }
    }
}
