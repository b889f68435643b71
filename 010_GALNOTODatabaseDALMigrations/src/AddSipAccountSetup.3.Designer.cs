using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddSipAccountSetup : Migration
    {
        [System.Serializable]
        private sealed class od
        {
            internal void anix(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2301294))
                                        .ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(2301404))
                                        .HasMaxLength(tx.chtl(179));
                b.Property<int>(tu.chtf(2300458));
                b.Property<string>(tu.chtf(2301386))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(2300419));
                b.Property<string>(tu.chtf(2300494))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(2301429));
                b.Property<string>(tu.chtf(2301417))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(2300477));
                b.Property<string>(tu.chtf(2301329))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(2301397));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyProperties = new string[tx.chtl(1)];
                keyProperties[tx.chtl(0)] = tu.chtf(2301294);
                keyBuilder.HasKey(keyProperties);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexProperties = new string[tx.chtl(1)];
                indexProperties[tx.chtl(0)] = tu.chtf(2300458);
                indexBuilder.HasIndex(indexProperties);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2300433));
            }

            internal void aniy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2300515));
                b.Property<string>(tu.chtf(2300534))
                                        .IsRequired(tx.chtl(1) != 0)
                                        .HasMaxLength(tx.chtl(178));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyProperties = new string[tx.chtl(1)];
                keyProperties[tx.chtl(0)] = tu.chtf(2300515);
                keyBuilder.HasKey(keyProperties);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2300512));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder dataBuilder = b;
                object[] seedRows = new object[tx.chtl(16)];
                seedRows[tx.chtl(0)] = new n<int, string>(tx.chtl(0), tu.chtf(2300537));
                seedRows[tx.chtl(1)] = new n<int, string>(tx.chtl(1), tu.chtf(2300545));
                seedRows[tx.chtl(4)] = new n<int, string>(tx.chtl(4), tu.chtf(2300548));
                seedRows[tx.chtl(13)] = new n<int, string>(tx.chtl(13), tu.chtf(2300563));
                dataBuilder.HasData(seedRows);
            }

            internal void aniz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2300568))
                                        .ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(2300712));
                b.Property<string>(tu.chtf(2300573))
                                        .HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(2300585))
                                        .HasMaxLength(tx.chtl(178));
                b.Property<string>(tu.chtf(2300702))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(2300632));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyProperties = new string[tx.chtl(1)];
                keyProperties[tx.chtl(0)] = tu.chtf(2300568);
                keyBuilder.HasKey(keyProperties);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexProperties = new string[tx.chtl(1)];
                indexProperties[tx.chtl(0)] = tu.chtf(2300632);
                indexBuilder.HasIndex(indexProperties);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2300705));
            }

            internal void anja(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2300852))
                                        .ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(2300047))
                                        .HasMaxLength(tx.chtl(163));
                b.Property<string>(tu.chtf(2299996))
                                        .HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(2299995))
                                        .HasMaxLength(tx.chtl(178));
                b.Property<string>(tu.chtf(2300025))
                                        .HasMaxLength(tx.chtl(178));
                b.Property<string>(tu.chtf(2299984))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<System.Nullable<int>>(tu.chtf(2300055));
                b.Property<string>(tu.chtf(2299943))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(2300008));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyProperties = new string[tx.chtl(1)];
                keyProperties[tx.chtl(0)] = tu.chtf(2300852);
                keyBuilder.HasKey(keyProperties);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexProperties = new string[tx.chtl(1)];
                indexProperties[tx.chtl(0)] = tu.chtf(2300055);
                indexBuilder.HasIndex(indexProperties);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder secondIndexBuilder = b;
                string[] secondIndexProperties = new string[tx.chtl(1)];
                secondIndexProperties[tx.chtl(0)] = tu.chtf(2300008);
                secondIndexBuilder.HasIndex(secondIndexProperties);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2300899));
            }

            internal void anjb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2300144))
                                        .ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(2300336));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(2300258)), tu.chtf(2300197));
                b.Property<string>(tu.chtf(2300284))
                                        .HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(2300313))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<System.Nullable<int>>(tu.chtf(2300201));
                b.Property<int>(tu.chtf(2300272));
                b.Property<string>(tu.chtf(2300333))
                                        .HasMaxLength(tx.chtl(177));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(2300222)), tu.chtf(2300197));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(2300296)), tu.chtf(2300197));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(2300247)), tu.chtf(2300197));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(2300320)), tu.chtf(2300197));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(2300191)), tu.chtf(2300197));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyProperties = new string[tx.chtl(1)];
                keyProperties[tx.chtl(0)] = tu.chtf(2300144);
                keyBuilder.HasKey(keyProperties);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexProperties = new string[tx.chtl(1)];
                indexProperties[tx.chtl(0)] = tu.chtf(2300201);
                indexBuilder.HasIndex(indexProperties);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder secondIndexBuilder = b;
                string[] secondIndexProperties = new string[tx.chtl(1)];
                secondIndexProperties[tx.chtl(0)] = tu.chtf(2300272);
                secondIndexBuilder.HasIndex(secondIndexProperties);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2300229));
            }

            internal void anjc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2300354));
                b.Property<int>(tu.chtf(2300371));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyProperties = new string[tx.chtl(4)];
                keyProperties[tx.chtl(0)] = tu.chtf(2300354);
                keyProperties[tx.chtl(1)] = tu.chtf(2300371);
                keyBuilder.HasKey(keyProperties);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexProperties = new string[tx.chtl(1)];
                indexProperties[tx.chtl(0)] = tu.chtf(2300371);
                indexBuilder.HasIndex(indexProperties);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2300385));
            }

            internal void anjd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2352641))
                                        .ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(2352649))
                                        .HasMaxLength(tx.chtl(178));
                b.Property<int>(tu.chtf(2352646));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyProperties = new string[tx.chtl(1)];
                keyProperties[tx.chtl(0)] = tu.chtf(2352641);
                keyBuilder.HasKey(keyProperties);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2352670));
            }

            internal void anje(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2352691))
                                        .ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(2352705))
                                        .HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(2352775))
                                        .HasMaxLength(tx.chtl(179));
                b.Property<System.Nullable<int>>(tu.chtf(2352713));
                b.Property<string>(tu.chtf(2352735))
                                        .HasMaxLength(tx.chtl(178));
                b.Property<System.Nullable<int>>(tu.chtf(2352699));
                b.Property<string>(tu.chtf(2352688))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(2352756))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(2352787))
                                        .HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(2352747));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyProperties = new string[tx.chtl(1)];
                keyProperties[tx.chtl(0)] = tu.chtf(2352691);
                keyBuilder.HasKey(keyProperties);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder indexBuilder = b;
                string[] indexProperties = new string[tx.chtl(1)];
                indexProperties[tx.chtl(0)] = tu.chtf(2352713);
                indexBuilder.HasIndex(indexProperties);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder secondIndexBuilder = b;
                string[] secondIndexProperties = new string[tx.chtl(1)];
                secondIndexProperties[tx.chtl(0)] = tu.chtf(2352699);
                secondIndexBuilder.HasIndex(secondIndexProperties);
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder thirdIndexBuilder = b;
                string[] thirdIndexProperties = new string[tx.chtl(1)];
                thirdIndexProperties[tx.chtl(0)] = tu.chtf(2352747);
                thirdIndexBuilder.HasIndex(thirdIndexProperties);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2352790));
            }

            internal void anjf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2352803));
                b.Property<string>(tu.chtf(2352853))
                                        .IsRequired(tx.chtl(1) != 0)
                                        .HasMaxLength(tx.chtl(174));
                b.Property<string>(tu.chtf(2352815))
                                        .HasMaxLength(tx.chtl(179));
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder keyBuilder = b;
                string[] keyProperties = new string[tx.chtl(1)];
                keyProperties[tx.chtl(0)] = tu.chtf(2352803);
                keyBuilder.HasKey(keyProperties);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(2352827));
            }
        }
    }
}
