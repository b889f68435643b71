using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200221061429_ExpandTriggerButtonLogicActions")]
    public partial class ExpandTriggerButtonLogicActions : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {

#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(tu.chtf(169479), tx.chtl(1))
                .HasAnnotation(tu.chtf(169504), tx.chtl(4))
                .HasAnnotation(tu.chtf(169506), tx.chtl(13))
                .HasAnnotation(tu.chtf(169518), tx.chtl(16))
                .HasAnnotation(tu.chtf(169528), tx.chtl(17));

            modelBuilder.Entity(tu.chtf(169537), b =>
            {
                b.Property<int>(tu.chtf(194366));

                b.Property<string>(tu.chtf(194393))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(194366));

                b.ToTable(tu.chtf(194371));

                b.HasData(new n<int, string>(tx.chtl(0), tu.chtf(194396))
                , new n<int, string>(tx.chtl(1), tu.chtf(194411))
                , new n<int, string>(tx.chtl(4), tu.chtf(194419))
                , new n<int, string>(tx.chtl(13), tu.chtf(194426))
                , new n<int, string>(tx.chtl(16), tu.chtf(194435))
                , new n<int, string>(tx.chtl(17), tu.chtf(194437))
                , new n<int, string>(tx.chtl(18), tu.chtf(194455))
                , new n<int, string>(tx.chtl(19), tu.chtf(194468))
                , new n<int, string>(tx.chtl(20), tu.chtf(194493))
                , new n<int, string>(tx.chtl(21), tu.chtf(194496))
                , new n<int, string>(tx.chtl(22), tu.chtf(194506)));
            });

            modelBuilder.Entity(tu.chtf(169585), b =>
            {
                b.Property<int>(tu.chtf(194517))
                    .ValueGeneratedOnAdd();

                b.Property<short>(tu.chtf(193542))
                    .HasColumnType(tu.chtf(193549));

                b.Property<int>(tu.chtf(194522));

                b.Property<int>(tu.chtf(194545));

                b.HasKey(tu.chtf(194517));

                b.HasIndex(tu.chtf(194522));

                b.HasIndex(tu.chtf(194545));

                b.ToTable(tu.chtf(193553));
            });

            modelBuilder.Entity(tu.chtf(169738), b =>
            {
                b.Property<int>(tu.chtf(193580))
                    .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(193585))
                    .HasMaxLength(tx.chtl(178));

                b.Property<int>(tu.chtf(193624));

                b.HasKey(tu.chtf(193580));

                b.HasIndex(tu.chtf(193624))
                    .HasName(tu.chtf(193652));

                b.ToTable(tu.chtf(193595));
            });

            modelBuilder.Entity(tu.chtf(169791), b =>
            {
                b.Property<int>(tu.chtf(193710))
                    .ValueGeneratedOnAdd();

                b.Property<string>(tu.chtf(193715))
                    .HasMaxLength(tx.chtl(178));

                b.Property<int>(tu.chtf(193723));

                b.Property<short?>(tu.chtf(193793))
                    .HasColumnType(tu.chtf(193805));

                b.Property<string>(tu.chtf(193760))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(178));

                b.HasKey(tu.chtf(193710));

                b.HasIndex(tu.chtf(193723));

                b.HasAlternateKey(tu.chtf(193760))
                    .HasName(tu.chtf(193778));

                b.ToTable(tu.chtf(193742));
            });

            modelBuilder.Entity(tu.chtf(169847), b =>
            {
                b.Property<int>(tu.chtf(193809));

                b.Property<string>(tu.chtf(193824))
                    .HasMaxLength(tx.chtl(158));

                b.Property<string>(tu.chtf(193864))
                    .HasMaxLength(tx.chtl(158));

                b.Property<string>(tu.chtf(193879))
                    .HasMaxLength(tx.chtl(158));

                b.HasKey(tu.chtf(193809));

                b.ToTable(tu.chtf(193839));
            });
#pragma warning restore 612, 618
        }
    }
}
