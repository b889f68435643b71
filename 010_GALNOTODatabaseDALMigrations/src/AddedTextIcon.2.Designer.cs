using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
public partial class AddedTextIcon : Migration
{
    [Serializable]
    private sealed class EntityConfigurations
    {
        internal void ConfigureEntity1(EntityTypeBuilder b)
        {
            b
                .Property<int>(tu.chtf(3514051))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(3514048));

            b
                .Property<int>(tu.chtf(3514052))
                .HasColumnType(tu.chtf(3514048));

            b
                .Property<ulong>(tu.chtf(3514064))
                .HasColumnType(tu.chtf(3514086));

            b
                .Property<ulong>(tu.chtf(3514100))
                .HasColumnType(tu.chtf(3514086));

            b
                .Property<int>(tu.chtf(3514119))
                .HasColumnType(tu.chtf(3514048));

            b
                .Property<string>(tu.chtf(3514129))
                .HasMaxLength((
                    tx.chtl(179)))
                .HasColumnType(tu.chtf(3514141));

            b
                .Property<string>(tu.chtf(3514159))
                .HasMaxLength(
                (
                    tx.chtl(177)))
                .HasColumnType(tu.chtf(3514166));

            b
                .Property<string>(tu.chtf(3514177))
                .HasMaxLength(
                (
                    tx.chtl(177)))
                .HasColumnType(tu.chtf(3514166));

            b
                .Property<ulong>(tu.chtf(3514180))
                .HasColumnType(tu.chtf(3514086));

            b
                .Property<ulong>(tu.chtf(3514193))
                .HasColumnType(tu.chtf(3514086));

            b
                .Property<int?>(tu.chtf(3514210))
                .HasColumnType(tu.chtf(3514048));

            b
                .Property<ulong>(tu.chtf(3514231))
                .HasColumnType(tu.chtf(3514086));

            b
                .Property<ulong>(tu.chtf(3514238))
                .HasColumnType(tu.chtf(3514086));

            b.HasKey(tu.chtf(3514051));
            b.HasIndex(tu.chtf(3514052));
            b.HasIndex(tu.chtf(3514210));
            b.ToTable(tu.chtf(3514090));
        }
        internal void ConfigureEntity2(EntityTypeBuilder b)
        {
            b
                .Property<int>(tu.chtf(3514244))
                .HasColumnType(tu.chtf(3514261));

            b
                .Property<int>(tu.chtf(3514265))
                .HasColumnType(tu.chtf(3514261));

            b.HasKey(tu.chtf(3514244), tu.chtf(3514265));
            b.HasIndex(tu.chtf(3514265));
            b.ToTable(tu.chtf(3514287));
        }
        internal void ConfigureEntity3(EntityTypeBuilder b)
        {
            b
                .Property<int>(tu.chtf(3514319))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(3514316));

            b
                .Property<int>(tu.chtf(3514341))
                .HasColumnType(tu.chtf(3514316));

            b
                .Property<string>(tu.chtf(3514344))
                .HasMaxLength(
                (
                    tx.chtl(178)))
                .HasColumnType(tu.chtf(3514365));

            b.HasKey(tu.chtf(3514319));
            b.ToTable(tu.chtf(3514320));
        }
        internal void ConfigureEntity4(EntityTypeBuilder b)
        {
            b
                .Property<int>(tu.chtf(3513353))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(3513358));

            b
                .Property<string>(tu.chtf(3513362))
                .HasMaxLength(
                (
                    tx.chtl(177)))
                .HasColumnType(tu.chtf(3513365));

            b
                .Property<string>(tu.chtf(3513376))
                .HasMaxLength(
                (
                    tx.chtl(178)))
                .HasColumnType(tu.chtf(3513388));

            b
                .Property<string>(tu.chtf(3513400))
                .HasMaxLength(
                (
                    tx.chtl(177)))
                .HasColumnType(tu.chtf(3513365));

            b
                .Property<int?>(tu.chtf(3513419))
                .HasColumnType(tu.chtf(3513358));

            b
                .Property<string>(tu.chtf(3513433))
                .HasMaxLength(
                (
                    tx.chtl(179)))
                .HasColumnType(tu.chtf(3513445));

            b
                .Property<string>(tu.chtf(3513463))
                .HasMaxLength(
                (
                    tx.chtl(179)))
                .HasColumnType(tu.chtf(3513445));

            b
                .Property<int?>(tu.chtf(3513471))
                .HasColumnType(tu.chtf(3513358));

            b
                .Property<int>(tu.chtf(3513477))
                .HasColumnType(tu.chtf(3513358));

            b
                .Property<string>(tu.chtf(3513507))
                .HasMaxLength(
                (
                    tx.chtl(177)))
                .HasColumnType(tu.chtf(3513365));

            b.HasKey(tu.chtf(3513353));
            b.HasIndex(tu.chtf(3513477));
            b.HasIndex(tu.chtf(3513419));
            b.HasIndex(tu.chtf(3513471));
            b.ToTable(tu.chtf(3513494));
        }
        internal void ConfigureEntity5(EntityTypeBuilder b)
        {
            b
                .Property<int>(tu.chtf(3513510))
                .HasColumnType(tu.chtf(3513522));

            b
                .Property<string>(tu.chtf(3513552))
                .IsRequired()
                .HasMaxLength(
                (
                    tx.chtl(174)))
                .HasColumnType(tu.chtf(3513560));

            b
                .Property<string>(tu.chtf(3513572))
                .HasMaxLength(
                (
                    tx.chtl(179)))
                .HasColumnType(tu.chtf(3513584));

            b.HasKey(tu.chtf(3513510));
            b.ToTable(tu.chtf(3513526));
        }
        internal void ConfigureEntity6(EntityTypeBuilder b)
        {
            b
                .Property<int>(tu.chtf(3513602))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(3513607));

            b
                .Property<string>(tu.chtf(3513611))
                .HasMaxLength(
                (
                    tx.chtl(178)))
                .HasColumnType(tu.chtf(3513625));

            b
                .Property<string>(tu.chtf(3513637))
                .HasMaxLength(
                (
                    tx.chtl(177)))
                .HasColumnType(tu.chtf(3513640));

            b
                .Property<string>(tu.chtf(3513659))
                .HasMaxLength(
                (
                    tx.chtl(177)))
                .HasColumnType(tu.chtf(3513640));

            b
                .Property<int>(tu.chtf(3513662))
                .HasColumnType(tu.chtf(3513607));

            b
                .Property<string>(tu.chtf(3513676))
                .HasMaxLength(
                (
                    tx.chtl(179)))
                .HasColumnType(tu.chtf(3513684));

            b
                .Property<string>(tu.chtf(3513702))
                .HasMaxLength(
                (
                    tx.chtl(179)))
                .HasColumnType(tu.chtf(3513684));

            b.HasKey(tu.chtf(3513602));
            b.HasIndex(tu.chtf(3513662));
            b.ToTable(tu.chtf(3513714));
        }
        internal void ConfigureEntity7(EntityTypeBuilder b)
        {
            b
                .Property<int>(tu.chtf(3513725))
                .HasColumnType(tu.chtf(3513743));

            b
                .Property<int>(tu.chtf(3513747))
                .HasColumnType(tu.chtf(3513743));

            b.HasKey(tu.chtf(3513725), tu.chtf(3513747));
            b.HasIndex(tu.chtf(3513747));
            b.ToTable(tu.chtf(3513761));
        }
        internal void ConfigureEntity8(EntityTypeBuilder b)
        {
            b
                .Property<int>(tu.chtf(3513794))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(3513799));

            b
                .Property<int>(tu.chtf(3513803))
                .HasColumnType(tu.chtf(3513799));

            b
                .Property<string>(tu.chtf(3513812))
                .HasMaxLength(
                (
                    tx.chtl(179)))
                .HasColumnType(tu.chtf(3513824));

            b
                .Property<int>(tu.chtf(3513842))
                .HasColumnType(tu.chtf(3513799));

            b
                .Property<string>(tu.chtf(3512848))
                .IsRequired()
                .HasMaxLength(
                (
                    tx.chtl(22)))
                .HasColumnType(tu.chtf(3512856));

            b
                .Property<int>(tu.chtf(3512868))
                .HasColumnType(tu.chtf(3513799));

            b.HasKey(tu.chtf(3513794));
            b.HasIndex(tu.chtf(3513803));
            b.HasIndex(tu.chtf(3513842));
            b.ToTable(tu.chtf(3512834));
        }
    }
}
}
