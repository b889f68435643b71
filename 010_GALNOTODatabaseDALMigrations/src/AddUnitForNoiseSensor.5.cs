/*
 * Declares the shape of eight tables to Entity Framework Core through the untyped
 * EntityTypeBuilder. Each private helper takes one builder and sets up one table: its typed
 * columns, primary key, secondary indexes and table name. Two of the helpers also seed fixed rows.
 * The helpers share no state and none reads another's result, so they can run in any order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddUnitForNoiseSensor : Migration
    {
        /// <summary>
        /// The integer key carries no ValueGeneratedOnAdd, so the database does not assign it and
        /// each row must supply its own id. The seed rows below do this with ids 0, 1 and 2.
        /// </summary>
        private void ConfigureSmallLookup(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1549161));

            b.Property<string>(tu.chtf(1549182)).IsRequired().HasMaxLength(tx.chtl(177));

            b.HasKey(tu.chtf(1549161));

            b.ToTable(tu.chtf(1549185));

            // HasData matches the anonymous members Id and Name to model properties by name, so
            // the names declared above must resolve to those. Editing an id or name here changes
            // the rows that the migrations insert or update.
            b.HasData(
                new { Id = 0, Name = tu.chtf(1549166) },
                new { Id = 1, Name = tu.chtf(1549169) },
                new { Id = 2, Name = tu.chtf(1549179) });
        }

        /// <summary>
        /// Every history row gets a database-generated key, plus a DateTime and three double
        /// values. One required and one nullable integer column are each indexed, and neither index
        /// is unique.
        /// </summary>
        private void ConfigureMeasurementHistory(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1549210)).ValueGeneratedOnAdd();

            b.Property<int>(tu.chtf(1549215));

            b.Property<DateTime>(tu.chtf(1549227));

            b.Property<double>(tu.chtf(1549249));

            b.Property<double>(tu.chtf(1549256));

            b.Property<double>(tu.chtf(1549271));

            // This column is nullable, so a history row can exist without this value. Those rows
            // still appear in the index below.
            b.Property<int?>(tu.chtf(1549293));

            b.HasKey(tu.chtf(1549210));

            b.HasIndex(tu.chtf(1549215));

            b.HasIndex(tu.chtf(1549293));

            b.ToTable(tu.chtf(1549278));
        }

        /// <summary>
        /// Four integer columns are indexed, one of them nullable. These give non-unique lookups
        /// alongside the generated key.
        /// </summary>
        private void ConfigureDevice(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1548290)).ValueGeneratedOnAdd();

            b.Property<int?>(tu.chtf(1548295));

            b.Property<string>(tu.chtf(1548301)).IsRequired().HasMaxLength(tx.chtl(142));

            b.Property<int>(tu.chtf(1548304));

            // This short column gets an explicit database column type instead of the provider's
            // default mapping for short.
            b.Property<short>(tu.chtf(1548330)).HasColumnType(tu.chtf(1548338));

            b.Property<int>(tu.chtf(1548342));

            // Unlike the required string above, this string is optional and takes the other length
            // value.
            b.Property<string>(tu.chtf(1548358)).HasMaxLength(tx.chtl(177));

            b.Property<int>(tu.chtf(1548361));

            b.HasKey(tu.chtf(1548290));

            b.HasIndex(tu.chtf(1548295));

            b.HasIndex(tu.chtf(1548304));

            b.HasIndex(tu.chtf(1548342));

            b.HasIndex(tu.chtf(1548361));

            b.ToTable(tu.chtf(1548378));
        }

        /// <summary>
        /// The table is seeded with 24 fixed rows, ids 0 through 23. The key is not generated, so
        /// any row added later must pick an id outside that range.
        /// </summary>
        private void ConfigureUnitLookup(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1548391));

            b.Property<string>(tu.chtf(1548388)).IsRequired().HasMaxLength(tx.chtl(177));

            b.HasKey(tu.chtf(1548391));

            b.ToTable(tu.chtf(1548631));

            b.HasData(
                new { Id = 0, Name = tu.chtf(1548399) },
                new { Id = 1, Name = tu.chtf(1548396) },
                new { Id = 2, Name = tu.chtf(1548400) },
                new { Id = 3, Name = tu.chtf(1548408) },
                new { Id = 4, Name = tu.chtf(1548421) },
                new { Id = 5, Name = tu.chtf(1548426) },
                new { Id = 6, Name = tu.chtf(1548429) },
                new { Id = 7, Name = tu.chtf(1548438) },
                new { Id = 8, Name = tu.chtf(1548445) },
                new { Id = 9, Name = tu.chtf(1548452) },
                new { Id = 10, Name = tu.chtf(1548467) },
                new { Id = 11, Name = tu.chtf(1548479) },
                new { Id = 12, Name = tu.chtf(1548481) },
                new { Id = 13, Name = tu.chtf(1548491) },
                new { Id = 14, Name = tu.chtf(1548499) },
                new { Id = 15, Name = tu.chtf(1548506) },
                new { Id = 16, Name = tu.chtf(1548522) },
                new { Id = 17, Name = tu.chtf(1548533) },
                new { Id = 18, Name = tu.chtf(1548547) },
                new { Id = 19, Name = tu.chtf(1548553) },
                new { Id = 20, Name = tu.chtf(1548569) },
                new { Id = 21, Name = tu.chtf(1548584) },
                new { Id = 22, Name = tu.chtf(1548594) },
                new { Id = 23, Name = tu.chtf(1548609) });
        }

        /// <summary>
        /// The key is supplied by the application, not generated. Both string columns are optional
        /// and share the same length cap.
        /// </summary>
        private void ConfigureNamedEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1548645));

            b.Property<string>(tu.chtf(1548690)).HasMaxLength(tx.chtl(177));

            b.Property<string>(tu.chtf(1548700)).HasMaxLength(tx.chtl(177));

            b.HasKey(tu.chtf(1548645));

            b.ToTable(tu.chtf(1548657));
        }

        /// <summary>
        /// This is a pairing table whose primary key is the two integer columns together, so each
        /// pair can appear only once.
        /// </summary>
        private void ConfigureAssignment(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1548717));

            b.Property<int>(tu.chtf(1548729));

            b.HasKey(tu.chtf(1548717), tu.chtf(1548729));

            // The composite key's index leads with the first column, so searches on the second
            // column alone need this separate index.
            b.HasIndex(tu.chtf(1548729));

            b.ToTable(tu.chtf(1548751));
        }

        /// <summary>
        /// The key is generated on insert. Both strings are optional with different caps, and the
        /// integer column is indexed.
        /// </summary>
        private void ConfigureReference(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1548778)).ValueGeneratedOnAdd();

            b.Property<string>(tu.chtf(1548783)).HasMaxLength(tx.chtl(142));

            b.Property<int>(tu.chtf(1548786));

            b.Property<string>(tu.chtf(1551903)).HasMaxLength(tx.chtl(177));

            b.HasKey(tu.chtf(1548778));

            b.HasIndex(tu.chtf(1548786));

            b.ToTable(tu.chtf(1548798));
        }

        private void ConfigureChannel(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(1551906)).ValueGeneratedOnAdd();

            b.Property<int>(tu.chtf(1551911));

            // Both short columns pass the same column-type argument, so they are stored
            // identically.
            b.Property<short>(tu.chtf(1551924)).HasColumnType(tu.chtf(1551943));

            b.Property<short>(tu.chtf(1551947)).HasColumnType(tu.chtf(1551943));

            b.Property<int>(tu.chtf(1551954));

            b.Property<int>(tu.chtf(1551966));

            // This cap is the literal 10 rather than the shared length value used elsewhere, so
            // the column holds at most ten characters.
            b.Property<string>(tu.chtf(1551989)).HasMaxLength(10);

            b.HasKey(tu.chtf(1551906));

            b.HasIndex(tu.chtf(1551911));

            b.HasIndex(tu.chtf(1551954));

            b.HasIndex(tu.chtf(1551966));

            b.ToTable(tu.chtf(1552000));
        }
    }
}
