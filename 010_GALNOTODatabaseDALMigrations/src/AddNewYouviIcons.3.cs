/*
 * Builds the Entity Framework Core model for one migration of the YouviEntities context, one
 * entity at a time. Each method of the nested configuration class receives an EntityTypeBuilder
 * for a single entity. It declares typed properties with column types and length limits, names the
 * primary key and any indexes, maps the entity to a table, and in three methods seeds fixed rows.
 * Names and column types come from tu.chtf, and numeric settings come from tx.chtl. Keys and
 * indexes refer to a property by passing the same tu.chtf argument as that property's Property
 * call. The methods share no fields.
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
    [DbContext(typeof(YouviEntities))]
    [Migration("20250204213542_AddNewYouviIcons")]
    public partial class AddNewYouviIcons : Migration
    {
        [Serializable]
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Makes the first int property the key and indexes the second one. The string
            /// property's required flag is computed from tx.chtl(1) compared with zero rather than
            /// given as a literal.
            /// </summary>
            internal void ConfigureEntityA(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4356436)).HasColumnType(tu.chtf(4356459));
                b.Property<int>(tu.chtf(4356463)).HasColumnType(tu.chtf(4356459));
                b.Property<string>(tu.chtf(4356480)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(4356497));
                b.HasKey(tu.chtf(4356436));
                b.HasIndex(tu.chtf(4356463));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4356515));
            }

            /// <summary>
            /// Configures an int key plus one required, length-limited string, and seeds two rows.
            /// </summary>
            internal void ConfigureEntityB(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4356538)).HasColumnType(tu.chtf(4356543));
                b.Property<string>(tu.chtf(4356547)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4356550));
                b.HasKey(tu.chtf(4356538));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4356562));
                // HasData matches the anonymous members Id and Name to entity properties by name.
                // The key has no ValueGeneratedOnAdd, so each row must supply its own Id, and two
                // rows with an equal Id are rejected when the model is built.
                b.HasData(new object[] { new { Id = tx.chtl(0), Name = tu.chtf(4356578) }, new { Id = tx.chtl(1), Name = tu.chtf(4356585) } });
            }

            internal void ConfigureEntityC(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4356589)).HasColumnType(tu.chtf(4356594));
                b.Property<string>(tu.chtf(4356598)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(4356601));
                b.HasKey(tu.chtf(4356589));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4343317));
                // EF Core compares seed rows against the previous model snapshot, so editing or
                // removing one of these three rows makes the next migration update or delete it in
                // the table.
                b.HasData(new object[] { new { Id = tx.chtl(0), Name = tu.chtf(4343300) }, new { Id = tx.chtl(1), Name = tu.chtf(4343308) }, new { Id = tx.chtl(4), Name = tu.chtf(4343313) } });
            }

            /// <summary>
            /// Unlike the seeded entities, this key is marked ValueGeneratedOnAdd, so the database
            /// assigns it on insert. The index goes on the next int property.
            /// </summary>
            internal void ConfigureEntityD(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4343476)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4343481));
                b.Property<int>(tu.chtf(4343485)).HasColumnType(tu.chtf(4343481));
                b.Property<int>(tu.chtf(4343504)).HasColumnType(tu.chtf(4343481));
                // With no IsRequired call, this string keeps EF Core's default nullability, unlike
                // the strings in the seeded entities.
                b.Property<string>(tu.chtf(4343540)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(4343548));
                b.HasKey(tu.chtf(4343476));
                b.HasIndex(tu.chtf(4343485));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4343519));
            }

            /// <summary>
            /// Configures eleven properties with a database-generated key and a single index on the
            /// first non-key int. Every int property here shares the key's column-type argument,
            /// 4343564.
            /// </summary>
            internal void ConfigureEntityE(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4343567)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4343564));
                b.Property<string>(tu.chtf(4343568)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(4343589));
                b.Property<string>(tu.chtf(4343600)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(4343589));
                b.Property<int>(tu.chtf(4343619)).HasColumnType(tu.chtf(4343564));
                b.Property<int>(tu.chtf(4343638)).HasColumnType(tu.chtf(4343564));
                // This string alone takes its length from tx.chtl(179) and uses a column-type
                // argument different from the other strings in this method.
                b.Property<string>(tu.chtf(4343652)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(4343665));
                b.Property<int>(tu.chtf(4343683)).HasColumnType(tu.chtf(4343564));
                b.Property<string>(tu.chtf(4343690)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(4343589));
                b.Property<string>(tu.chtf(4343701)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(4343589));
                b.Property<int>(tu.chtf(4343738)).HasColumnType(tu.chtf(4343564));
                b.Property<int>(tu.chtf(4343755)).HasColumnType(tu.chtf(4343564));
                b.HasKey(tu.chtf(4343567));
                b.HasIndex(tu.chtf(4343619));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4343713));
            }

            internal void ConfigureEntityF(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4343761)).HasColumnType(tu.chtf(4343766));
                b.Property<string>(tu.chtf(4342799)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4342802));
                b.HasKey(tu.chtf(4343761));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4343770));
                // Seeds four rows whose Ids come from tx.chtl(0), tx.chtl(1), tx.chtl(4) and
                // tx.chtl(13). These values must be distinct for the key to accept them.
                b.HasData(new object[] { new { Id = tx.chtl(0), Name = tu.chtf(4343784) }, new { Id = tx.chtl(1), Name = tu.chtf(4343792) }, new { Id = tx.chtl(4), Name = tu.chtf(4343803) }, new { Id = tx.chtl(13), Name = tu.chtf(4342786) } });
            }

            internal void ConfigureEntityG(EntityTypeBuilder b)
            {
                // Configures a generated key, three length-limited strings with differing limits
                // and column types, and two ints, the first of which is indexed.
                b.Property<int>(tu.chtf(4342814)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4342819));
                b.Property<string>(tu.chtf(4342823)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4342829));
                b.Property<int>(tu.chtf(4342841)).HasColumnType(tu.chtf(4342819));
                b.Property<int>(tu.chtf(4342858)).HasColumnType(tu.chtf(4342819));
                b.Property<string>(tu.chtf(4342866)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(4342878));
                b.Property<string>(tu.chtf(4342903)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(4342906));
                b.HasKey(tu.chtf(4342814));
                b.HasIndex(tu.chtf(4342841));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4342888));
            }

            internal void ConfigureEntityH(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4342917)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4342922));
                b.Property<string>(tu.chtf(4342926)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4342935));
                // This string uses tx.chtl(163) as its length limit, an argument no other method
                // here uses.
                b.Property<string>(tu.chtf(4342947)).HasMaxLength(tx.chtl(163)).HasColumnType(tu.chtf(4342955));
                b.Property<string>(tu.chtf(4342964)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4342935));
                // Declared as int?, so this column accepts null, unlike every other int property
                // in these methods.
                b.Property<int?>(tu.chtf(4342972)).HasColumnType(tu.chtf(4342922));
                b.Property<int>(tu.chtf(4342999)).HasColumnType(tu.chtf(4342922));
                b.Property<string>(tu.chtf(4343008)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(4342935));
                b.Property<string>(tu.chtf(4343030)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(4343042));
                b.Property<string>(tu.chtf(4343052)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(4343063));
                b.Property<string>(tu.chtf(4343088)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(4343063));
                b.HasKey(tu.chtf(4342917));
                // The two HasIndex calls create two separate single-column indexes, one on the
                // nullable int and one on the next int, rather than one composite index over both.
                b.HasIndex(tu.chtf(4342972));
                b.HasIndex(tu.chtf(4342999));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4343074));
            }
        }
    }
}
