using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddETSProjectParsingField : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class EntityConfigurations
        {
            internal void ConfigureEntityE(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1153421)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(1153426));
                b.Property<int>(tu.chtf(1153443));
                b.Property<string>(tu.chtf(1153451))
                    .HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(1153470))
                    .HasMaxLength(tx.chtl(178));
                b.Property<string>(tu.chtf(1153476))
                    .HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(1153421));
                b.HasIndex(tu.chtf(1153426));
                b.ToTable(tu.chtf(1153463));
            }

            internal void ConfigureEntityF(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1153487)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(1153484))
                    .HasMaxLength(tx.chtl(178));
                b.Property<string>(tu.chtf(1153506))
                    .HasMaxLength(tx.chtl(163));
                b.Property<string>(tu.chtf(1153514))
                    .HasMaxLength(tx.chtl(178));
                b.Property<int>(tu.chtf(1205780));
                b.Property<int?>(tu.chtf(1153523));
                b.Property<string>(tu.chtf(1205797))
                    .HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(1205800))
                    .HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(1205811))
                    .HasMaxLength(tx.chtl(179));
                b.HasKey(tu.chtf(1153487));
                b.HasIndex(tu.chtf(1153523));
                b.HasIndex(tu.chtf(1205780));
                b.ToTable(tu.chtf(1205766));
            }

            internal void ConfigureEntityG(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1205823)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(1205820))
                    .HasMaxLength(tx.chtl(177));
                b.Property<short>(tu.chtf(1205860))
                    .HasColumnType(tu.chtf(1205879));
                b.Property<int?>(tu.chtf(1205835));
                b.Property<string>(tu.chtf(1205883))
                    .HasMaxLength(tx.chtl(179));
                b.Property<short>(tu.chtf(1205895))
                    .HasColumnType(tu.chtf(1205879));
                b.Property<short>(tu.chtf(1205909))
                    .HasColumnType(tu.chtf(1205879));
                b.Property<short>(tu.chtf(1205922))
                    .HasColumnType(tu.chtf(1205879));
                b.Property<int>(tu.chtf(1205928));
                b.Property<string>(tu.chtf(1205946))
                    .HasMaxLength(tx.chtl(177));
                b.Property<short>(tu.chtf(1205967))
                    .HasColumnType(tu.chtf(1205879));
                b.Property<int>(tu.chtf(1205848));
                b.Property<short>(tu.chtf(1205974))
                    .HasColumnType(tu.chtf(1205879));
                b.HasKey(tu.chtf(1205823));
                b.HasIndex(tu.chtf(1205835));
                b.HasIndex(tu.chtf(1205848));
                b.ToTable(tu.chtf(1205949));
            }

            internal void ConfigureEntityI(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1206054)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(1206072))
                    .HasMaxLength(tx.chtl(178));
                b.Property<int>(tu.chtf(1206093));
                b.HasKey(tu.chtf(1206054));
                b.ToTable(tu.chtf(1206059));
            }

            internal void ConfigureEntityK(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1206208));
                b.Property<string>(tu.chtf(1206220))
                    .HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(1206232))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(174));
                b.HasKey(tu.chtf(1206208));
                b.ToTable(tu.chtf(1206240));
            }

            internal void ConfigureEntityL(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1205250)).ValueGeneratedOnAdd();
                b.Property<string>(tu.chtf(1205266))
                    .HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(1205269))
                    .HasMaxLength(tx.chtl(179));
                b.Property<string>(tu.chtf(1205277))
                    .HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(1205280))
                    .HasMaxLength(tx.chtl(179));
                b.Property<int>(tu.chtf(1205292));
                b.Property<string>(tu.chtf(1205314))
                    .HasMaxLength(tx.chtl(178));
                b.HasKey(tu.chtf(1205250));
                b.HasIndex(tu.chtf(1205292));
                b.ToTable(tu.chtf(1205255));
            }

            internal void ConfigureEntityM(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1205328));
                b.Property<int>(tu.chtf(1205379));
                b.HasKey(tu.chtf(1205328), tu.chtf(1205379));
                b.HasIndex(tu.chtf(1205379));
                b.ToTable(tu.chtf(1205346));
            }

            internal void ConfigureEntityN(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1205393)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(1205415));
                b.Property<int>(tu.chtf(1205431));
                b.Property<string>(tu.chtf(1205432))
                    .HasMaxLength(tx.chtl(179));
                b.Property<int>(tu.chtf(1205398));
                b.Property<string>(tu.chtf(1205444))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(22));
                b.HasKey(tu.chtf(1205393));
                b.HasIndex(tu.chtf(1205398));
                b.HasIndex(tu.chtf(1205415));
                b.ToTable(tu.chtf(1205452));
            }

            internal void ConfigureEntityO(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(1205474)).ValueGeneratedOnAdd();
                b.Property<int>(tu.chtf(1205479));
                b.Property<string>(tu.chtf(1205488))
                    .HasMaxLength(tx.chtl(177));
                b.Property<int>(tu.chtf(1205499));
                b.Property<int?>(tu.chtf(1205506));
                b.Property<int>(tu.chtf(1205527));
                b.HasKey(tu.chtf(1205474));
                b.HasIndex(tu.chtf(1205479));
                b.HasIndex(tu.chtf(1205506));
                b.ToTable(tu.chtf(1205532));
            }
        }
    }
}
