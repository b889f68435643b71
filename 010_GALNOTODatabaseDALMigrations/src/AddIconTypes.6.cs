/*
 * Holds the EF Core model configuration for eight entity types, one static helper per entity, each
 * taking an EntityTypeBuilder and applying its calls in order. Each helper declares typed
 * properties with column types, sets a single-property primary key, adds any indexes and maps the
 * entity to a table, and three of them also seed rows through HasData. The helpers share no state
 * and none calls another.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddIconTypes : Migration
    {
        /// <summary>
        /// Only the key and the indexed property are int; the string property has no length limit
        /// or IsRequired call.
        /// </summary>
        private static void ConfigureEntity1(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(2603424)).HasColumnType(tu.chtf(2603444));
            b.Property<int>(tu.chtf(2603479)).HasColumnType(tu.chtf(2603444));
            b.Property<string>(tu.chtf(2603511)).HasColumnType(tu.chtf(2590295));
            b.HasKey(tu.chtf(2603424));
            // A plain, non-unique index on the second int property, separate from the key.
            b.HasIndex(tu.chtf(2603479));
            b.ToTable(tu.chtf(2603448));
        }

        private static void ConfigureEntity2(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(2590371)).HasColumnType(tu.chtf(2590383));
            // IsRequired takes a bool, so the value from tx.chtl(1) is compared with zero to
            // produce the flag.
            b.Property<string>(tu.chtf(2590440)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2590451));
            b.HasKey(tu.chtf(2590371));
            b.ToTable(tu.chtf(2590407));
            // EF Core matches the anonymous object's members to the entity's properties by name.
            // Seed rows must give the key value explicitly, because this key has no
            // ValueGeneratedOnAdd.
            b.HasData(new { Id = tx.chtl(0), Name = tu.chtf(2590462) });
        }

        private static void ConfigureEntity3(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(2590491)).HasColumnType(tu.chtf(2590509));
            b.Property<string>(tu.chtf(2590513)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2590518));
            b.Property<string>(tu.chtf(2590548)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2590518));
            b.Property<int>(tu.chtf(2590559)).HasColumnType(tu.chtf(2590509));
            // A non-nullable ulong, so the column is mapped as required without an IsRequired
            // call.
            b.Property<ulong>(tu.chtf(2590562)).HasColumnType(tu.chtf(2590571));
            b.Property<string>(tu.chtf(2590575)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2590518));
            b.Property<int>(tu.chtf(2590606)).HasColumnType(tu.chtf(2590509));
            // This string gets a different length from the three strings above it, and its column
            // type differs from theirs too.
            b.Property<string>(tu.chtf(2590634)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(2590641));
            b.HasKey(tu.chtf(2590491));
            b.ToTable(tu.chtf(2590529));
        }

        private static void ConfigureEntity4(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd lets the database assign this key on insert. The keys of
            // entities 1, 2, 3, 6 and 7 lack it, so their values must be supplied.
            b.Property<int>(tu.chtf(2590699)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2590696));
            b.Property<string>(tu.chtf(2590700)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2590718));
            b.Property<int>(tu.chtf(2589710)).HasColumnType(tu.chtf(2590696));
            b.Property<int>(tu.chtf(2589792)).HasColumnType(tu.chtf(2590696));
            b.Property<DateTime>(tu.chtf(2589808)).HasColumnType(tu.chtf(2589850));
            b.HasKey(tu.chtf(2590699));
            // Two separate single-column indexes are declared rather than one composite index, so
            // each column can be searched on its own.
            b.HasIndex(tu.chtf(2589792));
            b.HasIndex(tu.chtf(2589710));
            b.ToTable(tu.chtf(2589733));
        }

        private static void ConfigureEntity5(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(2589921)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2589926));
            // The double property gets its own column type, distinct from the int columns.
            b.Property<double>(tu.chtf(2589997)).HasColumnType(tu.chtf(2590004));
            b.Property<string>(tu.chtf(2590013)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2590020));
            b.Property<string>(tu.chtf(2590039)).HasColumnType(tu.chtf(2590053));
            b.Property<int>(tu.chtf(2589949)).HasColumnType(tu.chtf(2589926));
            b.Property<int>(tu.chtf(2589930)).HasColumnType(tu.chtf(2589926));
            b.HasKey(tu.chtf(2589921));
            b.HasIndex(tu.chtf(2589930));
            b.HasIndex(tu.chtf(2589949));
            b.ToTable(tu.chtf(2589969));
        }

        private static void ConfigureEntity6(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(2590077)).HasColumnType(tu.chtf(2590086));
            b.Property<string>(tu.chtf(2590126)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2590129));
            b.HasKey(tu.chtf(2590077));
            b.ToTable(tu.chtf(2590090));
            // Two seed rows are added in one call. As key values they must be distinct, or EF Core
            // rejects the duplicate.
            b.HasData(
                new { Id = tx.chtl(0), Name = tu.chtf(2590108) },
                new { Id = tx.chtl(1), Name = tu.chtf(2590116) });
        }

        private static void ConfigureEntity7(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(2590140)).HasColumnType(tu.chtf(2590183));
            b.Property<string>(tu.chtf(2589205)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(2589208));
            b.HasKey(tu.chtf(2590140));
            b.ToTable(tu.chtf(2590187));
            b.HasData(new { Id = tx.chtl(0), Name = tu.chtf(2590202) });
        }

        private static void ConfigureEntity8(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(2589253)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(2589275));
            b.Property<string>(tu.chtf(2589279)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142)).HasColumnType(tu.chtf(2589287));
            // A nullable ulong maps to a nullable column. It shares its column type with the
            // non-nullable ulong properties declared below.
            b.Property<ulong?>(tu.chtf(2589330)).HasColumnType(tu.chtf(2589340));
            b.Property<string>(tu.chtf(2589389)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(2589401));
            b.Property<int>(tu.chtf(2589362)).HasColumnType(tu.chtf(2589275));
            b.Property<ulong>(tu.chtf(2589513)).HasColumnType(tu.chtf(2589340));
            // The int? makes this column nullable, and it is indexed below, so rows that leave it
            // empty still appear in the index.
            b.Property<int?>(tu.chtf(2589419)).HasColumnType(tu.chtf(2589275));
            // A length limit is set with no IsRequired call, so this string column accepts null.
            b.Property<string>(tu.chtf(2589533)).HasMaxLength(tx.chtl(22)).HasColumnType(tu.chtf(2589541));
            b.Property<ulong>(tu.chtf(2589553)).HasColumnType(tu.chtf(2589340));
            b.HasKey(tu.chtf(2589253));
            b.HasIndex(tu.chtf(2589362));
            b.HasIndex(tu.chtf(2589419));
            b.ToTable(tu.chtf(2589457));
        }
    }
}
