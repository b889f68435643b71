/*
 * Static helpers in this partial Migration class each configure one entity shape on an
 * EntityTypeBuilder. Each helper declares typed properties, sets the key, adds indexes and names
 * the table, and the lookup shapes also seed fixed rows. Every property name, column type and
 * table name is taken from tu.chtf, and every maximum length from tx.chtl. Within each helper,
 * properties are declared before HasKey and HasIndex, which refer to them by the same name, and no
 * helper calls another or touches anything but the builder passed in.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTemperatureConfiguration : Migration
    {
        /// <summary>
        /// The int key is marked ValueGeneratedOnAdd, so the database assigns it on insert. The
        /// string is required, so its column is non-nullable, and the short gets an explicit column
        /// type.
        /// </summary>
        private static void BuildReferencedShortEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(267323)).ValueGeneratedOnAdd();
            b.Property<int>(tu.chtf(267339));
            b.Property<short>(tu.chtf(267348)).HasColumnType(tu.chtf(267363));
            b.Property<string>(tu.chtf(267367)).IsRequired().HasMaxLength(tx.chtl(142));
            // HasKey reuses tu.chtf(267323), the name of the generated int above, so that property
            // becomes the primary key.
            b.HasKey(tu.chtf(267323));
            b.HasIndex(tu.chtf(267339));
            b.ToTable(tu.chtf(267370));
        }

        /// <summary>
        /// Both strings lack IsRequired, so their columns allow null. Only the int from 267404 is
        /// indexed, and the index is non-unique because IsUnique is not called.
        /// </summary>
        private static void BuildTwoTextReferenceEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(267384)).ValueGeneratedOnAdd();
            b.Property<string>(tu.chtf(267389)).HasMaxLength(tx.chtl(170));
            b.Property<int>(tu.chtf(267404));
            b.Property<string>(tu.chtf(267426)).HasMaxLength(tx.chtl(170));
            b.HasKey(tu.chtf(267384));
            b.HasIndex(tu.chtf(267404));
            b.ToTable(tu.chtf(267441));
        }

        /// <summary>
        /// Both plain int properties get their own index. Of the two strings, only the one from
        /// 267494 is required, and the two draw different length limits, tx.chtl(142) and
        /// tx.chtl(181).
        /// </summary>
        private static void BuildTwoReferenceTextEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(267475)).ValueGeneratedOnAdd();
            b.Property<int>(tu.chtf(267472));
            b.Property<string>(tu.chtf(267494)).IsRequired().HasMaxLength(tx.chtl(142));
            b.Property<int>(tu.chtf(267504));
            b.Property<string>(tu.chtf(267552)).HasMaxLength(tx.chtl(181));
            b.HasKey(tu.chtf(267475));
            b.HasIndex(tu.chtf(267472));
            b.HasIndex(tu.chtf(267504));
            b.ToTable(tu.chtf(267526));
        }

        /// <summary>
        /// Unlike most helpers here, the key from 267566 has no ValueGeneratedOnAdd, so EF Core
        /// does not treat it as database-generated and inserts whatever value the entity carries.
        /// Nullable types (int?, DateTime?, short?) give nullable columns, while int and TimeSpan
        /// give required ones.
        /// </summary>
        private static void BuildMeasurementEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(267566));
            b.Property<int?>(tu.chtf(267597));
            b.Property<DateTime?>(tu.chtf(267621)).HasColumnType(tu.chtf(267630));
            // All seven short? properties share the column type from tu.chtf(267642).
            b.Property<short?>(tu.chtf(267633)).HasColumnType(tu.chtf(267642));
            b.Property<short?>(tu.chtf(267646)).HasColumnType(tu.chtf(267642));
            b.Property<short?>(tu.chtf(267655)).HasColumnType(tu.chtf(267642));
            b.Property<short?>(tu.chtf(267656)).HasColumnType(tu.chtf(267642));
            b.Property<short?>(tu.chtf(267671)).HasColumnType(tu.chtf(267642));
            b.Property<int>(tu.chtf(267679));
            b.Property<short?>(tu.chtf(267721)).HasColumnType(tu.chtf(267642));
            b.Property<short?>(tu.chtf(267728)).HasColumnType(tu.chtf(267642));
            b.Property<TimeSpan>(tu.chtf(267743));
            b.Property<int>(tu.chtf(267765));
            b.Property<int?>(tu.chtf(266803));
            b.HasKey(tu.chtf(267566));
            b.HasIndex(tu.chtf(267679));
            b.ToTable(tu.chtf(266774));
        }

        /// <summary>
        /// The key has no ValueGeneratedOnAdd, so the Ids given in HasData, here 0 through 5, are
        /// stored as the keys themselves.
        /// </summary>
        private static void BuildSixValueLookup(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(266884));
            b.Property<string>(tu.chtf(266997)).IsRequired().HasMaxLength(tx.chtl(177));
            b.HasKey(tu.chtf(266884));
            b.ToTable(tu.chtf(266950));
            // HasData matches each anonymous object's Id and Name members to properties by name
            // and records all six rows as seed data in the model.
            b.HasData(
                new { Id = 0, Name = tu.chtf(267060) },
                new { Id = 1, Name = tu.chtf(267071) },
                new { Id = 2, Name = tu.chtf(267078) },
                new { Id = 3, Name = tu.chtf(267080) },
                new { Id = 4, Name = tu.chtf(267089) },
                new { Id = 5, Name = tu.chtf(267097) });
        }

        /// <summary>
        /// Two int properties are indexed: the nullable one from 267145 and the required one from
        /// 267176.
        /// </summary>
        private static void BuildReferencedTextEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(267106)).ValueGeneratedOnAdd();
            b.Property<int?>(tu.chtf(267145));
            b.Property<string>(tu.chtf(267164)).HasMaxLength(tx.chtl(177));
            b.Property<string>(tu.chtf(267173)).HasMaxLength(tx.chtl(177));
            b.Property<int>(tu.chtf(267176));
            b.Property<short>(tu.chtf(267193)).HasColumnType(tu.chtf(267202));
            b.Property<string>(tu.chtf(267206)).IsRequired().HasMaxLength(tx.chtl(178));
            b.HasKey(tu.chtf(267106));
            b.HasIndex(tu.chtf(267145));
            b.HasIndex(tu.chtf(267176));
            b.ToTable(tu.chtf(267131));
        }

        /// <summary>
        /// Four int properties follow the key, but only three are indexed; the one from 266294 gets
        /// no index.
        /// </summary>
        private static void BuildThreeReferenceEntity(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(267261)).ValueGeneratedOnAdd();
            b.Property<int>(tu.chtf(266266));
            b.Property<int>(tu.chtf(266294));
            b.Property<int>(tu.chtf(266320));
            b.Property<int>(tu.chtf(266346));
            b.Property<string>(tu.chtf(266373)).HasMaxLength(tx.chtl(182));
            b.HasKey(tu.chtf(267261));
            b.HasIndex(tu.chtf(266266));
            b.HasIndex(tu.chtf(266320));
            b.HasIndex(tu.chtf(266346));
            b.ToTable(tu.chtf(266306));
        }

        /// <summary>
        /// This has the same layout as the six-value lookup but seeds two rows, with Ids 0 and 1.
        /// </summary>
        private static void BuildTwoValueLookup(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(266413));
            b.Property<string>(tu.chtf(266437)).IsRequired().HasMaxLength(tx.chtl(177));
            b.HasKey(tu.chtf(266413));
            b.ToTable(tu.chtf(266440));
            b.HasData(
                new { Id = 0, Name = tu.chtf(266475) },
                new { Id = 1, Name = tu.chtf(266479) });
        }

        /// <summary>
        /// This has the same layout again and seeds three rows with Ids 0, 1 and 2. All three
        /// lookups cap the name length with tx.chtl(177).
        /// </summary>
        private static void BuildThreeValueLookup(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(266482));
            b.Property<string>(tu.chtf(266503)).IsRequired().HasMaxLength(tx.chtl(177));
            b.HasKey(tu.chtf(266482));
            b.ToTable(tu.chtf(266506));
            b.HasData(
                new { Id = 0, Name = tu.chtf(266487) },
                new { Id = 1, Name = tu.chtf(266490) },
                new { Id = 2, Name = tu.chtf(266492) });
        }
    }
}
