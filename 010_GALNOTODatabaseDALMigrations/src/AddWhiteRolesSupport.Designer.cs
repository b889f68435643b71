#nullable disable
#pragma warning disable CS8618

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddWhiteRolesSupport : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(tu.chtf(2087248), tu.chtf(2087265));

            modelBuilder.Entity(tu.chtf(2087291), b =>
                {
                    b.Property<int>(tu.chtf(2128259));
                    b.Property<string>(tu.chtf(2128319))
                        .HasMaxLength(tx.chtl(158));
                    b.ToTable(tu.chtf(2115227));
                    b.HasKey(tu.chtf(2128259));
                }
            );

            modelBuilder.Entity(tu.chtf(2087351), b =>
                {
                    b.Property<string>(tu.chtf(2115284))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<string>(tu.chtf(2115299))
                        .HasMaxLength(tx.chtl(158));
                    b.ToTable(tu.chtf(2115315));
                }
            );

            modelBuilder.Entity(tu.chtf(2074135), b =>
                {
                    b.Property<int>(tu.chtf(2117254))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2117259));
                    b.Property<int>(tu.chtf(2117266));
                    b.Property<string>(tu.chtf(2117314))
                        .HasMaxLength(tx.chtl(177));
                    b.ToTable(tu.chtf(2117285));
                    b.HasKey(tu.chtf(2117254));
                    b.HasIndex(tu.chtf(2117266));
                }
            );

            modelBuilder.Entity(tu.chtf(2074194), b =>
                {
                    b.Property<int>(tu.chtf(2117322))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2117779));
                    b.Property<string>(tu.chtf(2117327))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<string>(tu.chtf(2116977))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<string>(tu.chtf(2116468))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<string>(tu.chtf(2117820))
                        .HasMaxLength(tx.chtl(179));
                    b.Property<int>(tu.chtf(2117876));
                    b.Property<int>(tu.chtf(2117914));
                    b.Property<int>(tu.chtf(2117955));
                    b.Property<string>(tu.chtf(2115879))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int>(tu.chtf(2121233));
                    b.ToTable(tu.chtf(2117754));
                    b.HasKey(tu.chtf(2117322));
                    b.HasIndex(tu.chtf(2117779));
                }
            );

            modelBuilder.Entity(tu.chtf(2074264), b =>
                {
                    b.Property<int>(tu.chtf(2121140))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2121145));
                    b.Property<short>(tu.chtf(2120194))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<string>(tu.chtf(2120239))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int>(tu.chtf(2121157));
                    b.Property<string>(tu.chtf(2106599))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<short>(tu.chtf(2120212))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<short>(tu.chtf(2120225))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<string>(tu.chtf(2106682))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<short>(tu.chtf(2120246))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<int>(tu.chtf(2121197));
                    b.Property<short>(tu.chtf(2120253))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<string>(tu.chtf(2120270))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<string>(tu.chtf(2121185))
                        .HasMaxLength(tx.chtl(179));
                    b.Property<short>(tu.chtf(2120273))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<int>(tu.chtf(2106543));
                    b.Property<int>(tu.chtf(2106697));
                    b.ToTable(tu.chtf(2106648));
                    b.HasKey(tu.chtf(2121140));
                    b.HasIndex(tu.chtf(2121197));
                    b.HasIndex(tu.chtf(2106697));
                }
            );

            modelBuilder.Entity(tu.chtf(2074377), b =>
                {
                    b.Property<int>(tu.chtf(2128259));
                    b.Property<string>(tu.chtf(2115284))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<string>(tu.chtf(2115299))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<string>(tu.chtf(2128319))
                        .HasMaxLength(tx.chtl(158));
                    b.HasKey(tu.chtf(2128259));
                    b.ToTable(tu.chtf(2115227));
                }
            );

            modelBuilder.Entity(tu.chtf(2074484), b =>
                {
                    b.Property<int>(tu.chtf(2098182));
                    b.Property<int>(tu.chtf(2098194));
                    b.ToTable(tu.chtf(2098213));
                    b.HasKey(tu.chtf(2098182));
                    b.HasIndex(tu.chtf(2098194));
                }
            );

            modelBuilder.Entity(tu.chtf(2074551), b =>
                {
                    b.Property<int>(tu.chtf(2117322))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2119702))
                        .ValueGeneratedOnAdd();
                    b.ToTable(tu.chtf(2119746));
                    b.HasKey(tu.chtf(2117322), tu.chtf(2119702));
                    b.HasIndex(tu.chtf(2119702));
                    b.HasIndex(tu.chtf(2117322));
                }
            );

            modelBuilder.Entity(tu.chtf(2074600), b =>
                {
                    b.Property<int>(tu.chtf(2119702))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2119707))
                        .HasMaxLength(tx.chtl(179));
                    b.Property<string>(tu.chtf(2119719))
                        .HasMaxLength(tx.chtl(179));
                    b.Property<int>(tu.chtf(2119727));
                    b.Property<string>(tu.chtf(2119741))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<string>(tu.chtf(2119744))
                        .HasMaxLength(tx.chtl(177));
                    b.ToTable(tu.chtf(2119755));
                    b.HasKey(tu.chtf(2119702));
                    b.HasIndex(tu.chtf(2119727));
                }
            );

            modelBuilder.Entity(tu.chtf(2073646), b =>
                {
                    b.Property<int>(tu.chtf(2106543))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2106599))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<string>(tu.chtf(2106682))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<int>(tu.chtf(2106697));
                    b.ToTable(tu.chtf(2106648));
                    b.HasKey(tu.chtf(2106543));
                    b.HasIndex(tu.chtf(2106697));
                }
            );

            modelBuilder.Entity(tu.chtf(2073702), b =>
                {
                    b.Property<int>(tu.chtf(2121140))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2121145));
                    b.Property<int>(tu.chtf(2121157));
                    b.ToTable(tu.chtf(2121175));
                    b.HasKey(tu.chtf(2121140));
                    b.HasIndex(tu.chtf(2121145));
                }
            );

            modelBuilder.Entity(tu.chtf(2073751), b =>
                {
                    b.Property<int>(tu.chtf(2113331));
                    b.ToTable(tu.chtf(2113370));
                    b.HasKey(tu.chtf(2113331));
                }
            );

            modelBuilder.Entity(tu.chtf(2073844), b =>
                {
                    b.Property<int>(tu.chtf(2098182))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2098194));
                    b.ToTable(tu.chtf(2098213));
                    b.HasKey(tu.chtf(2098182));
                    b.HasIndex(tu.chtf(2098194));
                }
            );

            modelBuilder.Entity(tu.chtf(2073967), b =>
                {
                    b.Property<int>(tu.chtf(2117254))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2117259));
                    b.Property<string>(tu.chtf(2117314))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int>(tu.chtf(2117266));
                    b.HasKey(tu.chtf(2117254));
                    b.HasIndex(tu.chtf(2117266));
                    b.ToTable(tu.chtf(2117285));
                }
            );

            modelBuilder.Entity(tu.chtf(2074031), b =>
                {
                    b.Property<int>(tu.chtf(2117322))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2117820))
                        .HasMaxLength(tx.chtl(179));
                    b.Property<int>(tu.chtf(2117779));
                    b.Property<string>(tu.chtf(2116468))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int>(tu.chtf(2117914));
                    b.Property<string>(tu.chtf(2117327))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int>(tu.chtf(2121233));
                    b.Property<string>(tu.chtf(2116977))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int>(tu.chtf(2117876));
                    b.Property<string>(tu.chtf(2115879))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int>(tu.chtf(2117955));
                    b.HasKey(tu.chtf(2117322));
                    b.HasIndex(tu.chtf(2117779));
                    b.ToTable(tu.chtf(2117754));
                }
            );

            modelBuilder.Entity(tu.chtf(2074096));

            modelBuilder.Entity(tu.chtf(2073123), b =>
                {
                    b.Property<int>(tu.chtf(2117322))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2119702))
                        .ValueGeneratedOnAdd();
                    b.ToTable(tu.chtf(2119746));
                    b.HasKey(tu.chtf(2117322), tu.chtf(2119702));
                    b.HasIndex(tu.chtf(2119702));
                    b.HasIndex(tu.chtf(2117322));
                }
            );

            modelBuilder.Entity(tu.chtf(2073351), b =>
                {
                    b.Property<int>(tu.chtf(2121140))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2121145));
                    b.Property<short>(tu.chtf(2120194))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<string>(tu.chtf(2120239))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int>(tu.chtf(2121157));
                    b.Property<string>(tu.chtf(2106599))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<short>(tu.chtf(2120212))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<short>(tu.chtf(2120225))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<string>(tu.chtf(2106682))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<short>(tu.chtf(2120246))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<int>(tu.chtf(2121197));
                    b.Property<short>(tu.chtf(2120253))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<string>(tu.chtf(2120270))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<string>(tu.chtf(2121185))
                        .HasMaxLength(tx.chtl(179));
                    b.Property<short>(tu.chtf(2120273))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<int>(tu.chtf(2106543));
                    b.Property<int>(tu.chtf(2106697));
                    b.ToTable(tu.chtf(2106648));
                    b.HasKey(tu.chtf(2121140));
                    b.HasIndex(tu.chtf(2121197));
                    b.HasIndex(tu.chtf(2106697));
                }
            );

            modelBuilder.Entity(tu.chtf(2073418), b =>
                {
                    b.Property<int>(tu.chtf(2121140))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2121157));
                    b.Property<short>(tu.chtf(2120194))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<string>(tu.chtf(2121185))
                        .HasMaxLength(tx.chtl(179));
                    b.Property<string>(tu.chtf(2120239))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int?>(tu.chtf(2121197));
                    b.Property<int>(tu.chtf(2121145));
                    b.Property<string>(tu.chtf(2120270))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<short>(tu.chtf(2120246))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<short>(tu.chtf(2120253))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<short>(tu.chtf(2120273))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<short>(tu.chtf(2120212))
                        .HasColumnType(tu.chtf(2120208));
                    b.Property<short>(tu.chtf(2120225))
                        .HasColumnType(tu.chtf(2120208));
                    b.HasKey(tu.chtf(2121140));
                    b.HasIndex(tu.chtf(2121197));
                    b.HasIndex(tu.chtf(2121145));
                    b.ToTable(tu.chtf(2121175));
                }
            );

            modelBuilder.Entity(tu.chtf(2072861), b =>
                {
                    b.Property<int>(tu.chtf(2121140))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2121145));
                    b.Property<string>(tu.chtf(2106599))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<string>(tu.chtf(2106682))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<int>(tu.chtf(2121197));
                    b.Property<int>(tu.chtf(2106697));
                    b.ToTable(tu.chtf(2106648));
                    b.HasKey(tu.chtf(2121140));
                    b.HasIndex(tu.chtf(2121145));
                    b.HasIndex(tu.chtf(2106697));
                    b.HasIndex(tu.chtf(2121197));
                }
            );

            modelBuilder.Entity(tu.chtf(2072922), b =>
                {
                    b.Property<int>(tu.chtf(2151635))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2123416));
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2123440));
                    b.Property<int>(tu.chtf(2124857));
                    b.Property<int>(tu.chtf(2151664));
                    b.Property<int>(tu.chtf(2123529));
                    b.HasKey(tu.chtf(2151635));
                    b.HasIndex(tu.chtf(2151664));
                    b.HasIndex(tu.chtf(2124857));
                    b.HasIndex(tu.chtf(2123440));
                    b.HasIndex(tu.chtf(2123529));
                }
            );

            modelBuilder.Entity(tu.chtf(2072967), b =>
                {
                    b.Property<int>(tu.chtf(2123502));
                    b.ToTable(tu.chtf(2113370));
                    b.HasKey(tu.chtf(2123502));
                }
            );

            modelBuilder.Entity(tu.chtf(2073003), b =>
                {
                    b.Property<int>(tu.chtf(2128359));
                    b.ToTable(tu.chtf(2113370));
                    b.HasKey(tu.chtf(2128359));
                }
            );

            modelBuilder.Entity(tu.chtf(2073054), b =>
                {
                    b.Property<int>(tu.chtf(2119702))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2119719))
                        .HasMaxLength(tx.chtl(179));
                    b.Property<string>(tu.chtf(2119766))
                        .HasMaxLength(tx.chtl(178));
                    b.Property<string>(tu.chtf(2119707))
                        .HasMaxLength(tx.chtl(179));
                    b.Property<int>(tu.chtf(2119727));
                    b.Property<string>(tu.chtf(2119744))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<string>(tu.chtf(2119741))
                        .HasMaxLength(tx.chtl(177));
                    b.HasKey(tu.chtf(2119702));
                    b.HasIndex(tu.chtf(2119727));
                    b.ToTable(tu.chtf(2119755));
                }
            );

            modelBuilder.Entity(tu.chtf(2076165), b =>
                {
                    b.Property<int>(tu.chtf(2121140))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2121145));
                    b.Property<string>(tu.chtf(2106599))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<string>(tu.chtf(2106682))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<int>(tu.chtf(2106697));
                    b.ToTable(tu.chtf(2106648));
                    b.HasKey(tu.chtf(2121140));
                    b.HasIndex(tu.chtf(2106697));
                    b.HasIndex(tu.chtf(2121145));
                }
            );

            modelBuilder.Entity(tu.chtf(2076246), b =>
                {
                    b.Property<int>(tu.chtf(2157019));
                    b.Property<int>(tu.chtf(2156934));
                    b.ToTable(tu.chtf(2113370));
                    b.HasKey(tu.chtf(2157019), tu.chtf(2156934));
                    b.HasIndex(tu.chtf(2156934));
                }
            );

            modelBuilder.Entity(tu.chtf(2076302), b =>
                {
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<int>(tu.chtf(2156125));
                    b.Property<int>(tu.chtf(2123441));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2125091));
                    b.HasIndex(tu.chtf(2123441));
                    b.HasIndex(tu.chtf(2156125));
                }
            );

            modelBuilder.Entity(tu.chtf(2076368), b =>
                {
                    b.Property<int>(tu.chtf(2155797));
                    b.Property<int>(tu.chtf(2155835));
                    b.Property<int>(tu.chtf(2155843));
                    b.Property<int>(tu.chtf(2155850));
                    b.Property<int>(tu.chtf(2157949));
                    b.HasKey(tu.chtf(2155797), tu.chtf(2155835), tu.chtf(2155843));
                    b.HasIndex(tu.chtf(2155850));
                    b.HasIndex(tu.chtf(2155797));
                    b.HasIndex(tu.chtf(2155835));
                    b.HasIndex(tu.chtf(2155843));
                    b.HasIndex(tu.chtf(2157949));
                }
            );

            modelBuilder.Entity(tu.chtf(2076418));

            modelBuilder.Entity(tu.chtf(2076474), b =>
                {
                    b.Property<int>(tu.chtf(2158037));
                    b.Property<int>(tu.chtf(2158049));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2158037));
                    b.HasIndex(tu.chtf(2158049));
                }
            );

            modelBuilder.Entity(tu.chtf(2076526), b =>
                {
                    b.Property<int>(tu.chtf(2106543))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2106599))
                        .HasMaxLength(tx.chtl(170));
                    b.Property<int>(tu.chtf(2106697));
                    b.Property<string>(tu.chtf(2106682))
                        .HasMaxLength(tx.chtl(170));
                    b.HasKey(tu.chtf(2106543));
                    b.HasIndex(tu.chtf(2106697));
                    b.ToTable(tu.chtf(2106648));
                }
            );

            modelBuilder.Entity(tu.chtf(2076599), b =>
                {
                    b.Property<int>(tu.chtf(2153335))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2123813));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2153335));
                    b.HasIndex(tu.chtf(2123813));
                }
            );

            modelBuilder.Entity(tu.chtf(2076658), b =>
                {
                    b.Property<int>(tu.chtf(2123861));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<int>(tu.chtf(2124857));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2123861));
                    b.HasIndex(tu.chtf(2125091));
                }
            );

            modelBuilder.Entity(tu.chtf(2075697));

            modelBuilder.Entity(tu.chtf(2075762));

            modelBuilder.Entity(tu.chtf(2075808));

            modelBuilder.Entity(tu.chtf(2075858), b =>
                {
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<int>(tu.chtf(2160935));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2125091));
                    b.HasIndex(tu.chtf(2160935));
                }
            );

            modelBuilder.Entity(tu.chtf(2075907), b =>
                {
                    b.Property<int>(tu.chtf(2123813));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2123813));
                    b.HasIndex(tu.chtf(2125091));
                }
            );

            modelBuilder.Entity(tu.chtf(2075962), b =>
                {
                    b.Property<int>(tu.chtf(2123440));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2123861));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2123440));
                    b.HasIndex(tu.chtf(2125091));
                    b.HasIndex(tu.chtf(2123861));
                }
            );

            modelBuilder.Entity(tu.chtf(2076022));

            modelBuilder.Entity(tu.chtf(2076106));

            modelBuilder.Entity(tu.chtf(2076148));

            modelBuilder.Entity(tu.chtf(2075179), b =>
                {
                    b.Property<int>(tu.chtf(2155797));
                    b.Property<int>(tu.chtf(2155835));
                    b.Property<string>(tu.chtf(2156188))
                        .HasMaxLength(tx.chtl(170));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2155797), tu.chtf(2155835));
                    b.HasIndex(tu.chtf(2155835));
                }
            );

            modelBuilder.Entity(tu.chtf(2075293), b =>
                {
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2125091));
                }
            );

            modelBuilder.Entity(tu.chtf(2075346));

            modelBuilder.Entity(tu.chtf(2075458), b =>
                {
                    b.Property<int>(tu.chtf(2157065));
                    b.Property<int>(tu.chtf(2157116));
                    b.Property<int>(tu.chtf(2157145));
                    b.Property<int>(tu.chtf(2157160));
                    b.Property<int>(tu.chtf(2157944));
                    b.Property<int>(tu.chtf(2157941));
                    b.Property<int>(tu.chtf(2157991));
                    b.Property<int>(tu.chtf(2158011));
                    b.Property<int>(tu.chtf(2158028));
                    b.Property<int>(tu.chtf(2158946));
                    b.HasKey(tu.chtf(2157065), tu.chtf(2157116), tu.chtf(2157145), tu.chtf(2157160));
                    b.HasIndex(tu.chtf(2157944));
                    b.HasIndex(tu.chtf(2157941));
                    b.HasIndex(tu.chtf(2157991));
                    b.HasIndex(tu.chtf(2158011));
                    b.HasIndex(tu.chtf(2158028));
                    b.HasIndex(tu.chtf(2158946));
                }
            );

            modelBuilder.Entity(tu.chtf(2075506), b =>
                {
                    b.Property<int>(tu.chtf(2158370));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2158370));
                }
            );

            modelBuilder.Entity(tu.chtf(2075581), b =>
                {
                    b.Property<int>(tu.chtf(2158384));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2158384));
                }
            );

            modelBuilder.Entity(tu.chtf(2074655), b =>
                {
                    b.Property<int>(tu.chtf(2158398));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2158398));
                }
            );

            modelBuilder.Entity(tu.chtf(2074732), b =>
                {
                    b.Property<int>(tu.chtf(2113331));
                    b.Property<string>(tu.chtf(2113352))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<string>(tu.chtf(2113343))
                        .HasMaxLength(tx.chtl(177));
                    b.HasKey(tu.chtf(2113331));
                    b.ToTable(tu.chtf(2113370));
                }
            );

            modelBuilder.Entity(tu.chtf(2074788), b =>
                {
                    b.Property<int>(tu.chtf(2158417));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2158417));
                }
            );

            modelBuilder.Entity(tu.chtf(2074844), b =>
                {
                    b.Property<int>(tu.chtf(2158431));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2158431));
                }
            );

            modelBuilder.Entity(tu.chtf(2074915), b =>
                {
                    b.Property<int>(tu.chtf(2158451));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2158451));
                }
            );

            modelBuilder.Entity(tu.chtf(2074980), b =>
                {
                    b.Property<int>(tu.chtf(2150298));
                    b.Property<int>(tu.chtf(2149408));
                    b.Property<int>(tu.chtf(2150357));
                    b.Property<int>(tu.chtf(2158947));
                    b.Property<int>(tu.chtf(2159077));
                    b.Property<int>(tu.chtf(2159638));
                    b.Property<int>(tu.chtf(2159683));
                    b.Property<int>(tu.chtf(2159698));
                    b.Property<int>(tu.chtf(2159718));
                    b.Property<int>(tu.chtf(2159739));
                    b.Property<int>(tu.chtf(2159775));
                    b.Property<int>(tu.chtf(2159781));
                    b.Property<int>(tu.chtf(2159793));
                    b.Property<int>(tu.chtf(2159840));
                    b.Property<int>(tu.chtf(2159865));
                    b.Property<int>(tu.chtf(2159888));
                    b.HasKey(tu.chtf(2150298), tu.chtf(2149408), tu.chtf(2150357));
                    b.HasIndex(tu.chtf(2158947));
                    b.HasIndex(tu.chtf(2149408));
                    b.HasIndex(tu.chtf(2150298));
                    b.HasIndex(tu.chtf(2159077));
                    b.HasIndex(tu.chtf(2159638));
                    b.HasIndex(tu.chtf(2159775));
                    b.HasIndex(tu.chtf(2159781));
                    b.HasIndex(tu.chtf(2159683));
                    b.HasIndex(tu.chtf(2159698));
                    b.HasIndex(tu.chtf(2159897));
                    b.HasIndex(tu.chtf(2159840));
                    b.HasIndex(tu.chtf(2159865));
                }
            );

            modelBuilder.Entity(tu.chtf(2078306));

            modelBuilder.Entity(tu.chtf(2078366));

            modelBuilder.Entity(tu.chtf(2078434));

            modelBuilder.Entity(tu.chtf(2078511));

            modelBuilder.Entity(tu.chtf(2078569));

            modelBuilder.Entity(tu.chtf(2078635), b =>
                {
                    b.Property<int>(tu.chtf(2098182));
                    b.Property<int>(tu.chtf(2098194));
                    b.HasKey(tu.chtf(2098182));
                    b.HasIndex(tu.chtf(2098194));
                    b.ToTable(tu.chtf(2098213));
                }
            );

            modelBuilder.Entity(tu.chtf(2078687));

            modelBuilder.Entity(tu.chtf(2077704));

            modelBuilder.Entity(tu.chtf(2077770));

            modelBuilder.Entity(tu.chtf(2077826));

            modelBuilder.Entity(tu.chtf(2077872));

            modelBuilder.Entity(tu.chtf(2077979));

            modelBuilder.Entity(tu.chtf(2078044));

            modelBuilder.Entity(tu.chtf(2078147));

            modelBuilder.Entity(tu.chtf(2078195));

            modelBuilder.Entity(tu.chtf(2077353));

            modelBuilder.Entity(tu.chtf(2077398));

            modelBuilder.Entity(tu.chtf(2077436));

            modelBuilder.Entity(tu.chtf(2077484));

            modelBuilder.Entity(tu.chtf(2077534));

            modelBuilder.Entity(tu.chtf(2077632));

            modelBuilder.Entity(tu.chtf(2076679));

            modelBuilder.Entity(tu.chtf(2076754));

            modelBuilder.Entity(tu.chtf(2076817), b =>
                {
                    b.Property<int>(tu.chtf(2161353));
                    b.Property<int>(tu.chtf(2161640));
                    b.Property<int>(tu.chtf(2161701));
                    b.Property<int>(tu.chtf(2161764));
                    b.Property<int>(tu.chtf(2163092));
                    b.Property<int>(tu.chtf(2161998));
                    b.Property<int>(tu.chtf(2162034));
                    b.Property<int>(tu.chtf(2162049));
                    b.Property<int>(tu.chtf(2162078));
                    b.Property<int>(tu.chtf(2162099));
                    b.Property<int>(tu.chtf(2162100));
                    b.Property<int>(tu.chtf(2162123));
                    b.Property<int>(tu.chtf(2162806));
                    b.Property<int>(tu.chtf(2162992));
                    b.Property<int>(tu.chtf(2163014));
                    b.Property<int>(tu.chtf(2163047));
                    b.Property<int>(tu.chtf(2163063));
                    b.Property<int>(tu.chtf(2163447));
                    b.Property<int>(tu.chtf(2163448));
                    b.HasKey(tu.chtf(2161640), tu.chtf(2161701), tu.chtf(2161764), tu.chtf(2161353));
                    b.HasIndex(tu.chtf(2163092));
                    b.HasIndex(tu.chtf(2161353));
                    b.HasIndex(tu.chtf(2161640));
                    b.HasIndex(tu.chtf(2161701));
                    b.HasIndex(tu.chtf(2161764));
                    b.HasIndex(tu.chtf(2161998));
                    b.HasIndex(tu.chtf(2162099));
                    b.HasIndex(tu.chtf(2162992));
                    b.HasIndex(tu.chtf(2163014));
                    b.HasIndex(tu.chtf(2163047));
                    b.HasIndex(tu.chtf(2163063));
                    b.HasIndex(tu.chtf(2163447));
                    b.HasIndex(tu.chtf(2163448));
                    b.HasIndex(tu.chtf(2162806));
                }
            );

            modelBuilder.Entity(tu.chtf(2076887));

            modelBuilder.Entity(tu.chtf(2076935));

            modelBuilder.Entity(tu.chtf(2076972));

            modelBuilder.Entity(tu.chtf(2077017), b =>
                {
                    b.Property<int>(tu.chtf(2147854));
                    b.Property<string>(tu.chtf(2147890))
                        .HasMaxLength(tx.chtl(177));
                    b.Property<int>(tu.chtf(2147986));
                    b.Property<int>(tu.chtf(2148031));
                    b.Property<int>(tu.chtf(2148046));
                    b.Property<int>(tu.chtf(2148069));
                    b.ToTable(tu.chtf(2113370));
                    b.HasKey(tu.chtf(2147854));
                    b.HasIndex(tu.chtf(2148069));
                    b.HasIndex(tu.chtf(2147986));
                }
            );

            modelBuilder.Entity(tu.chtf(2077085), b =>
                {
                    b.Property<int>(tu.chtf(2151635))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2123416));
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2123440));
                    b.Property<int>(tu.chtf(2124857));
                    b.Property<int>(tu.chtf(2151664));
                    b.Property<int>(tu.chtf(2123529));
                    b.HasKey(tu.chtf(2151635));
                    b.HasIndex(tu.chtf(2151664));
                    b.HasIndex(tu.chtf(2124857));
                    b.HasIndex(tu.chtf(2123440));
                    b.HasIndex(tu.chtf(2123529));
                }
            );

            modelBuilder.Entity(tu.chtf(2077141));

            modelBuilder.Entity(tu.chtf(2080284), b =>
                {
                    b.Property<int>(tu.chtf(2153335))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2123813));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2153335));
                    b.HasIndex(tu.chtf(2123813));
                }
            );

            modelBuilder.Entity(tu.chtf(2080350), b =>
                {
                    b.Property<int>(tu.chtf(2123861));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<int>(tu.chtf(2124857));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2123861));
                    b.HasIndex(tu.chtf(2125091));
                }
            );

            modelBuilder.Entity(tu.chtf(2080410), b =>
                {
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<int>(tu.chtf(2160935));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2125091));
                    b.HasIndex(tu.chtf(2160935));
                }
            );

            modelBuilder.Entity(tu.chtf(2080458), b =>
                {
                    b.Property<int>(tu.chtf(2123813));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2123813));
                    b.HasIndex(tu.chtf(2125091));
                }
            );

            modelBuilder.Entity(tu.chtf(2080504), b =>
                {
                    b.Property<int>(tu.chtf(2123440));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2123861));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2123440));
                    b.HasIndex(tu.chtf(2125091));
                    b.HasIndex(tu.chtf(2123861));
                }
            );

            modelBuilder.Entity(tu.chtf(2080573), b =>
                {
                    b.Property<int>(tu.chtf(2155797));
                    b.Property<int>(tu.chtf(2155835));
                    b.Property<string>(tu.chtf(2156188))
                        .HasMaxLength(tx.chtl(170));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2155797), tu.chtf(2155835));
                    b.HasIndex(tu.chtf(2155835));
                }
            );

            modelBuilder.Entity(tu.chtf(2080633), b =>
                {
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2125091));
                }
            );

            modelBuilder.Entity(tu.chtf(2080680), b =>
                {
                    b.Property<int>(tu.chtf(2161353));
                    b.Property<int>(tu.chtf(2161640));
                    b.Property<int>(tu.chtf(2161701));
                    b.Property<int>(tu.chtf(2161764));
                    b.Property<int>(tu.chtf(2163092));
                    b.Property<int>(tu.chtf(2161998));
                    b.Property<int>(tu.chtf(2162034));
                    b.Property<int>(tu.chtf(2162049));
                    b.Property<int>(tu.chtf(2162078));
                    b.Property<int>(tu.chtf(2162099));
                    b.Property<int>(tu.chtf(2162100));
                    b.Property<int>(tu.chtf(2162123));
                    b.Property<int>(tu.chtf(2162806));
                    b.Property<int>(tu.chtf(2162992));
                    b.Property<int>(tu.chtf(2163014));
                    b.Property<int>(tu.chtf(2163047));
                    b.Property<int>(tu.chtf(2163063));
                    b.Property<int>(tu.chtf(2163447));
                    b.Property<int>(tu.chtf(2163448));
                    b.HasKey(tu.chtf(2161640), tu.chtf(2161701), tu.chtf(2161764), tu.chtf(2161353));
                    b.HasIndex(tu.chtf(2163092));
                    b.HasIndex(tu.chtf(2161353));
                    b.HasIndex(tu.chtf(2161640));
                    b.HasIndex(tu.chtf(2161701));
                    b.HasIndex(tu.chtf(2161764));
                    b.HasIndex(tu.chtf(2161998));
                    b.HasIndex(tu.chtf(2162099));
                    b.HasIndex(tu.chtf(2162992));
                    b.HasIndex(tu.chtf(2163014));
                    b.HasIndex(tu.chtf(2163047));
                    b.HasIndex(tu.chtf(2163063));
                    b.HasIndex(tu.chtf(2163447));
                    b.HasIndex(tu.chtf(2163448));
                    b.HasIndex(tu.chtf(2162806));
                }
            );

            modelBuilder.Entity(tu.chtf(2080733), b =>
                {
                    b.Property<int>(tu.chtf(2161353));
                    b.Property<int>(tu.chtf(2161640));
                    b.Property<int>(tu.chtf(2161701));
                    b.ToTable(tu.chtf(2120327));
                    b.HasKey(tu.chtf(2161353), tu.chtf(2161640), tu.chtf(2161701));
                    b.HasIndex(tu.chtf(2161353));
                }
            );

            modelBuilder.Entity(tu.chtf(2079791), b =>
                {
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<int>(tu.chtf(2157949));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2125091));
                    b.HasIndex(tu.chtf(2157949));
                }
            );

            modelBuilder.Entity(tu.chtf(2079841), b =>
                {
                    b.Property<int>(tu.chtf(2158950));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2158950));
                }
            );

            modelBuilder.Entity(tu.chtf(2079889), b =>
                {
                    b.Property<int>(tu.chtf(2149408));
                    b.Property<int>(tu.chtf(2150298));
                    b.Property<int>(tu.chtf(2152260))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2149427));
                    b.Property<int>(tu.chtf(2149471));
                    b.Property<int>(tu.chtf(2150342));
                    b.Property<int>(tu.chtf(2150357));
                    b.Property<int>(tu.chtf(2150378));
                    b.Property<int>(tu.chtf(2150399));
                    b.Property<int>(tu.chtf(2158953));
                    b.Property<int>(tu.chtf(2158957));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2150298), tu.chtf(2149408), tu.chtf(2150357));
                    b.HasIndex(tu.chtf(2152260));
                    b.HasIndex(tu.chtf(2149471));
                    b.HasIndex(tu.chtf(2149427));
                    b.HasIndex(tu.chtf(2158953));
                    b.HasIndex(tu.chtf(2150298));
                    b.HasIndex(tu.chtf(2150357));
                    b.HasIndex(tu.chtf(2150378));
                    b.HasIndex(tu.chtf(2150399));
                }
            );

            modelBuilder.Entity(tu.chtf(2079943), b =>
                {
                    b.Property<int>(tu.chtf(2123861));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.Property<int>(tu.chtf(2124857));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2123861));
                    b.HasIndex(tu.chtf(2125091));
                }
            );

            modelBuilder.Entity(tu.chtf(2080005), b =>
                {
                    b.Property<int>(tu.chtf(2123813));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<string>(tu.chtf(2126984))
                        .HasMaxLength(tx.chtl(158));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2123813));
                    b.HasIndex(tu.chtf(2125091));
                }
            );

            modelBuilder.Entity(tu.chtf(2080062), b =>
                {
                    b.Property<int>(tu.chtf(2123440));
                    b.Property<int>(tu.chtf(2125091))
                        .ValueGeneratedOnAdd();
                    b.Property<int>(tu.chtf(2123861));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2123440));
                    b.HasIndex(tu.chtf(2125091));
                    b.HasIndex(tu.chtf(2123861));
                }
            );

            modelBuilder.Entity(tu.chtf(2080121), b =>
                {
                    b.Property<int>(tu.chtf(2155797));
                    b.Property<int>(tu.chtf(2155835));
                    b.Property<string>(tu.chtf(2156188))
                        .HasMaxLength(tx.chtl(170));
                    b.ToTable(tu.chtf(2154974));
                    b.HasKey(tu.chtf(2155797), tu.chtf(2155835));
                    b.HasIndex(tu.chtf(2155835));
                }
            );

            modelBuilder.Entity(tu.chtf(2074135), b =>
                {
                    b.HasOne(tu.chtf(2101506), tu.chtf(2101556))
                        .WithOne(tu.chtf(2101573))
                        .HasForeignKey(tu.chtf(2101609), tu.chtf(2101675))
                        .HasPrincipalKey(tu.chtf(2101590), tu.chtf(2101651))
                        .HasConstraintName(tu.chtf(2101690))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                }
            );

            modelBuilder.Entity(tu.chtf(2074194));

            modelBuilder.Entity(tu.chtf(2074264));

            modelBuilder.Entity(tu.chtf(2074377), b =>
                {
                    b.HasOne(tu.chtf(2101506), tu.chtf(2101556))
                        .WithOne(tu.chtf(2101573))
                        .HasForeignKey(tu.chtf(2101609), tu.chtf(2101675))
                        .HasConstraintName(tu.chtf(2101690))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                }
            );

            modelBuilder.Entity(tu.chtf(2074484));

            modelBuilder.Entity(tu.chtf(2073646), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2073844), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2073967), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2074031));

            modelBuilder.Entity(tu.chtf(2073123));

            modelBuilder.Entity(tu.chtf(2073351));

            modelBuilder.Entity(tu.chtf(2073418), b =>
                {
                    b.HasOne(tu.chtf(2104295), tu.chtf(2103308))
                        .WithMany(tu.chtf(2103331))
                        .HasForeignKey(tu.chtf(2103341));

                    b.HasOne(tu.chtf(2103362), tu.chtf(2103398))
                        .WithMany(tu.chtf(2103331))
                        .HasForeignKey(tu.chtf(2103404))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                }
            );

            modelBuilder.Entity(tu.chtf(2072861));

            modelBuilder.Entity(tu.chtf(2072967), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2073003), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2073054), b =>
                {
                    b.Navigation(tu.chtf(2125473));

                    b.Navigation(tu.chtf(2155238));
                }
            );

            modelBuilder.Entity(tu.chtf(2076165), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2076246), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2076302), b =>
                {
                    b.HasOne(tu.chtf(2155797), tu.chtf(2155835))
                        .WithMany(tu.chtf(2155843))
                        .HasForeignKey(tu.chtf(2155850))
                        .OnDelete((DeleteBehavior)tx.chtl(13))
                        .IsRequired();

                    b.Navigation(tu.chtf(2155940));
                }
            );

            modelBuilder.Entity(tu.chtf(2076368), b =>
                {
                    b.HasOne(tu.chtf(2155797), tu.chtf(2155835))
                        .WithMany(tu.chtf(2155843))
                        .HasForeignKey(tu.chtf(2155850))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                }
            );

            modelBuilder.Entity(tu.chtf(2076474), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2076526));

            modelBuilder.Entity(tu.chtf(2076599), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2076658), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2075858), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2075907), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2075962), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2075179), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2075293), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2075458), b =>
                {
                    b.HasOne(tu.chtf(2157941), tu.chtf(2157991))
                        .WithMany(tu.chtf(2158011))
                        .HasForeignKey(tu.chtf(2158028))
                        .HasConstraintName(tu.chtf(2158054))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(2157065), tu.chtf(2157116))
                        .WithMany(tu.chtf(2157145))
                        .HasForeignKey(tu.chtf(2157160))
                        .HasConstraintName(tu.chtf(2157195))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                }
            );

            modelBuilder.Entity(tu.chtf(2075506), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2075581), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2074655), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2074732), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2074788), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2074844), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2074915), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2074980), b =>
                {
                    b.HasOne(tu.chtf(2159638), tu.chtf(2159683))
                        .WithMany(tu.chtf(2159698))
                        .HasForeignKey(tu.chtf(2159718))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(2159793), tu.chtf(2159840))
                        .WithMany(tu.chtf(2159698))
                        .HasForeignKey(tu.chtf(2159865))
                        .HasConstraintName(tu.chtf(2159888))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(2159739), tu.chtf(2159775))
                        .WithMany(tu.chtf(2159698))
                        .HasForeignKey(tu.chtf(2159781))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                }
            );

            modelBuilder.Entity(tu.chtf(2078366));

            modelBuilder.Entity(tu.chtf(2078434));

            modelBuilder.Entity(tu.chtf(2078569));

            modelBuilder.Entity(tu.chtf(2078635));

            modelBuilder.Entity(tu.chtf(2078687));

            modelBuilder.Entity(tu.chtf(2077704));

            modelBuilder.Entity(tu.chtf(2077770));

            modelBuilder.Entity(tu.chtf(2077872));

            modelBuilder.Entity(tu.chtf(2077979), b =>
                {
                    b.HasOne(tu.chtf(2161998), tu.chtf(2162034))
                        .WithMany(tu.chtf(2162049))
                        .HasForeignKey(tu.chtf(2162078))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(2161998), tu.chtf(2162099))
                        .WithMany(tu.chtf(2162100))
                        .HasForeignKey(tu.chtf(2162123))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                }
            );

            modelBuilder.Entity(tu.chtf(2078044));

            modelBuilder.Entity(tu.chtf(2078195));

            modelBuilder.Entity(tu.chtf(2077353));

            modelBuilder.Entity(tu.chtf(2077632));

            modelBuilder.Entity(tu.chtf(2076754));

            modelBuilder.Entity(tu.chtf(2076817), b =>
                {
                    b.HasOne(tu.chtf(2161998), tu.chtf(2162034))
                        .WithMany(tu.chtf(2162049))
                        .HasForeignKey(tu.chtf(2162078))
                        .OnDelete((DeleteBehavior)tx.chtl(13))
                        .IsRequired();

                    b.HasOne(tu.chtf(2161998), tu.chtf(2162099))
                        .WithMany(tu.chtf(2162100))
                        .HasForeignKey(tu.chtf(2162123))
                        .HasPrincipalKey(tu.chtf(2162227), tu.chtf(2162315))
                        .OnDelete((DeleteBehavior)tx.chtl(13))
                        .IsRequired();

                    b.Navigation(tu.chtf(2162706));
                }
            );

            modelBuilder.Entity(tu.chtf(2077017), b =>
                {
                    b.HasOne(tu.chtf(2147854), tu.chtf(2147890))
                        .WithOne(tu.chtf(2147896))
                        .HasForeignKey(tu.chtf(2147920), tu.chtf(2147974))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(2147986), tu.chtf(2148031))
                        .WithMany(tu.chtf(2148046))
                        .HasForeignKey(tu.chtf(2148069))
                        .HasConstraintName(tu.chtf(2148090))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                }
            );

            modelBuilder.Entity(tu.chtf(2077085), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2080284), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2080458), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2080504), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2080633), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2080680), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2080733), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );

            modelBuilder.Entity(tu.chtf(2079889), b =>
                {
                    b.HasOne(tu.chtf(2150298), tu.chtf(2150342))
                        .WithMany(tu.chtf(2150357))
                        .HasForeignKey(tu.chtf(2150378))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(2150399), tu.chtf(2149408))
                        .WithMany(tu.chtf(2150357))
                        .HasForeignKey(tu.chtf(2149427))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                }
            );

            modelBuilder.Entity(tu.chtf(2080005), b =>
                {
                    b.Navigation(tu.chtf(2125473));
                }
            );
        }
    }

}

#pragma warning restore CS8618
#nullable restore
