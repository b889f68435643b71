/*
 * Builds parts of the Entity Framework Core target model for the AddRainSensor migration. Nine
 * methods each take an EntityTypeBuilder for one entity type and declare its properties by name,
 * its primary key, its indexes and its table name, and three of them also add seed rows. Every
 * column name, table name, length and array size comes from a tu.chtf or tx.chtl call rather than
 * a literal. The methods read no instance fields and return nothing, so their whole effect lies in
 * the builder each one is handed.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddRainSensor : Migration
    {
        private sealed partial class ModelConfiguration
        {
            /// <summary>
            /// Configures an entity with a database-generated integer key, a non-nullable int
            /// column, two int? columns, a short column with an explicit store type and two
            /// length-limited strings, one of them required. It also adds three single-column
            /// indexes.
            /// </summary>
            internal void ConfigureEntity1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database supply this value on insert, so new rows
                // need not set it. The same name becomes the primary key below.
                b.Property<int>(tu.chtf(1363790)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(1363795)).HasMaxLength(tx.chtl(177));
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1363790);
                b.HasKey(keyColumns);
                b.Property<int>(tu.chtf(1363798));
                string[] firstIndexColumns = new string[tx.chtl(1)];
                // This index names a column whose Property<int?> call comes later. Both calls
                // address the same property by name on the same builder, so this order within the
                // method is allowed.
                firstIndexColumns[tx.chtl(0)] = tu.chtf(1363815);
                b.HasIndex(firstIndexColumns);
                // HasColumnType replaces the provider's default store type for this short property
                // with the name returned by tu.chtf.
                b.Property<short>(tu.chtf(1363821))
                    .HasColumnType(tu.chtf(1363830));
                string[] secondIndexColumns = new string[tx.chtl(1)];
                secondIndexColumns[tx.chtl(0)] = tu.chtf(1363834);
                b.HasIndex(secondIndexColumns);
                string[] thirdIndexColumns = new string[tx.chtl(1)];
                thirdIndexColumns[tx.chtl(0)] = tu.chtf(1363798);
                b.HasIndex(thirdIndexColumns);
                b.Property<int?>(tu.chtf(1363815));
                // IsRequired receives the result of comparing tx.chtl(1) with zero. True makes the
                // column non-nullable and false leaves it optional.
                b.Property<string>(tu.chtf(1363853)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178));
                b.Property<int?>(tu.chtf(1363834));
                // ToTable sets the table name for the whole entity, wherever it sits among the
                // other calls.
                b.ToTable(tu.chtf(1363875));
            }

            /// <summary>
            /// Configures an entity with a generated integer key, four more non-nullable integer
            /// columns, a length-limited string and three single-column indexes. The table name is
            /// set midway through and the key last, which these calls allow because each one
            /// configures the same entity.
            /// </summary>
            internal void ConfigureEntity2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1363889)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(1363894));
                b.Property<string>(tu.chtf(1363906))
                    .HasMaxLength(tx.chtl(182));
                b.Property<int>(tu.chtf(1363910));
                b.Property<int>(tu.chtf(1363937));
                string[] firstIndexColumns = new string[tx.chtl(1)];
                firstIndexColumns[tx.chtl(0)] = tu.chtf(1363937);
                b.HasIndex(firstIndexColumns);
                string[] secondIndexColumns = new string[tx.chtl(1)];
                secondIndexColumns[tx.chtl(0)] = tu.chtf(1363910);
                b.HasIndex(secondIndexColumns);
                b.ToTable(tu.chtf(1363965));
                string[] thirdIndexColumns = new string[tx.chtl(1)];
                // This column is indexed before its Property<int> declaration on the next line.
                // Both calls refer to the same property by name.
                thirdIndexColumns[tx.chtl(0)] = tu.chtf(1362963);
                b.HasIndex(thirdIndexColumns);
                b.Property<int>(tu.chtf(1362963));
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1363889);
                b.HasKey(keyColumns);
            }

            /// <summary>
            /// Configures an entity whose integer key is not marked as generated, together with a
            /// required, length-limited string. Because of this, each seed row must carry its own
            /// Id value, which HasData needs for every seeded row.
            /// </summary>
            internal void ConfigureEntity3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1362981));
                b.ToTable(tu.chtf(1362986));
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1362981);
                b.HasKey(keyColumns);
                // Seed rows are anonymous objects. HasData maps their Id and Name members to
                // entity properties by name, and each row's Id equals the slot it is stored in.
                object[] seedRows = new object[tx.chtl(4)];
                seedRows[tx.chtl(0)] = new { Id = tx.chtl(0), Name = tu.chtf(1363013) };
                seedRows[tx.chtl(1)] = new { Id = tx.chtl(1), Name = tu.chtf(1363017) };
                // HasData records these rows in the model. Later migrations compare against them
                // and emit inserts, updates or deletes when a row changes.
                b.HasData(seedRows);
                b.Property<string>(tu.chtf(1363020)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
            }

            /// <summary>
            /// Configures an entity with the same shape as the previous method: a non-generated
            /// integer key, a required length-limited string, and seed rows that carry explicit Id
            /// values.
            /// </summary>
            internal void ConfigureEntity4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1363031));
                b.ToTable(tu.chtf(1363028));
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1363031);
                b.HasKey(keyColumns);
                object[] seedRows = new object[tx.chtl(13)];
                seedRows[tx.chtl(0)] = new { Id = tx.chtl(0), Name = tu.chtf(1363053) };
                seedRows[tx.chtl(1)] = new { Id = tx.chtl(1), Name = tu.chtf(1363056) };
                seedRows[tx.chtl(4)] = new { Id = tx.chtl(4), Name = tu.chtf(1363066) };
                b.HasData(seedRows);
                b.Property<string>(tu.chtf(1363069)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
            }

            /// <summary>
            /// Configures an entity with a generated key, a non-nullable integer column, three
            /// double columns, a DateTime column and an int? column. Both integer columns get their
            /// own index.
            /// </summary>
            internal void ConfigureEntity5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1363072)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(1363077));
                b.Property<double>(tu.chtf(1363089));
                b.Property<double>(tu.chtf(1363096));
                string[] firstIndexColumns = new string[tx.chtl(1)];
                firstIndexColumns[tx.chtl(0)] = tu.chtf(1363077);
                b.HasIndex(firstIndexColumns);
                b.Property<int?>(tu.chtf(1363111));
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1363072);
                b.HasKey(keyColumns);
                b.ToTable(tu.chtf(1363124));
                string[] secondIndexColumns = new string[tx.chtl(1)];
                secondIndexColumns[tx.chtl(0)] = tu.chtf(1363111);
                b.HasIndex(secondIndexColumns);
                b.Property<DateTime>(tu.chtf(1363147));
                // Double is System.Double, the same type as the double used above, so this column
                // maps like the other two.
                b.Property<Double>(tu.chtf(1363169));
            }

            /// <summary>
            /// Configures an entity with a generated key, three non-nullable integer columns, one
            /// int? column, a required string, an optional string and a short with an explicit
            /// store type. Four single-column indexes cover all four integer columns.
            /// </summary>
            internal void ConfigureEntity6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1363176)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(1363181));
                string[] firstIndexColumns = new string[tx.chtl(1)];
                firstIndexColumns[tx.chtl(0)] = tu.chtf(1363181);
                b.HasIndex(firstIndexColumns);
                b.Property<int>(tu.chtf(1363207));
                b.Property<string>(tu.chtf(1363223)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142));
                string[] secondIndexColumns = new string[tx.chtl(1)];
                // This indexes the column that is declared as int? further down. A nullable column
                // can still carry an index.
                secondIndexColumns[tx.chtl(0)] = tu.chtf(1363226);
                b.HasIndex(secondIndexColumns);
                string[] thirdIndexColumns = new string[tx.chtl(1)];
                thirdIndexColumns[tx.chtl(0)] = tu.chtf(1363232);
                b.HasIndex(thirdIndexColumns);
                b.Property<int>(tu.chtf(1363232));
                string[] fourthIndexColumns = new string[tx.chtl(1)];
                fourthIndexColumns[tx.chtl(0)] = tu.chtf(1363207);
                b.HasIndex(fourthIndexColumns);
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1363176);
                b.HasKey(keyColumns);
                b.Property<int?>(tu.chtf(1363226));
                b.ToTable(tu.chtf(1363249));
                // As in the first method, the short property gets its store type from tu.chtf
                // instead of the provider default.
                b.Property<short>(tu.chtf(1363262))
                    .HasColumnType(tu.chtf(1363270));
                b.Property<string>(tu.chtf(1363274)).HasMaxLength(tx.chtl(177));
            }

            /// <summary>
            /// Configures an entity with a non-generated integer key and a required string, then
            /// seeds it with rows whose Id values are set explicitly. The slots are filled out of
            /// numeric order, but HasData goes by each row's Id and not by its position.
            /// </summary>
            internal void ConfigureEntity7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1363277));
                b.Property<string>(tu.chtf(1363282)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1363277);
                b.HasKey(keyColumns);
                // Every assignment below passes the same tx.chtl value for the slot and for the
                // Id, which keeps slot and key aligned.
                object[] seedRows = new object[tx.chtl(175)];
                seedRows[tx.chtl(0)] = new { Id = tx.chtl(0), Name = tu.chtf(1363285) };
                seedRows[tx.chtl(1)] = new { Id = tx.chtl(1), Name = tu.chtf(1363290) };
                seedRows[tx.chtl(4)] = new { Id = tx.chtl(4), Name = tu.chtf(1363294) };
                seedRows[tx.chtl(13)] = new { Id = tx.chtl(13), Name = tu.chtf(1363302) };
                seedRows[tx.chtl(16)] = new { Id = tx.chtl(16), Name = tu.chtf(1363315) };
                seedRows[tx.chtl(17)] = new { Id = tx.chtl(17), Name = tu.chtf(1363312) };
                seedRows[tx.chtl(18)] = new { Id = tx.chtl(18), Name = tu.chtf(1363323) };
                seedRows[tx.chtl(19)] = new { Id = tx.chtl(19), Name = tu.chtf(1363324) };
                seedRows[tx.chtl(20)] = new { Id = tx.chtl(20), Name = tu.chtf(1363339) };
                seedRows[tx.chtl(21)] = new { Id = tx.chtl(21), Name = tu.chtf(1363346) };
                seedRows[tx.chtl(22)] = new { Id = tx.chtl(22), Name = tu.chtf(1363353) };
                seedRows[tx.chtl(23)] = new { Id = tx.chtl(23), Name = tu.chtf(1363365) };
                seedRows[tx.chtl(24)] = new { Id = tx.chtl(24), Name = tu.chtf(1363375) };
                seedRows[tx.chtl(25)] = new { Id = tx.chtl(25), Name = tu.chtf(1363377) };
                seedRows[tx.chtl(15)] = new { Id = tx.chtl(15), Name = tu.chtf(1363385) };
                seedRows[tx.chtl(174)] = new { Id = tx.chtl(174), Name = tu.chtf(1363392) };
                seedRows[tx.chtl(173)] = new { Id = tx.chtl(173), Name = tu.chtf(1363408) };
                seedRows[tx.chtl(172)] = new { Id = tx.chtl(172), Name = tu.chtf(1363427) };
                seedRows[tx.chtl(171)] = new { Id = tx.chtl(171), Name = tu.chtf(1363433) };
                seedRows[tx.chtl(144)] = new { Id = tx.chtl(144), Name = tu.chtf(1363447) };
                seedRows[tx.chtl(170)] = new { Id = tx.chtl(170), Name = tu.chtf(1362439) };
                seedRows[tx.chtl(169)] = new { Id = tx.chtl(169), Name = tu.chtf(1362454) };
                seedRows[tx.chtl(168)] = new { Id = tx.chtl(168), Name = tu.chtf(1362456) };
                seedRows[tx.chtl(145)] = new { Id = tx.chtl(145), Name = tu.chtf(1362479) };
                // If any of these rows is changed, added or removed, the next migration generated
                // from the model emits matching data changes.
                b.HasData(seedRows);
                b.ToTable(tu.chtf(1362493));
            }

            /// <summary>
            /// Configures an entity with a non-generated integer key and two optional,
            /// length-limited strings. It has no indexes and no seed data, so each inserted row
            /// must supply its own Id.
            /// </summary>
            internal void ConfigureEntity8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1362515));
                b.ToTable(tu.chtf(1362527));
                b.Property<string>(tu.chtf(1362552)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(1362570)).HasMaxLength(tx.chtl(177));
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1362515);
                b.HasKey(keyColumns);
            }

            /// <summary>
            /// Configures an entity keyed on two integer columns together. A row is identified by
            /// the pair, and neither column has to be unique on its own.
            /// </summary>
            internal void ConfigureEntity9(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1362587));
                b.Property<int>(tu.chtf(1362599));
                // A separate index on the second key column serves lookups by that column alone,
                // because the primary key's index orders rows by the first column first.
                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(1362599);
                b.HasIndex(indexColumns);
                // The first key column is placed before the second, and this order sets the column
                // order of the composite key.
                string[] keyColumns = new string[tx.chtl(4)];
                keyColumns[tx.chtl(0)] = tu.chtf(1362587);
                keyColumns[tx.chtl(1)] = tu.chtf(1362599);
                b.HasKey(keyColumns);
                b.ToTable(tu.chtf(1362613));
            }
        }
    }
}
