using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddETSProjectParsingField
    {
        private static void BuildSeededLookupEntity(EntityTypeBuilder b)
        {
#pragma warning disable 612, 618
            b.Property<int>(tu.chtf(1208886))
                .ValueGeneratedOnAdd();

            b.Property<string>(tu.chtf(1208967))
                .HasMaxLength(tx.chtl(194));

            b.Property<short>(tu.chtf(1208945))
                .HasColumnType(tu.chtf(1208963));

            b.Property<string>(tu.chtf(1208909))
                .HasMaxLength(tx.chtl(194));

            b.Property<string>(tu.chtf(1208923))
                .HasMaxLength(tx.chtl(194));

            b.Property<string>(tu.chtf(1208891))
                .HasMaxLength(tx.chtl(177));

            b.Property<int>(tu.chtf(1208931));

            b.HasKey(new[] { tu.chtf(1208886) });

            b.HasIndex(new[] { tu.chtf(1208931) });

            b.ToTable(tu.chtf(1208902));

            object[] seedRows = new object[]
            {
                new bx<int, string, short, string, string, string, int>(tx.chtl(1), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209064), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(4), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209074), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(13), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209085), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(16), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209092), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(17), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209101), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(18), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209110), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(19), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209118), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(20), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209120), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(21), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209135), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(22), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209140), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(23), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209157), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(24), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209168), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(25), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209191), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(15), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209197), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(174), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209214), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(173), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209226), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(172), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209241), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(171), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209258), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(144), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209272), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(170), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209285), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(169), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209305), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(168), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209318), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(145), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209135), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(175), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1209328), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(143), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208327), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(136), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208334), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(152), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208341), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(139), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208349), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(151), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208358), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(158), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208366), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(153), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208379), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(176), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208386), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(155), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208390), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(154), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208403), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(137), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208411), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(142), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208418), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(189), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208427), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(188), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208434), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(187), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208447), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(159), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208455), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(190), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208456), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(186), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208464), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(165), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208476), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(184), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208485), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(132), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208496), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(166), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208510), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(141), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208522), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(183), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208528), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(157), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208545), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(178), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208559), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(140), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208570), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(185), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208578), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(191), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208580), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(192), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208595), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(133), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208596), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(228), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208605), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(150), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208615), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(249), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208625), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(162), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208633), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(248), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208641), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(250), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208654), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(251), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208671), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(235), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208682), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(227), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208685), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(209), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208700), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(196), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208711), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(203), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208717), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(160), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208728), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(236), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208738), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(147), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208750), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(205), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208763), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(135), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208768), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(161), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208781), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(226), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208794), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(211), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208810), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(200), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208813), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(212), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1208826), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(213), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211910), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(210), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211920), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(201), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211937), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(218), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211954), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(204), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211966), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(207), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211979), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(206), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211986), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(214), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211989), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(208), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211993), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(202), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212007), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(225), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212015), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(224), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212024), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(223), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212043), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(222), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212048), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(237), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212056), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(238), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212071), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(217), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212082), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(134), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212095), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(216), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212103), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(215), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212109), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(239), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212123), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(164), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212138), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(220), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212182), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(195), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212313), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(221), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1212409), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(219), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211422), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(234), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211456), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(197), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211489), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(252), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211561), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(246), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211693), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(198), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211744), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(245), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211838), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(233), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211885), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(232), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1210936), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(231), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211000), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(230), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211077), tx.chtl(4)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(244), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211145), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(243), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211200), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(247), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211264), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(242), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211305), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(241), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1211338), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(199), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1210411), tx.chtl(13)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(240), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1210430), tx.chtl(1)),
                new bx<int, string, short, string, string, string, int>(tx.chtl(229), tu.chtf(1208974), (short)tx.chtl(1), tu.chtf(1209004), tu.chtf(1209041), tu.chtf(1210464), tx.chtl(4))
            };
            b.HasData(seedRows);
#pragma warning restore 612, 618
        }
    }
}
