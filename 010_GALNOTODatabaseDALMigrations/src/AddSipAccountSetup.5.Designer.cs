using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221124124625_AddSipAccountSetup")]
    public partial class AddSipAccountSetup : Migration
    {
        #region Nested classes

        [Serializable]
        private sealed partial class od
        {
            internal void anma(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2347739));
                b.Property<string>(tu.chtf(2347736)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(2347739));
                b.ToTable(tu.chtf(2347764));
                b.HasData(new
                {
                    TYPE_ID = tx.chtl(0),
                    GROUP_NAME = tu.chtf(2347747)
                });
            }
            internal void anmb(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2347787)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(2347784)).HasMaxLength(tx.chtl(22));
                b.Property<string>(tu.chtf(2347819)).HasMaxLength(tx.chtl(179));
                b.Property<int>(tu.chtf(2347831));
                b.Property<int?>(tu.chtf(2347840));
                b.Property<short?>(tu.chtf(2347861)).HasColumnType(tu.chtf(2347875));
                b.Property<string>(tu.chtf(2347879)).IsRequired().HasMaxLength(tx.chtl(142));
                b.Property<short>(tu.chtf(2347882)).HasColumnType(tu.chtf(2347875));
                b.Property<short>(tu.chtf(2347901)).HasColumnType(tu.chtf(2347875));
                b.HasKey(tu.chtf(2347787));
                b.HasIndex(tu.chtf(2347831));
                b.HasIndex(tu.chtf(2347840));
                b.ToTable(tu.chtf(2347792));
            }
            internal void anmc(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2347921)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(2347926));
                b.Property<string>(tu.chtf(2347938));
                b.Property<string>(tu.chtf(2347950)).IsRequired();
                b.Property<short>(tu.chtf(2347957)).HasColumnType(tu.chtf(2347974));
                b.Property<short>(tu.chtf(2348008)).HasColumnType(tu.chtf(2347974));
                b.HasKey(tu.chtf(2347921));
                b.ToTable(tu.chtf(2347978));
                b.HasData(new
                {
                    SLU_GROUP_ID = tx.chtl(1),
                    SLU_GROUP_DESCRIPTION = "",
                    SLU_GROUP_NAME = tu.chtf(2348025),
                    SLU_NET_ADDRESS = (short)tx.chtl(0),
                    SLU_MOD_ADDRESS = (short)tx.chtl(0),
                    INTERFACE_IP = tu.chtf(2316288)
                });
            }
            internal void anmd(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2347008)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(2347013));
                b.Property<short>(tu.chtf(2347035)).HasColumnType(tu.chtf(2347055));
                b.Property<int?>(tu.chtf(2347059));
                b.Property<string>(tu.chtf(2347076)).IsRequired().HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(2347087)).HasMaxLength(tx.chtl(178));
                b.Property<short>(tu.chtf(2347097)).HasColumnType(tu.chtf(2347055));
                b.Property<short>(tu.chtf(2347121)).HasColumnType(tu.chtf(2347055));
                b.Property<string>(tu.chtf(2347135)).IsRequired().HasMaxLength(tx.chtl(142));
                b.HasKey(tu.chtf(2347008));
                b.HasIndex(tu.chtf(2347013));
                b.HasIndex(tu.chtf(2347059));
                b.ToTable(tu.chtf(2347111));
            }
            internal void anme(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2347138)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(2347143)).HasMaxLength(tx.chtl(220));
                b.Property<string>(tu.chtf(2347148)).HasMaxLength(tx.chtl(178));
                b.Property<double>(tu.chtf(2347172));
                b.Property<byte[]>(tu.chtf(2347187)).IsRequired().HasMaxLength(tx.chtl(173));
                b.Property<double>(tu.chtf(2347196));
                b.Property<double>(tu.chtf(2347217));
                b.Property<string>(tu.chtf(2347238)).HasMaxLength(tx.chtl(142));
                b.Property<string>(tu.chtf(2347256)).HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(2347271)).HasMaxLength(tx.chtl(142));
                b.Property<double>(tu.chtf(2347279));
                b.Property<string>(tu.chtf(2347285)).HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(2347138));
                b.ToTable(tu.chtf(2347163));
            }
            internal void anmf(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(2347297)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(2347302)).IsRequired().HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(2347309)).IsRequired().HasMaxLength(tx.chtl(178));
                b.Property<byte[]>(tu.chtf(2347316)).IsRequired().HasMaxLength(tx.chtl(173));
                b.HasKey(tu.chtf(2347297));
                b.HasAlternateKey(tu.chtf(2347309)).HasName(tu.chtf(2347332));
                b.ToTable(tu.chtf(2347327));
            }
            internal void anmh(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2350702), tu.chtf(2350754)).WithMany(tu.chtf(2350776)).HasForeignKey(tu.chtf(2350808)).HasConstraintName(tu.chtf(2350836))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void anmj(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2351004), tu.chtf(2351062)).WithOne(tu.chtf(2351079)).HasForeignKey(tu.chtf(2350091), tu.chtf(2350149)).HasConstraintName(tu.chtf(2350164))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void anmk(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2350227), tu.chtf(2350277)).WithOne(tu.chtf(2350294)).HasForeignKey(tu.chtf(2350331), tu.chtf(2350390)).HasConstraintName(tu.chtf(2350405))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(2350461), tu.chtf(2350513)).WithMany(tu.chtf(2350543)).HasForeignKey(tu.chtf(2350579)).HasConstraintName(tu.chtf(2349583))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void anml(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2349635), tu.chtf(2349685)).WithOne(tu.chtf(2349702)).HasForeignKey(tu.chtf(2349728), tu.chtf(2349784)).HasConstraintName(tu.chtf(2349807))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(2349852), tu.chtf(2349901)).WithMany(tu.chtf(2349920)).HasForeignKey(tu.chtf(2349953)).HasConstraintName(tu.chtf(2349978))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void anmm(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2350015), tu.chtf(2350060)).WithMany(tu.chtf(2349067)).HasForeignKey(tu.chtf(2349080)).HasConstraintName(tu.chtf(2349109))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void anmn(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2349152), tu.chtf(2349203)).WithMany(tu.chtf(2349216)).HasForeignKey(tu.chtf(2349240)).HasConstraintName(tu.chtf(2349267))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void anmo(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2349301), tu.chtf(2349344)).WithMany(tu.chtf(2349365)).HasForeignKey(tu.chtf(2349384)).HasConstraintName(tu.chtf(2349411))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void anmp(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2349441), tu.chtf(2349482)).WithMany(tu.chtf(2349493)).HasForeignKey(tu.chtf(2349500))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void anmq(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2349517), tu.chtf(2349563)).WithMany(tu.chtf(2336264)).HasForeignKey(tu.chtf(2336287))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(2336306), tu.chtf(2336347)).WithMany(tu.chtf(2336358)).HasForeignKey(tu.chtf(2336368))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void anmr(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2336385), tu.chtf(2336430)).WithMany(tu.chtf(2336445)).HasForeignKey(tu.chtf(2336463));
                b.HasOne(tu.chtf(2336476), tu.chtf(2336512)).WithMany(tu.chtf(2336445)).HasForeignKey(tu.chtf(2336526)).OnDelete((DeleteBehavior)tx.chtl(13));
            }
            internal void anms(EntityTypeBuilder b)
            {
                b.HasOne(tu.chtf(2336538), tu.chtf(2336579)).WithMany(tu.chtf(2336590)).HasForeignKey(tu.chtf(2336619))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
                b.HasOne(tu.chtf(2336628), tu.chtf(2336674)).WithMany(tu.chtf(2336590)).HasForeignKey(tu.chtf(2336690))
                    .HasConstraintName(tu.chtf(2336704))
                    .OnDelete((DeleteBehavior)tx.chtl(13));
            }
        }
        #endregion
    }
}
