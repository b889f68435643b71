using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200519135618_AddTemperatureConfiguration")]
    public partial class AddTemperatureConfiguration : Migration
    {
        [Serializable]
        private sealed partial class EntityBuilders
        {
            internal void ConfigureEntity1(EntityTypeBuilder b)
            {
                b.Property<int>((string)tu.chtf(266143))
                    .ValueGeneratedOnAdd();
                b.Property<int>((string)tu.chtf(265454));
                b.Property<short>((string)tu.chtf(266195))
                    .HasColumnType((string)tu.chtf(266159));
                b.Property<string>((string)tu.chtf(265424))
                    .HasMaxLength(tx.chtl(179));
                b.Property<string>((string)tu.chtf(265447))
                    .HasMaxLength(tx.chtl(177));
                b.Property<int?>((string)tu.chtf(265353));
                b.Property<int>((string)tu.chtf(265406));
                b.Property<string>((string)tu.chtf(265436))
                    .HasMaxLength(tx.chtl(177));
                b.Property<short>((string)tu.chtf(266177))
                    .HasColumnType((string)tu.chtf(266159));
                b.Property<short>((string)tu.chtf(266163))
                    .HasColumnType((string)tu.chtf(266159));
                b.Property<short>((string)tu.chtf(266140))
                    .HasColumnType((string)tu.chtf(266159));
                b.Property<short>((string)tu.chtf(265393))
                    .HasColumnType((string)tu.chtf(266159));
                b.Property<short>((string)tu.chtf(265418))
                    .HasColumnType((string)tu.chtf(266159));
                b.HasKey(
                    (string)tu.chtf(266143));
                b.HasIndex(
                    (string)tu.chtf(265353));
                b.HasIndex(
                    (string)tu.chtf(265406));
                b.ToTable((string)tu.chtf(265383));
            }

            internal void ConfigureEntity2(EntityTypeBuilder b)
            {
                b.Property<int>((string)tu.chtf(265515));
                b.Property<int>((string)tu.chtf(265534));
                b.HasKey(
                    (string)tu.chtf(265515),
                    (string)tu.chtf(265534));
                b.HasIndex(
                    (string)tu.chtf(265534));
                b.ToTable((string)tu.chtf(265548));
            }

            internal void ConfigureEntity3(EntityTypeBuilder b)
            {
                b.Property<int>((string)tu.chtf(265603))
                    .ValueGeneratedOnAdd();
                b.Property<string>((string)tu.chtf(265640))
                    .HasMaxLength(tx.chtl(178));
                b.Property<int>((string)tu.chtf(265616));
                b.HasKey(
                    (string)tu.chtf(265603));
                b.ToTable((string)tu.chtf(265627));
            }

            internal void ConfigureEntity4(EntityTypeBuilder b)
            {
                b.Property<int>((string)tu.chtf(264749));
                b.Property<string>((string)tu.chtf(264807))
                    .IsRequired(true)
                    .HasMaxLength(tx.chtl(174));
                b.Property<string>((string)tu.chtf(264761))
                    .HasMaxLength(tx.chtl(179));
                b.HasKey(
                    (string)tu.chtf(264749));
                b.ToTable((string)tu.chtf(264773));
            }

            internal void ConfigureEntity5(EntityTypeBuilder b)
            {
                b.Property<int>((string)tu.chtf(264826))
                    .ValueGeneratedOnAdd();
                b.Property<string>((string)tu.chtf(264910))
                    .HasMaxLength(tx.chtl(179));
                b.Property<string>((string)tu.chtf(264876))
                    .HasMaxLength(tx.chtl(178));
                b.Property<string>((string)tu.chtf(264898))
                    .HasMaxLength(tx.chtl(179));
                b.Property<int>((string)tu.chtf(264862));
                b.Property<string>((string)tu.chtf(264837))
                    .HasMaxLength(tx.chtl(177));
                b.Property<string>((string)tu.chtf(264859))
                    .HasMaxLength(tx.chtl(177));
                b.HasKey(
                    (string)tu.chtf(264826));
                b.HasIndex(
                    (string)tu.chtf(264862));
                b.ToTable((string)tu.chtf(264840));
            }

            internal void ConfigureEntity6(EntityTypeBuilder b)
            {
                b.Property<int>((string)tu.chtf(264924));
                b.Property<int>((string)tu.chtf(264958));
                b.HasKey(
                    (string)tu.chtf(264924),
                    (string)tu.chtf(264958));
                b.HasIndex(
                    (string)tu.chtf(264958));
                b.ToTable((string)tu.chtf(265012));
            }

            internal void ConfigureEntity7(EntityTypeBuilder b)
            {
                b.Property<int>((string)tu.chtf(265095))
                    .ValueGeneratedOnAdd();
                b.Property<string>((string)tu.chtf(265151))
                    .IsRequired(true)
                    .HasMaxLength(tx.chtl(22));
                b.Property<string>((string)tu.chtf(265110))
                    .HasMaxLength(tx.chtl(179));
                b.Property<int>((string)tu.chtf(265159));
                b.Property<int>((string)tu.chtf(265175));
                b.Property<int>((string)tu.chtf(265134));
                b.HasKey(
                    (string)tu.chtf(265095));
                b.HasIndex(
                    (string)tu.chtf(265159));
                b.HasIndex(
                    (string)tu.chtf(265134));
                b.ToTable((string)tu.chtf(265176));
            }

            internal void ConfigureEntity8(EntityTypeBuilder b)
            {
                b.Property<int>((string)tu.chtf(265198))
                    .ValueGeneratedOnAdd();
                b.Property<string>((string)tu.chtf(264193))
                    .HasMaxLength(tx.chtl(177));
                b.Property<int?>((string)tu.chtf(264231));
                b.Property<int>((string)tu.chtf(264282));
                b.Property<int>((string)tu.chtf(264269));
                b.Property<int>((string)tu.chtf(264249));
                b.HasKey(
                    (string)tu.chtf(265198));
                b.HasIndex(
                    (string)tu.chtf(264231));
                b.HasIndex(
                    (string)tu.chtf(264249));
                b.ToTable((string)tu.chtf(264289));
            }

            internal void ConfigureEntity9(EntityTypeBuilder b)
            {
                b.Property<int>((string)tu.chtf(264614))
                    .ValueGeneratedOnAdd();
                b.Property<int>((string)tu.chtf(264635));
                b.Property<string>((string)tu.chtf(264643))
                    .HasMaxLength(tx.chtl(179));
                b.Property<string>((string)tu.chtf(264671))
                    .HasMaxLength(tx.chtl(179));
                b.Property<int>((string)tu.chtf(264657));
                b.Property<string>((string)tu.chtf(264651))
                    .HasMaxLength(tx.chtl(178));
                b.Property<string>((string)tu.chtf(264683))
                    .HasMaxLength(tx.chtl(177));
                b.HasKey(
                    (string)tu.chtf(264614));
                b.HasIndex(
                    (string)tu.chtf(264657));
                b.ToTable((string)tu.chtf(264686));
            }

            internal void ConfigureEntity10(EntityTypeBuilder b)
            {
                b.Property<long>((string)tu.chtf(267788))
                    .ValueGeneratedOnAdd();
                b.Property<byte[]>((string)tu.chtf(268076))
                    .IsRequired(true)
                    .HasColumnType((string)tu.chtf(268097));
                b.Property<byte>((string)tu.chtf(268284));
                b.Property<int>((string)tu.chtf(268004));
                b.Property<int>((string)tu.chtf(268271));
                b.Property<int>((string)tu.chtf(268041));
                b.Property<DateTime>((string)tu.chtf(268022));
                b.Property<byte[]>((string)tu.chtf(268276))
                    .IsRequired(true)
                    .HasColumnType((string)tu.chtf(268097));
                b.Property<int>((string)tu.chtf(267959));
                b.Property<byte>((string)tu.chtf(267986));
                b.Property<byte>((string)tu.chtf(268252));
                b.Property<int>((string)tu.chtf(267969));
                b.Property<byte>((string)tu.chtf(267285));
                b.Property<int>((string)tu.chtf(268054));
                b.HasKey(
                    (string)tu.chtf(267788));
                b.HasIndex(
                    (string)tu.chtf(268022));
                b.ToTable((string)tu.chtf(267993));
            }
        }
    }
}
