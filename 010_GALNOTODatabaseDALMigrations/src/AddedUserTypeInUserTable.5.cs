/*
 * Configures nine entity types for the Entity Framework Core model, one static helper per type.
 * Each helper takes an EntityTypeBuilder and sets property names and column types, the primary
 * key, any indexes and the target table, and one helper also seeds fixed rows. The helpers share
 * no state and need no call order among themselves, since each touches only the builder it is
 * given. Properties are addressed by string name, so nothing here depends on a typed entity class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedUserTypeInUserTable : Migration
    {
        /// <summary>
        /// The key is not marked as generated, so each of the 41 seeded rows below supplies its own
        /// Id, from 0 to 40.
        /// </summary>
        private static void BuildSeededTypeEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3130868)).HasColumnType(tu.chtf(3130873));
            // IsRequired makes this column non-nullable, so every seeded row must carry a Name.
            // Its length cap is the same tx.chtl(177) expression used by the other capped string
            // columns in this class.
            b.Property<string>(tu.chtf(3129875)).IsRequired().HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3129878));
            b.HasKey(tu.chtf(3130868));
            b.ToTable(tu.chtf(3130877));
            // HasData matches the anonymous objects' Id and Name members to model properties by
            // name, so those members must keep agreeing with the properties configured above.
            // Migrations compare these rows against the previous model's seed data to emit
            // inserts, updates or deletes.
            b.HasData(
                new { Id = 0, Name = tu.chtf(3129889) },
                new { Id = 1, Name = tu.chtf(3129894) },
                new { Id = 2, Name = tu.chtf(3129898) },
                new { Id = 3, Name = tu.chtf(3129906) },
                new { Id = 4, Name = tu.chtf(3129919) },
                new { Id = 5, Name = tu.chtf(3129916) },
                new { Id = 6, Name = tu.chtf(3129927) },
                new { Id = 7, Name = tu.chtf(3129928) },
                new { Id = 8, Name = tu.chtf(3129943) },
                new { Id = 9, Name = tu.chtf(3129950) },
                new { Id = 10, Name = tu.chtf(3129957) },
                new { Id = 11, Name = tu.chtf(3129969) },
                new { Id = 12, Name = tu.chtf(3129979) },
                new { Id = 13, Name = tu.chtf(3129981) },
                new { Id = 14, Name = tu.chtf(3129989) },
                new { Id = 15, Name = tu.chtf(3129996) },
                new { Id = 16, Name = tu.chtf(3130012) },
                new { Id = 17, Name = tu.chtf(3130031) },
                new { Id = 18, Name = tu.chtf(3130037) },
                new { Id = 19, Name = tu.chtf(3130051) },
                new { Id = 20, Name = tu.chtf(3130067) },
                new { Id = 21, Name = tu.chtf(3130082) },
                new { Id = 22, Name = tu.chtf(3130084) },
                new { Id = 23, Name = tu.chtf(3130107) },
                new { Id = 24, Name = tu.chtf(3130121) },
                new { Id = 25, Name = tu.chtf(3130135) },
                new { Id = 26, Name = tu.chtf(3130138) },
                new { Id = 27, Name = tu.chtf(3130141) },
                new { Id = 28, Name = tu.chtf(3130148) },
                new { Id = 29, Name = tu.chtf(3130167) },
                new { Id = 30, Name = tu.chtf(3130168) },
                new { Id = 31, Name = tu.chtf(3130176) },
                new { Id = 32, Name = tu.chtf(3130199) },
                new { Id = 33, Name = tu.chtf(3130200) },
                new { Id = 34, Name = tu.chtf(3130208) },
                new { Id = 35, Name = tu.chtf(3130223) },
                new { Id = 36, Name = tu.chtf(3130225) },
                new { Id = 37, Name = tu.chtf(3130247) },
                new { Id = 38, Name = tu.chtf(3130266) },
                new { Id = 39, Name = tu.chtf(3130283) },
                new { Id = 40, Name = tu.chtf(3130290) });
        }

        private static void BuildIndexedEntity(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd leaves the key to the database on insert, unlike the seeded
            // entity, so new rows need not supply it.
            b.Property<int>(tu.chtf(3130300)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3130305));
            b.Property<int>(tu.chtf(3129361)).HasColumnType(tu.chtf(3130305));
            b.Property<int>(tu.chtf(3129387)).HasColumnType(tu.chtf(3130305));
            b.Property<string>(tu.chtf(3130332)).HasColumnType(tu.chtf(3130355));
            // As an int?, this column accepts null, while the other int columns of this entity are
            // required.
            b.Property<int?>(tu.chtf(3130309)).HasColumnType(tu.chtf(3130305));
            b.Property<string>(tu.chtf(3129414)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3129430));
            b.Property<int>(tu.chtf(3130320)).HasColumnType(tu.chtf(3130305));
            b.HasKey(tu.chtf(3130300));
            // Two separate single-column indexes rather than one composite index, so a lookup by
            // either column alone can use an index.
            b.HasIndex(tu.chtf(3129361));
            b.HasIndex(tu.chtf(3129387));
            b.ToTable(tu.chtf(3130362));
        }

        private static void BuildTwoColumnEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3129441)).HasColumnType(tu.chtf(3129463));
            b.Property<int>(tu.chtf(3129510)).HasColumnType(tu.chtf(3129463));
            // A plain single-column key with no generation setting, so inserts must provide it.
            b.HasKey(tu.chtf(3129441));
            b.ToTable(tu.chtf(3129467));
        }

        private static void BuildEntityWithOptionalFlags(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3129524)).HasColumnType(tu.chtf(3129546));
            // As a ulong?, this column allows null, whereas BuildEntityWithFlags declares its
            // ulong column non-nullable.
            b.Property<ulong?>(tu.chtf(3129604)).HasColumnType(tu.chtf(3129622));
            b.Property<int>(tu.chtf(3129550)).HasColumnType(tu.chtf(3129546));
            b.HasKey(tu.chtf(3129524));
            b.ToTable(tu.chtf(3129560));
        }

        private static void BuildEntityWithFlags(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3129626)).HasColumnType(tu.chtf(3129640));
            b.Property<int>(tu.chtf(3129709)).HasColumnType(tu.chtf(3129640));
            b.Property<ulong>(tu.chtf(3129689)).HasColumnType(tu.chtf(3129705));
            b.HasKey(tu.chtf(3129626));
            b.ToTable(tu.chtf(3129644));
        }

        private static void BuildTextEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3129720)).HasColumnType(tu.chtf(3129732));
            b.Property<string>(tu.chtf(3129764)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3129753));
            // Both string columns share the same length cap and column type, and neither is marked
            // required.
            b.Property<string>(tu.chtf(3129736)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3129753));
            b.HasKey(tu.chtf(3129720));
            b.ToTable(tu.chtf(3129782));
        }

        private static void BuildJoinEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3129815)).HasColumnType(tu.chtf(3129827));
            b.Property<int>(tu.chtf(3129831)).HasColumnType(tu.chtf(3129827));
            // Composite primary key: each pair of values may appear only once, while either column
            // alone may repeat.
            b.HasKey(tu.chtf(3129815), tu.chtf(3129831));
            // The primary key index leads with the first key column, so only the second column
            // needs its own index for lookups by that column alone.
            b.HasIndex(tu.chtf(3129831));
            b.ToTable(tu.chtf(3129845));
        }

        private static void BuildNamedEntity(EntityTypeBuilder b)
        {
            // The key is generated by the database on insert, like the keys in BuildIndexedEntity
            // and BuildUniqueIndexedEntity.
            b.Property<int>(tu.chtf(3132944)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3132949));
            // Capped at a fixed 36 characters rather than the shared tx.chtl(177) limit used by
            // the other string columns.
            b.Property<string>(tu.chtf(3132953)).HasMaxLength(36).HasColumnType(tu.chtf(3132956));
            b.Property<string>(tu.chtf(3133013)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3133016));
            b.Property<int>(tu.chtf(3133001)).HasColumnType(tu.chtf(3132949));
            b.HasKey(tu.chtf(3132944));
            b.HasIndex(tu.chtf(3133001));
            b.ToTable(tu.chtf(3132968));
        }

        private static void BuildUniqueIndexedEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(3133035)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(3133032));
            b.Property<int>(tu.chtf(3133036)).HasColumnType(tu.chtf(3133032));
            b.Property<int>(tu.chtf(3133062)).HasColumnType(tu.chtf(3133032));
            b.HasKey(tu.chtf(3133035));
            b.HasIndex(tu.chtf(3133036));
            // The unique index rejects any insert or update that would repeat a value in this
            // column, while the other indexed column may hold duplicates.
            b.HasIndex(tu.chtf(3133062)).IsUnique();
            b.ToTable(tu.chtf(3133074));
        }
    }
}
