using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddedIconsForSocketTV : Migration
{
    private sealed partial class qt
    {
        internal void cdhq(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4591645)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4591650));
            b.Property<int>(tu.chtf(4591645)).UseMySqlIdentityColumn();

            b.Property<string>(tu.chtf(4591731)).IsRequired().HasMaxLength(tx.chtl(22))
                .HasColumnType(tu.chtf(4591739));

            b.Property<string>(tu.chtf(4591654)).HasMaxLength(tx.chtl(179))
                .HasColumnType(tu.chtf(4591666));

            b.Property<int>(tu.chtf(4591693)).HasColumnType(tu.chtf(4591650));

            b.Property<int>(tu.chtf(4591751)).HasColumnType(tu.chtf(4591650));

            b.Property<int>(tu.chtf(4591676)).HasColumnType(tu.chtf(4591650));

            b.HasKey(tu.chtf(4591645));

            b.HasIndex(tu.chtf(4591693));

            b.HasIndex(tu.chtf(4591676));

            b.ToTable(tu.chtf(4591709));
        }

        internal void cdhr(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4591752)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4591757));
            b.Property<int>(tu.chtf(4591752)).UseMySqlIdentityColumn();

            b.Property<string>(tu.chtf(4591761)).HasMaxLength(tx.chtl(177))
                .HasColumnType(tu.chtf(4591764));

            b.Property<int?>(tu.chtf(4591823)).HasColumnType(tu.chtf(4591757));

            b.Property<int>(tu.chtf(4591783)).HasColumnType(tu.chtf(4591757));

            b.Property<int>(tu.chtf(4591836)).HasColumnType(tu.chtf(4591757));

            b.Property<int>(tu.chtf(4591790)).HasColumnType(tu.chtf(4591757));

            b.HasKey(tu.chtf(4591752));

            b.HasIndex(tu.chtf(4591823));

            b.HasIndex(tu.chtf(4591790));

            b.ToTable(tu.chtf(4591807));
        }

        internal void cdhs(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4591849)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4591854));
            b.Property<int>(tu.chtf(4591849)).UseMySqlIdentityColumn();

            b.Property<int>(tu.chtf(4591930)).HasColumnType(tu.chtf(4591854));

            b.Property<string>(tu.chtf(4591872)).HasMaxLength(tx.chtl(179))
                .HasColumnType(tu.chtf(4591880));

            b.Property<string>(tu.chtf(4591945)).HasMaxLength(tx.chtl(179))
                .HasColumnType(tu.chtf(4591880));

            b.Property<int>(tu.chtf(4591898)).HasColumnType(tu.chtf(4591854));

            b.Property<string>(tu.chtf(4591904)).HasMaxLength(tx.chtl(178))
                .HasColumnType(tu.chtf(4591918));

            b.Property<string>(tu.chtf(4591858)).HasMaxLength(tx.chtl(177))
                .HasColumnType(tu.chtf(4591861));

            b.HasKey(tu.chtf(4591849));

            b.HasIndex(tu.chtf(4591898));

            b.ToTable(tu.chtf(4591938));
        }

        internal void cdht(EntityTypeBuilder b)
        {
            b.Property<long>(tu.chtf(4591957))
                .ValueGeneratedOnAdd()
                .HasColumnType(tu.chtf(4591962));
            b.Property<long>(tu.chtf(4591957)).UseMySqlIdentityColumn();

            b.Property<byte[]>(tu.chtf(4592055)).IsRequired().HasColumnType(tu.chtf(4592068));

            b.Property<byte>(tu.chtf(4592015)).HasColumnType(tu.chtf(4592032));

            b.Property<int>(tu.chtf(4591997)).HasColumnType(tu.chtf(4591980));

            b.Property<int>(tu.chtf(4591984)).HasColumnType(tu.chtf(4591980));

            b.Property<int>(tu.chtf(4592113)).HasColumnType(tu.chtf(4591980));

            b.Property<System.DateTime>(tu.chtf(4592094)).HasColumnType(tu.chtf(4595223));

            b.Property<byte[]>(tu.chtf(4595257)).IsRequired().HasColumnType(tu.chtf(4592068));

            b.Property<int>(tu.chtf(4592126)).HasColumnType(tu.chtf(4591980));

            b.Property<byte>(tu.chtf(4595208)).HasColumnType(tu.chtf(4592032));

            b.Property<byte>(tu.chtf(4592083)).HasColumnType(tu.chtf(4592032));

            b.Property<int>(tu.chtf(4591971)).HasColumnType(tu.chtf(4591980));

            b.Property<byte>(tu.chtf(4595265)).HasColumnType(tu.chtf(4592032));

            b.Property<int>(tu.chtf(4595235)).HasColumnType(tu.chtf(4591980));

            b.HasKey(tu.chtf(4591957));

            b.HasIndex(tu.chtf(4592094));

            b.ToTable(tu.chtf(4595285));
        }

        internal void cdhu(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4595296)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4595301));
            b.Property<int>(tu.chtf(4595296)).UseMySqlIdentityColumn();

            b.Property<string>(tu.chtf(4595336)).IsRequired().HasMaxLength(tx.chtl(142))
                .HasColumnType(tu.chtf(4595347));

            b.Property<ulong>(tu.chtf(4595359)).HasColumnType(tu.chtf(4595366));

            b.Property<int>(tu.chtf(4595327)).HasColumnType(tu.chtf(4595301));

            b.HasKey(tu.chtf(4595296));

            b.HasIndex(tu.chtf(4595327));

            b.ToTable(tu.chtf(4595305));
        }

        internal void cdhv(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4595370)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4595375));
            b.Property<int>(tu.chtf(4595370)).UseMySqlIdentityColumn();

            b.Property<string>(tu.chtf(4595432)).HasMaxLength(tx.chtl(170))
                .HasColumnType(tu.chtf(4595394));

            b.Property<int>(tu.chtf(4595455)).HasColumnType(tu.chtf(4595375));

            b.Property<string>(tu.chtf(4595379)).HasMaxLength(tx.chtl(170))
                .HasColumnType(tu.chtf(4595394));

            b.HasKey(tu.chtf(4595370));

            b.HasIndex(tu.chtf(4595455));

            b.ToTable(tu.chtf(4595406));
        }

        internal void cdhw(EntityTypeBuilder b)
        {
            b.Property<int>(tu.chtf(4595469)).ValueGeneratedOnAdd().HasColumnType(tu.chtf(4595474));
            b.Property<int>(tu.chtf(4595469)).UseMySqlIdentityColumn();

            b.Property<int>(tu.chtf(4595522)).HasColumnType(tu.chtf(4595474));

            b.Property<string>(tu.chtf(4595536)).HasMaxLength(tx.chtl(181))
                .HasColumnType(tu.chtf(4595550));

            b.Property<int>(tu.chtf(4595500)).HasColumnType(tu.chtf(4595474));

            b.Property<string>(tu.chtf(4595478)).IsRequired().HasMaxLength(tx.chtl(142))
                .HasColumnType(tu.chtf(4595488));

            b.HasKey(tu.chtf(4595469));

            b.HasIndex(tu.chtf(4595522));

            b.HasIndex(tu.chtf(4595500));

            b.ToTable(tu.chtf(4595561));
        }
    }
}
