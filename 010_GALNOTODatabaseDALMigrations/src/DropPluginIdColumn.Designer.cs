using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class DropPluginIdColumn : Migration {
        private sealed partial class mf
        {
            internal void rsn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(832856))
                                        .ValueGeneratedOnAdd();

                b.Property<int>(tu.chtf(832055));

                b.Property<short>(tu.chtf(832103))
                    .HasColumnType(tu.chtf(832012));

                b.Property<string>(tu.chtf(832978))
                    .HasMaxLength(tx.chtl(179));

                b.Property<string>(tu.chtf(833011))
                    .HasMaxLength(tx.chtl(177));

                b.Property<System.Nullable<int>>(tu.chtf(832990));

                b.Property<int>(tu.chtf(833018));

                b.Property<string>(tu.chtf(832016))
                    .HasMaxLength(tx.chtl(177));

                b.Property<short>(tu.chtf(832078))
                    .HasColumnType(tu.chtf(832012));

                b.Property<short>(tu.chtf(832027))
                    .HasColumnType(tu.chtf(832012));

                b.Property<short>(tu.chtf(832036))
                    .HasColumnType(tu.chtf(832012));

                b.Property<short>(tu.chtf(832065))
                    .HasColumnType(tu.chtf(832012));

                b.Property<short>(tu.chtf(832006))
                    .HasColumnType(tu.chtf(832012));

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(832856);

                keyBuilder.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(832990);

                indexBuilder.HasIndex(indexColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder secondIndexBuilder = b;
                string[] secondIndexColumns = new string[tx.chtl(1)];
                secondIndexColumns[tx.chtl(0)] = tu.chtf(833018);

                secondIndexBuilder.HasIndex(secondIndexColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(832085));
                return;
            }

            internal void rso(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(832117));

                b.Property<int>(tu.chtf(832166));

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyColumns = new string[tx.chtl(4)];
                keyColumns[tx.chtl(0)] = tu.chtf(832117);
                keyColumns[tx.chtl(1)] = tu.chtf(832166);

                keyBuilder.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(832166);

                indexBuilder.HasIndex(indexColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(832134));
            }

            internal void rsp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(832180))
                                        .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(832262))
                    .HasMaxLength(tx.chtl(178));

                b.Property<int>(tu.chtf(832238));

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(832180);

                keyBuilder.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(832241));
                return;
            }

            internal void rsq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(832283))
                                        .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(832404))
                    .HasMaxLength(tx.chtl(179));

                b.Property<string>(tu.chtf(832387))
                    .HasMaxLength(tx.chtl(179));

                b.Property<System.Nullable<int>>(tu.chtf(832280));

                b.Property<string>(tu.chtf(832375))
                    .HasMaxLength(tx.chtl(178));

                b.Property<System.Nullable<int>>(tu.chtf(832358));

                b.Property<string>(tu.chtf(832429))
                    .HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(832302))
                    .HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(832364))
                    .HasMaxLength(tx.chtl(177));

                b.Property<int>(tu.chtf(832412));

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(832283);

                keyBuilder.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(832280);

                indexBuilder.HasIndex(indexColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder secondIndexBuilder = b;
                string[] secondIndexColumns = new string[tx.chtl(1)];
                secondIndexColumns[tx.chtl(0)] = tu.chtf(832358);

                secondIndexBuilder.HasIndex(secondIndexColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder thirdIndexBuilder = b;
                string[] thirdIndexColumns = new string[tx.chtl(1)];
                thirdIndexColumns[tx.chtl(0)] = tu.chtf(832412);

                thirdIndexBuilder.HasIndex(thirdIndexColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(832399));
            }

            internal void rsr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(831537));

                b.Property<string>(tu.chtf(831687))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(174));

                b.Property<string>(tu.chtf(831675))
                    .HasMaxLength(tx.chtl(179));

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(831537);

                keyBuilder.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(831603));
            }

            internal void rss(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(831765))
                                        .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(831816))
                    .HasMaxLength(tx.chtl(179));

                b.Property<string>(tu.chtf(831860))
                    .HasMaxLength(tx.chtl(178));

                b.Property<string>(tu.chtf(831804))
                    .HasMaxLength(tx.chtl(179));

                b.Property<int>(tu.chtf(831824));

                b.Property<string>(tu.chtf(831882))
                    .HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(831857))
                    .HasMaxLength(tx.chtl(177));

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(831765);

                keyBuilder.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(831824);

                indexBuilder.HasIndex(indexColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(831846));
            }

            internal void rst(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(831983));

                b.Property<int>(tu.chtf(835196));

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyColumns = new string[tx.chtl(4)];
                keyColumns[tx.chtl(0)] = tu.chtf(831983);
                keyColumns[tx.chtl(1)] = tu.chtf(835196);

                keyBuilder.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(835196);

                indexBuilder.HasIndex(indexColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(835117));
            }

            internal void rsu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(835268))
                                        .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(835357))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(22));

                b.Property<string>(tu.chtf(835345))
                    .HasMaxLength(tx.chtl(179));

                b.Property<int>(tu.chtf(835387));

                b.Property<int>(tu.chtf(835336));

                b.Property<int>(tu.chtf(835327));

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(835268);

                keyBuilder.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(835387);

                indexBuilder.HasIndex(indexColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder secondIndexBuilder = b;
                string[] secondIndexColumns = new string[tx.chtl(1)];
                secondIndexColumns[tx.chtl(0)] = tu.chtf(835327);

                secondIndexBuilder.HasIndex(secondIndexColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(835365));
            }

            internal void rsv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(835444))
                                        .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(834570))
                    .HasMaxLength(tx.chtl(177));

                b.Property<System.Nullable<int>>(tu.chtf(835566));

                b.Property<int>(tu.chtf(834563));

                b.Property<int>(tu.chtf(834573));

                b.Property<int>(tu.chtf(835549));

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(835444);

                keyBuilder.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(835566);

                indexBuilder.HasIndex(indexColumns);

                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder secondIndexBuilder = b;
                string[] secondIndexColumns = new string[tx.chtl(1)];
                secondIndexColumns[tx.chtl(0)] = tu.chtf(835549);

                secondIndexBuilder.HasIndex(secondIndexColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(835495));
                return;
            }
        }
    }
}
