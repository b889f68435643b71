#pragma warning disable 1591

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class YouviAppsRegistation : Migration
    {
        private sealed partial class lp
        {
            internal void lwy(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(659001));
                b.Property<int>(tu.chtf(659013));
                b.Property<string>(tu.chtf(659024)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(659045)).HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(659001));
                b.ToTable(tu.chtf(659067));
            }

            internal void lwz(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(659103));
                b.Property<int>(tu.chtf(659129));
                b.Property<int>(tu.chtf(659112));
                b.HasKey(tu.chtf(659103), tu.chtf(659129));
                b.HasAlternateKey(tu.chtf(659129), tu.chtf(659103));
                b.HasIndex(tu.chtf(659112));
                b.ToTable(tu.chtf(659147));
            }

            internal void lxa(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(659171));
                b.Property<double>(tu.chtf(659183));
                b.Property<double>(tu.chtf(659234));
                b.HasKey(tu.chtf(659171));
                b.ToTable(tu.chtf(659199));
            }

            internal void lxc(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(659300));
                b.Property<short?>(tu.chtf(659344)).HasColumnType(tu.chtf(659362));
                b.Property<int?>(tu.chtf(659366));
                b.Property<int>(tu.chtf(659379));
                b.Property<short>(tu.chtf(659396)).HasColumnType(tu.chtf(659362));
                b.Property<int?>(tu.chtf(659415));
                b.Property<string>(tu.chtf(659431)).HasMaxLength(tx.chtl(177));
                b.Property<string>(tu.chtf(659450)).HasMaxLength(tx.chtl(177));
                b.Property<int?>(tu.chtf(658446));
                b.HasKey(tu.chtf(659300));
                b.HasIndex(tu.chtf(659379));
                b.HasIndex(tu.chtf(659415));
                b.ToTable(tu.chtf(659312));
            }

            internal void lxd(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(658456));
                b.Property<string>(tu.chtf(657968)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(658456));
                b.ToTable(tu.chtf(657979));
                b.HasData(
                    new n<int, string>(tx.chtl(0), tu.chtf(658461)),
                    new n<int, string>(tx.chtl(1), tu.chtf(658470)),
                    new n<int, string>(tx.chtl(4), tu.chtf(658482)),
                    new n<int, string>(tx.chtl(13), tu.chtf(658493)),
                    new n<int, string>(tx.chtl(16), tu.chtf(658503)),
                    new n<int, string>(tx.chtl(17), tu.chtf(658508)),
                    new n<int, string>(tx.chtl(18), tu.chtf(658520)),
                    new n<int, string>(tx.chtl(19), tu.chtf(658541)),
                    new n<int, string>(tx.chtl(20), tu.chtf(658557)),
                    new n<int, string>(tx.chtl(21), tu.chtf(658564)),
                    new n<int, string>(tx.chtl(22), tu.chtf(658581)),
                    new n<int, string>(tx.chtl(23), tu.chtf(658597)),
                    new n<int, string>(tx.chtl(24), tu.chtf(658614)),
                    new n<int, string>(tx.chtl(25), tu.chtf(658621)),
                    new n<int, string>(tx.chtl(15), tu.chtf(658635)),
                    new n<int, string>(tx.chtl(174), tu.chtf(658654)),
                    new n<int, string>(tx.chtl(173), tu.chtf(658672)),
                    new n<int, string>(tx.chtl(172), tu.chtf(658694)),
                    new n<int, string>(tx.chtl(171), tu.chtf(658707)),
                    new n<int, string>(tx.chtl(144), tu.chtf(658722)),
                    new n<int, string>(tx.chtl(170), tu.chtf(658733)),
                    new n<int, string>(tx.chtl(169), tu.chtf(658750)),
                    new n<int, string>(tx.chtl(168), tu.chtf(658765)),
                    new n<int, string>(tx.chtl(145), tu.chtf(658778)),
                    new n<int, string>(tx.chtl(175), tu.chtf(658790)),
                    new n<int, string>(tx.chtl(143), tu.chtf(658802)),
                    new n<int, string>(tx.chtl(136), tu.chtf(658817)),
                    new n<int, string>(tx.chtl(152), tu.chtf(658832)),
                    new n<int, string>(tx.chtl(139), tu.chtf(658844)),
                    new n<int, string>(tx.chtl(151), tu.chtf(658863)),
                    new n<int, string>(tx.chtl(158), tu.chtf(658883)),
                    new n<int, string>(tx.chtl(153), tu.chtf(658896)),
                    new n<int, string>(tx.chtl(176), tu.chtf(658909)),
                    new n<int, string>(tx.chtl(155), tu.chtf(658921)),
                    new n<int, string>(tx.chtl(154), tu.chtf(658941)),
                    new n<int, string>(tx.chtl(137), tu.chtf(657934)),
                    new n<int, string>(tx.chtl(142), tu.chtf(657940)),
                    new n<int, string>(tx.chtl(189), tu.chtf(657953)));
            }

            internal void lxe(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(657995));
                b.Property<int>(tu.chtf(658007));
                b.HasKey(tu.chtf(657995));
                b.HasIndex(tu.chtf(658007));
                b.ToTable(tu.chtf(658020));
            }

            internal void lxf(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(658055));
                b.Property<short>(tu.chtf(658084)).HasColumnType(tu.chtf(658111));
                b.HasKey(tu.chtf(658055));
                b.ToTable(tu.chtf(658067));
            }

            internal void lxh(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(660627)).ValueGeneratedOnAdd();
                b.Property<short>(tu.chtf(660624)).HasColumnType(tu.chtf(660638));
                b.Property<string>(tu.chtf(660642)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(159));
                b.HasKey(tu.chtf(660627));
                b.ToTable(tu.chtf(660703));
                b.HasData(
                    new bz<int, short, string>(tx.chtl(1), (short)tx.chtl(1), tu.chtf(660653)),
                    new bz<int, short, string>(tx.chtl(4), (short)tx.chtl(1), tu.chtf(660670)),
                    new bz<int, short, string>(tx.chtl(13), (short)tx.chtl(1), tu.chtf(660685)));
            }

            internal void lxi(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(660717));
                b.Property<string>(tu.chtf(660722)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
                b.HasKey(tu.chtf(660717));
                b.ToTable(tu.chtf(660772));
                b.HasData(
                    new n<int, string>(tx.chtl(0), tu.chtf(660725)),
                    new n<int, string>(tx.chtl(1), tu.chtf(660733)),
                    new n<int, string>(tx.chtl(4), tu.chtf(660740)),
                    new n<int, string>(tx.chtl(13), tu.chtf(660753)),
                    new n<int, string>(tx.chtl(16), tu.chtf(660767)));
            }
        }
    }
}
