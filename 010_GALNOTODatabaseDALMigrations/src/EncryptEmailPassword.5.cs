/*
 * Builds the target model of a database migration: each method receives an Entity Framework Core
 * entity type builder and declares that entity's properties with their CLR and column types,
 * maximum lengths and required flags, then its primary key, its indexes and its table. The methods
 * share no state and only change the builder passed to them, so the order in which they are called
 * does not matter. The attributes on the enclosing migration tie it to the YouviEntities context
 * and give it a migration identifier. The last method also registers seed rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230707090544_EncryptEmailPassword")]
    public partial class EncryptEmailPassword : Migration
    {
        private sealed partial class TargetModelBuilder
        {
            /// <summary>
            /// Declares an int key filled in on insert, three length-limited strings, two plain int
            /// columns, the key and one index, then maps the entity to its table.
            /// </summary>
            internal void ConfigureEntity1(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd tells EF the database supplies this value on insert, so
                // insert statements leave it out and EF reads the generated value back into the
                // entity.
                b.Property<int>(tu.chtf(2779468)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2779473));
                // This property and the next use the same max-length and column-type expressions,
                // so they get identical column definitions; with no IsRequired call and nullable
                // reference types disabled, both strings stay nullable.
                b.Property<string>(tu.chtf(2779498)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(2779510));
                b.Property<string>(tu.chtf(2779520)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(2779510));
                b.Property<string>(tu.chtf(2779528)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2779539));
                b.Property<string>(tu.chtf(2779550)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(2779556));
                b.Property<int>(tu.chtf(2779568)).HasColumnType(tu.chtf(2779473));
                b.Property<int>(tu.chtf(2779477)).HasColumnType(tu.chtf(2779473));
                // The key and the index take the same name expressions as the property
                // declarations above them; the index is non-unique because IsUnique is never
                // called.
                b.HasKey(tu.chtf(2779468));
                b.HasIndex(tu.chtf(2779477));
                b.ToTable(tu.chtf(2779491));
            }

            internal void ConfigureEntity2(EntityTypeBuilder b)
            {
                // Uses a long key generated on insert, where the first entity uses an int key.
                b.Property<long>(tu.chtf(2779576)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2779581));
                // IsRequired takes a bool, here the result of a comparison with zero: a nonzero
                // value makes the byte array column NOT NULL, and zero leaves it nullable.
                b.Property<byte[]>(tu.chtf(2779590)).IsRequired(tx.chtl(1) != 0).HasColumnType(tu.chtf(2779611));
                b.Property<byte>(tu.chtf(2779629)).HasColumnType(tu.chtf(2779636));
                b.Property<int>(tu.chtf(2782731)).HasColumnType(tu.chtf(2782753));
                b.Property<int>(tu.chtf(2782757)).HasColumnType(tu.chtf(2782753));
                b.Property<byte>(tu.chtf(2782770)).HasColumnType(tu.chtf(2779636));
                b.Property<int>(tu.chtf(2782781)).HasColumnType(tu.chtf(2782753));
                b.Property<byte[]>(tu.chtf(2782794)).IsRequired(tx.chtl(1) != 0).HasColumnType(tu.chtf(2779611));
                b.Property<int>(tu.chtf(2782802)).HasColumnType(tu.chtf(2782753));
                b.Property<int>(tu.chtf(2782838)).HasColumnType(tu.chtf(2782753));
                b.Property<byte>(tu.chtf(2782848)).HasColumnType(tu.chtf(2779636));
                b.Property<DateTime>(tu.chtf(2782819)).HasColumnType(tu.chtf(2782868));
                b.Property<byte>(tu.chtf(2782880)).HasColumnType(tu.chtf(2779636));
                b.Property<int>(tu.chtf(2782905)).HasColumnType(tu.chtf(2782753));
                b.HasKey(tu.chtf(2779576));
                // The index covers the DateTime property declared above, which supports lookups
                // and ordering by that column.
                b.HasIndex(tu.chtf(2782819));
                b.ToTable(tu.chtf(2779618));
            }

            internal void ConfigureEntity3(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2782923)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2782920));
                // An unsigned long property; the provider has to map it to the column type that is
                // given here.
                b.Property<ulong>(tu.chtf(2782924)).HasColumnType(tu.chtf(2782939));
                b.Property<int>(tu.chtf(2782943)).HasColumnType(tu.chtf(2782920));
                // Both the required flag and the length limit apply, so an empty value is still
                // allowed but a null one is not.
                b.Property<string>(tu.chtf(2782974)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142)).HasColumnType(tu.chtf(2782977));
                b.HasKey(tu.chtf(2782923));
                b.HasIndex(tu.chtf(2782943));
                b.ToTable(tu.chtf(2782952));
            }

            internal void ConfigureEntity4(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2782989)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2782994));
                b.Property<string>(tu.chtf(2782998)).HasMaxLength(tx.chtl(170)).HasColumnType(tu.chtf(2783013));
                b.Property<int>(tu.chtf(2783025)).HasColumnType(tu.chtf(2782994));
                b.Property<string>(tu.chtf(2783047)).HasMaxLength(tx.chtl(170)).HasColumnType(tu.chtf(2783013));
                b.HasKey(tu.chtf(2782989));
                b.HasIndex(tu.chtf(2783025));
                b.ToTable(tu.chtf(2783062));
            }

            internal void ConfigureEntity5(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2783088)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2783093));
                b.Property<string>(tu.chtf(2783119)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142)).HasColumnType(tu.chtf(2783129));
                b.Property<int>(tu.chtf(2783175)).HasColumnType(tu.chtf(2783093));
                b.Property<int>(tu.chtf(2783097)).HasColumnType(tu.chtf(2783093));
                b.Property<string>(tu.chtf(2783189)).HasMaxLength(tx.chtl(181)).HasColumnType(tu.chtf(2783203));
                b.HasKey(tu.chtf(2783088));
                b.HasIndex(tu.chtf(2783097));
                // Two HasIndex calls create two separate single-column indexes, not one composite
                // index.
                b.HasIndex(tu.chtf(2783175));
                b.ToTable(tu.chtf(2783141));
            }

            /// <summary>
            /// Most properties here are nullable value types, which map to nullable columns; the
            /// non-nullable int and TimeSpan properties map to NOT NULL columns.
            /// </summary>
            internal void ConfigureEntity6(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2783214)).HasColumnType(tu.chtf(2783228));
                b.Property<TimeSpan>(tu.chtf(2782208)).HasColumnType(tu.chtf(2782217));
                b.Property<ulong?>(tu.chtf(2782259)).HasColumnType(tu.chtf(2782260));
                b.Property<int>(tu.chtf(2782264)).HasColumnType(tu.chtf(2783228));
                b.Property<int?>(tu.chtf(2782279)).HasColumnType(tu.chtf(2783228));
                b.Property<ulong?>(tu.chtf(2782281)).HasColumnType(tu.chtf(2782260));
                b.Property<DateTime?>(tu.chtf(2782319)).HasColumnType(tu.chtf(2782320));
                b.Property<ulong?>(tu.chtf(2782331)).HasColumnType(tu.chtf(2782260));
                b.Property<ulong?>(tu.chtf(2782332)).HasColumnType(tu.chtf(2782260));
                b.Property<ulong?>(tu.chtf(2782340)).HasColumnType(tu.chtf(2782260));
                b.Property<int?>(tu.chtf(2782355)).HasColumnType(tu.chtf(2783228));
                b.Property<ulong?>(tu.chtf(2782360)).HasColumnType(tu.chtf(2782260));
                b.Property<int>(tu.chtf(2782225)).HasColumnType(tu.chtf(2783228));
                b.Property<ulong?>(tu.chtf(2782375)).HasColumnType(tu.chtf(2782260));
                b.HasKey(tu.chtf(2783214));
                // The index goes on the non-nullable int property declared just above it.
                b.HasIndex(tu.chtf(2782225));
                b.ToTable(tu.chtf(2782290));
            }

            internal void ConfigureEntity7(EntityTypeBuilder b)
            {
                // EF requires every seeded row to give its key value, so the seed objects below
                // each supply this column.
                b.Property<int>(tu.chtf(2782382)).HasColumnType(tu.chtf(2782387));
                b.Property<string>(tu.chtf(2782391)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2782394));
                b.HasKey(tu.chtf(2782382));
                b.ToTable(tu.chtf(2782405));

                // The array length comes from an expression. Only the slots assigned below are
                // filled, and any other slot keeps its default null.
                var seedRows = new object[tx.chtl(18)];
                // Each seed object is built with the same expression that selects its slot,
                // followed by a second value for the string column.
                seedRows[tx.chtl(0)] = new n<int, string>(tx.chtl(0), tu.chtf(2782437));
                seedRows[tx.chtl(1)] = new n<int, string>(tx.chtl(1), tu.chtf(2782440));
                seedRows[tx.chtl(4)] = new n<int, string>(tx.chtl(4), tu.chtf(2782455));
                seedRows[tx.chtl(13)] = new n<int, string>(tx.chtl(13), tu.chtf(2782457));
                seedRows[tx.chtl(16)] = new n<int, string>(tx.chtl(16), tu.chtf(2782466));
                seedRows[tx.chtl(17)] = new n<int, string>(tx.chtl(17), tu.chtf(2782474));
                // HasData stores these objects as seed data, and EF matches their members to
                // entity properties by name; migrations then emit inserts, updates or deletes
                // wherever the seed set differs from the previous model.
                b.HasData(seedRows);
            }
        }
    }
}
