/*
 * Configures several entity types for the AddRainSensorIcon migration through EF Core's
 * EntityTypeBuilder. Each internal method of nh takes the builder of one entity type and declares
 * its properties, primary key, indexes and table name, and for some types also seed rows.
 * Property, table and column names are the strings returned by tu.chtf, and maximum lengths are
 * the values returned by tx.chtl. The methods share no fields, so each one configures only the
 * builder it is given.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddRainSensorIcon : Migration
    {
        private sealed partial class nh
        {
            /// <summary>
            /// Defines a table with an int key, one required string column and three seed rows
            /// whose first values are 0, 1 and 2.
            /// </summary>
            internal void adlp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2063539));

                b.ToTable(tu.chtf(2063536));

                // HasData rows are written by the migration itself, and EF Core needs a key value
                // in each seed row, so the rows carry literal values.
                b.HasData(new n<int, string>(0, tu.chtf(2063569)), new n<int, string>(1, tu.chtf(2063577)), new n<int, string>(2, tu.chtf(2063587)));

                b.Property<string>(tu.chtf(2063598)).IsRequired(true).HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(2063539));
            }
            internal void adlq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2063601));

                // The index is declared by the same name that the next statement types as int, so
                // both calls refer to one column.
                b.HasIndex(tu.chtf(2063613));

                b.Property<int>(tu.chtf(2063613));

                b.Property<string>(tu.chtf(2063645)).HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(2063601));

                b.ToTable(tu.chtf(2063667));
            }
            internal void adlr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2063750));

                // HasColumnType replaces the store type EF Core would infer for a short with the
                // type string from tu.chtf(2063791).
                b.Property<short>(tu.chtf(2063783)).HasColumnType(tu.chtf(2063791));

                b.ToTable(tu.chtf(2063795));

                b.HasKey(tu.chtf(2063750));

                // These two seed rows take their first values from tx.chtl(139) and tx.chtl(158)
                // rather than from literals, and set the second value to 0.
                b.HasData(new aa<int, short>(tx.chtl(139), 0), new aa<int, short>(tx.chtl(158), 0));
            }
            internal void adls(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2063853));

                b.Property<string>(tu.chtf(2063864)).IsRequired(true).HasMaxLength(tx.chtl(170));

                b.ToTable(tu.chtf(2062851));

                b.HasData(new n<int, string>(0, tu.chtf(2062868)), new n<int, string>(1, tu.chtf(2062872)), new n<int, string>(2, tu.chtf(2062883)));

                b.HasKey(tu.chtf(2063853));
            }
            internal void adlt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Only this key in the file is marked ValueGeneratedOnAdd, so the database
                // supplies its value when a row is inserted.
                b.Property<int>(tu.chtf(2062880)).ValueGeneratedOnAdd();

                b.Property<int>(tu.chtf(2062885));

                // With the index declared further down, this table gets two single-column indexes,
                // one on each int column other than the key.
                b.HasIndex(tu.chtf(2062909));

                // This column is required and uses tx.chtl(201) as its length limit, while most
                // string columns in the file use tx.chtl(177).
                b.Property<string>(tu.chtf(2062916)).IsRequired(true).HasMaxLength(tx.chtl(201));

                b.Property<string>(tu.chtf(2062931)).HasMaxLength(tx.chtl(177));

                b.HasIndex(tu.chtf(2062885));

                b.Property<string>(tu.chtf(2062937)).IsRequired(true).HasMaxLength(tx.chtl(177));

                b.ToTable(tu.chtf(2062940));

                b.Property<int>(tu.chtf(2062909));

                b.HasKey(tu.chtf(2062880));
            }
            internal void adlu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2062960));

                b.Property<string>(tu.chtf(2062965)).IsRequired(true).HasMaxLength(tx.chtl(177));

                b.ToTable(tu.chtf(2062974));

                b.HasKey(tu.chtf(2062960));

                // Two seed rows with first values 0 and 1, built as cl objects instead of the n
                // objects used in the other seeded tables.
                b.HasData(new cl<int, string>(0, tu.chtf(2063003)), new cl<int, string>(1, tu.chtf(2063011)));
            }
            internal void adlv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2063023));

                b.HasKey(tu.chtf(2063023));

                b.ToTable(tu.chtf(2063028));

                b.HasData(new n<int, string>(0, tu.chtf(2063101)), new n<int, string>(1, tu.chtf(2063117)));

                b.Property<string>(tu.chtf(2063126)).IsRequired(true).HasMaxLength(tx.chtl(177));
            }
            internal void adlw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2063129));

                b.HasKey(tu.chtf(2063129));

                b.ToTable(tu.chtf(2063149));

                // Unlike the other tables with one string column, this one has no IsRequired call
                // and no seed rows.
                b.Property<string>(tu.chtf(2063178)).HasMaxLength(tx.chtl(177));
            }
            internal void adlx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2063195));

                b.HasKey(tu.chtf(2063195));

                // Indexes the int column that is typed at the end of the method. The string
                // property in this method has neither a length limit nor a required flag.
                b.HasIndex(tu.chtf(2063215));

                b.ToTable(tu.chtf(2063227));

                b.Property<string>(tu.chtf(2063249));

                b.Property<int>(tu.chtf(2063263));

                b.Property<int>(tu.chtf(2063215));
            }
            internal void adly(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2063270));

                b.Property<string>(tu.chtf(2063275)).IsRequired(true).HasMaxLength(tx.chtl(177));

                b.ToTable(tu.chtf(2063278));

                b.HasKey(tu.chtf(2063270));

                // Four seed rows with first values 0 through 3, the most rows seeded for any table
                // here.
                b.HasData(new n<int, string>(0, tu.chtf(2063311)), new n<int, string>(1, tu.chtf(2063313)), new n<int, string>(2, tu.chtf(2063317)), new n<int, string>(3, tu.chtf(2062350)));
            }
            internal void adlz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2062386));

                // This is the only column in the file whose length limit comes from tx.chtl(178).
                b.Property<string>(tu.chtf(2062414)).HasMaxLength(tx.chtl(178));

                b.Property<string>(tu.chtf(2062438)).HasMaxLength(tx.chtl(177));

                // As in adlr, a short property is given an explicit store type from tu.chtf.
                b.Property<short>(tu.chtf(2062493)).HasColumnType(tu.chtf(2062507));

                b.ToTable(tu.chtf(2062737));

                b.Property<int>(tu.chtf(2062756));

                b.HasKey(tu.chtf(2062386));

                b.Property<int>(tu.chtf(2062764));

                b.Property<string>(tu.chtf(2062813)).HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(2062816)).HasMaxLength(tx.chtl(177));
            }
        }
    }
}
