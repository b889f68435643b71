using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPanelIdInYouviEventHistoryTable : Migration
    {
        sealed partial class nz
        {
            internal void alkj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(tu.chtf(2073493)).ValueGeneratedOnAdd();
                        b.Property<string>(tu.chtf(2073562)).HasMaxLength(tx.chtl(179));
                        b.Property<int>(tu.chtf(2073515));
                        b.Property<string>(tu.chtf(2073588)).HasMaxLength(tx.chtl(177));
                        b.Property<int>(tu.chtf(2073540));
                        b.Property<string>(tu.chtf(2073575)).HasMaxLength(tx.chtl(177));
                        b.Property<int>(tu.chtf(2073534));
                        b.Property<string>(tu.chtf(2072626)).HasMaxLength(tx.chtl(177));
                        b.Property<int>(tu.chtf(2073498));
                        b.Property<string>(tu.chtf(2072590)).HasMaxLength(tx.chtl(177));
                        b.Property<int>(tu.chtf(2072583));
                        b.HasKey(tu.chtf(2073493));
                        b.HasIndex(tu.chtf(2073515));
                        b.ToTable(tu.chtf(2072601));
            }

            internal void alkk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(tu.chtf(2072638));
                        b.HasKey(tu.chtf(2072638));
                        b.ToTable(tu.chtf(2072643));
                        b.Property<string>(tu.chtf(2072657)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178));
                        b.HasData(
                            new n<int, string>(tx.chtl(0), tu.chtf(2072660)),
                            new n<int, string>(tx.chtl(1), tu.chtf(2072668)),
                            new n<int, string>(tx.chtl(4), tu.chtf(2072679)),
                            new n<int, string>(tx.chtl(13), tu.chtf(2072686)));
                    }

            internal void alkl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(tu.chtf(2072699)).ValueGeneratedOnAdd();
                        b.Property<string>(tu.chtf(2072696)).HasMaxLength(tx.chtl(177));
                        b.Property<int>(tu.chtf(2072726));
                        b.Property<string>(tu.chtf(2072734)).HasMaxLength(tx.chtl(178));
                        b.Property<int>(tu.chtf(2072740));
                        b.Property<string>(tu.chtf(2072714)).HasMaxLength(tx.chtl(179));
                        b.HasKey(tu.chtf(2072699));
                        b.ToTable(tu.chtf(2072707));
                        b.HasIndex(tu.chtf(2072740));
                    }

            internal void alkm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(tu.chtf(2072757)).ValueGeneratedOnAdd();
                        b.Property<int>(tu.chtf(2072784));
                        b.Property<string>(tu.chtf(2072762)).HasMaxLength(tx.chtl(177));
                        b.Property<string>(tu.chtf(2072810)).HasMaxLength(tx.chtl(179));
                        b.Property<int?>(tu.chtf(2072765));
                        b.Property<string>(tu.chtf(2072801)).HasMaxLength(tx.chtl(178));
                        b.Property<string>(tu.chtf(2072836)).HasMaxLength(tx.chtl(177));
                        b.Property<string>(tu.chtf(2072914)).HasMaxLength(tx.chtl(163));
                        b.Property<string>(tu.chtf(2072822)).HasMaxLength(tx.chtl(178));
                        b.HasKey(tu.chtf(2072757));
                        b.ToTable(tu.chtf(2072847));
                        b.HasIndex(tu.chtf(2072784));
                        b.HasIndex(tu.chtf(2072765));
                    }

            internal void alkn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(tu.chtf(2076160)).ValueGeneratedOnAdd();
                        b.Property<int>(tu.chtf(2076219));
                        b.Property<int>(tu.chtf(2076342));
                        b.Property<int?>(tu.chtf(2076578));
                        b.Property<string>(tu.chtf(2076651)).HasMaxLength(tx.chtl(177));
                        b.Property<string>(tu.chtf(2076354)).HasMaxLength(tx.chtl(177));
                        b.Property<short>(tu.chtf(2076357))
                            .HasColumnType(tu.chtf(2076242));
                        b.Property<short>(tu.chtf(2076512))
                            .HasColumnType(tu.chtf(2076242));
                        b.Property<short>(tu.chtf(2076452))
                            .HasColumnType(tu.chtf(2076242));
                        b.Property<short>(tu.chtf(2076229))
                            .HasColumnType(tu.chtf(2076242));
                        b.Property<short>(tu.chtf(2075680))
                            .HasColumnType(tu.chtf(2076242));
                        b.Property<short>(tu.chtf(2075755))
                            .HasColumnType(tu.chtf(2076242));
                        b.Property<string>(tu.chtf(2076406)).HasMaxLength(tx.chtl(179));
                        b.HasKey(tu.chtf(2076160));
                        b.ToTable(tu.chtf(2076284));
                        b.HasIndex(tu.chtf(2076578));
                        b.HasIndex(tu.chtf(2076342));
                    }

            internal void alko(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(tu.chtf(2075945));
                        b.Property<int>(tu.chtf(2076000));
                        b.HasKey(tu.chtf(2075945), tu.chtf(2076000));
                        b.ToTable(tu.chtf(2076074));
                        b.HasIndex(tu.chtf(2076000));
                    }

            internal void alkp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(tu.chtf(2075174)).ValueGeneratedOnAdd();
                        b.Property<int>(tu.chtf(2075227));
                        b.Property<string>(tu.chtf(2075230)).HasMaxLength(tx.chtl(178));
                        b.ToTable(tu.chtf(2075251));
                        b.HasKey(tu.chtf(2075174));
                    }

            internal void alkr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(tu.chtf(2075569));
                        b.Property<string>(tu.chtf(2074712)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(174));
                        b.ToTable(tu.chtf(2075645));
                        b.HasKey(tu.chtf(2075569));
                        b.Property<string>(tu.chtf(2074720)).HasMaxLength(tx.chtl(179));
                    }

            internal void alks(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(tu.chtf(2074791)).ValueGeneratedOnAdd();
                        b.Property<string>(tu.chtf(2074836)).HasMaxLength(tx.chtl(179));
                        b.HasKey(tu.chtf(2074791));
                        b.Property<int>(tu.chtf(2075031));
                        b.Property<string>(tu.chtf(2074903)).HasMaxLength(tx.chtl(179));
                        b.Property<string>(tu.chtf(2074966)).HasMaxLength(tx.chtl(178));
                        b.HasIndex(tu.chtf(2075031));
                        b.ToTable(tu.chtf(2075045));
                        b.Property<string>(tu.chtf(2075056)).HasMaxLength(tx.chtl(177));
                        b.Property<string>(tu.chtf(2075067)).HasMaxLength(tx.chtl(177));
                    }

            internal void alkt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(tu.chtf(2075070));
                        b.Property<int>(tu.chtf(2075080));
                        b.HasIndex(tu.chtf(2075080));
                        b.HasKey(tu.chtf(2075070), tu.chtf(2075080));
                        b.ToTable(tu.chtf(2075102));
                    }
            }
        }
    }
