/*
 * Describes the EF Core model for ten entity types, one method per type, each taking the
 * EntityTypeBuilder for that type. Every method declares an int key property with an explicit
 * column type, makes it the key, adds string or numeric properties, and maps the type to a table.
 * Most of them also seed fixed rows with HasData, and some add indexes. The methods share no state
 * and do not call one another, so each can be changed on its own. The builder is declarative, so
 * the order of calls inside a method only affects readability.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedNumericHistoryData : Migration
    {
        private sealed partial class pt
        {
            /// <summary>
            /// The key here is a plain int property with no ValueGeneratedOnAdd, so every seeded
            /// row has to give its own key value, as the three rows below do with 1, 2 and 3.
            /// </summary>
            internal void blbb(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3831596)).HasColumnType(tu.chtf(3831601));
                b.HasKey(tu.chtf(3831596));
                // Seed rows are matched to entity properties by name, and the keys must be
                // distinct within the type, so adding a row here needs an unused key such as 4.
                b.HasData(new n<int, string>(1, tu.chtf(3831605)), new n<int, string>(2, tu.chtf(3831617)), new n<int, string>(3, tu.chtf(3831624)));
                b.ToTable(tu.chtf(3831638));
                // IsRequired makes this string column non-nullable, so every seeded row above must
                // supply a value for it.
                b.Property<string>(tu.chtf(3831658)).IsRequired().HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3831661));
            }
            internal void blbc(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3831672)).HasColumnType(tu.chtf(3831677));
                b.HasKey(tu.chtf(3831672));
                // Seeding starts at key 0 here, and also in blbf, blbh, blbi and blbl, which works
                // because no value generation is configured on these keys.
                b.HasData(new n<int, string>(0, tu.chtf(3831681)), new n<int, string>(1, tu.chtf(3831686)));
                b.Property<string>(tu.chtf(3831691)).IsRequired().HasMaxLength(tx.chtl(170)).HasColumnType(tu.chtf(3831694));
                b.ToTable(tu.chtf(3831706));
            }
            internal void blbd(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3831722)).HasColumnType(tu.chtf(3831734));
                b.HasKey(tu.chtf(3831722));
                b.Property<int>(tu.chtf(3831738)).HasColumnType(tu.chtf(3831734));
                // This is a non-unique index on a second int column, so many rows may share the
                // same value; this type seeds no rows.
                b.HasIndex(tu.chtf(3831738));
                // Without IsRequired this string column is nullable, unlike most string columns in
                // this class.
                b.Property<string>(tu.chtf(3831789)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3831792));
                b.ToTable(tu.chtf(3831759));
            }
            internal void blbe(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3830787)).HasColumnType(tu.chtf(3830803));
                b.HasKey(tu.chtf(3830787));
                // Both seed keys come from method calls instead of literals, so the two results
                // must differ or the seed data clashes; each row starts with the ulong value 0UL.
                b.HasData(new aa<int, ulong>(tx.chtl(139), 0UL), new aa<int, ulong>(tx.chtl(158), 0UL));
                b.Property<ulong>(tu.chtf(3830821)).HasColumnType(tu.chtf(3830829));
                b.ToTable(tu.chtf(3830807));
            }
            internal void blbf(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3830833)).HasColumnType(tu.chtf(3830838));
                b.HasKey(tu.chtf(3830833));
                b.HasData(new n<int, string>(0, tu.chtf(3830862)), new n<int, string>(1, tu.chtf(3830866)), new n<int, string>(2, tu.chtf(3830869)));
                b.Property<string>(tu.chtf(3830874)).IsRequired().HasMaxLength(tx.chtl(170)).HasColumnType(tu.chtf(3830877));
                b.ToTable(tu.chtf(3830842));
            }
            internal void blbg(EntityTypeBuilder b)
            {
                // This is the only key in the class marked ValueGeneratedOnAdd, so the database
                // supplies its values and no rows are seeded for it.
                b.Property<int>(tu.chtf(3830889)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3830894));
                b.HasKey(tu.chtf(3830889));
                b.Property<string>(tu.chtf(3830898)).IsRequired().HasMaxLength(tx.chtl(201)).HasColumnType(tu.chtf(3830905));
                // The unique index rejects two rows with the same value in this required string
                // column.
                b.HasIndex(tu.chtf(3830898)).IsUnique();
                b.Property<int>(tu.chtf(3830917)).HasColumnType(tu.chtf(3830894));
                b.HasIndex(tu.chtf(3830917));
                // int? makes this column nullable, so rows may leave it empty while still being
                // indexed like the two non-null int columns around it.
                b.Property<int?>(tu.chtf(3830924)).HasColumnType(tu.chtf(3830894));
                b.HasIndex(tu.chtf(3830924));
                b.Property<int>(tu.chtf(3830936)).HasColumnType(tu.chtf(3830894));
                b.HasIndex(tu.chtf(3830936));
                // The two string properties share a column type, but only the second is required,
                // so only the first allows nulls.
                b.Property<string>(tu.chtf(3830980)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3830994));
                b.Property<string>(tu.chtf(3831005)).IsRequired().HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3830994));
                b.ToTable(tu.chtf(3830960));
            }
            internal void blbh(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3831008)).HasColumnType(tu.chtf(3831013));
                b.HasKey(tu.chtf(3831008));
                b.Property<string>(tu.chtf(3831017)).IsRequired().HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3831026));
                // These seed rows are built with a different row type from the other methods, but
                // they still give explicit keys 0 and 1.
                b.HasData(new cl<int, string>(0, tu.chtf(3831037)), new cl<int, string>(1, tu.chtf(3831045)));
                b.ToTable(tu.chtf(3831054));
            }
            internal void blbi(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3831083)).HasColumnType(tu.chtf(3831080));
                b.HasKey(tu.chtf(3831083));
                b.HasData(new n<int, string>(0, tu.chtf(3831084)), new n<int, string>(1, tu.chtf(3831094)));
                b.Property<string>(tu.chtf(3831103)).IsRequired().HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3831106));
                b.ToTable(tu.chtf(3831117));
            }
            internal void blbj(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3831140)).HasColumnType(tu.chtf(3831160));
                b.HasKey(tu.chtf(3831140));
                b.ToTable(tu.chtf(3831164));
                // This length argument is also used in blbb, blbd, blbg, blbh, blbi and blbl, so
                // changing what it yields resizes all of those columns together.
                b.Property<string>(tu.chtf(3831193)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3831210));
            }
            internal void blbl(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3830291)).HasColumnType(tu.chtf(3830288));
                b.HasKey(tu.chtf(3830291));
                // Four seed rows with keys 0 to 3; the string column set below is required, so
                // each row carries a value for it.
                b.HasData(new n<int, string>(0, tu.chtf(3830347)), new n<int, string>(1, tu.chtf(3830349)), new n<int, string>(2, tu.chtf(3830353)), new n<int, string>(3, tu.chtf(3830363)));
                b.ToTable(tu.chtf(3830292));
                b.Property<string>(tu.chtf(3830325)).IsRequired().HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3830328));
            }
        }
    }
}
