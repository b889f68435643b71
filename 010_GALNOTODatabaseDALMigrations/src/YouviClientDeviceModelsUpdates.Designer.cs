using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class YouviClientDeviceModelsUpdates : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(tu.chtf(1038124), tu.chtf(1038141));

            modelBuilder.Entity(tu.chtf(1038167), BuildEntity0);

            modelBuilder.Entity(tu.chtf(1038204), BuildEntity1);

            modelBuilder.Entity(tu.chtf(1038259), BuildEntity2);

            modelBuilder.Entity(tu.chtf(1038311), BuildEntity3);

            modelBuilder.Entity(tu.chtf(1037342), BuildEntity4);

            modelBuilder.Entity(tu.chtf(1037392), b =>
                {
                    b.Property<int>(tu.chtf(1017586));

                    b.Property<string>(tu.chtf(1017634))
                        .HasMaxLength(tx.chtl(158));

                    b.Property<string>(tu.chtf(1017641))
                        .HasMaxLength(tx.chtl(158));

                    b.Property<string>(tu.chtf(1017648))
                        .HasMaxLength(tx.chtl(158));

                    b.HasKey(tu.chtf(1017586));

                    b.ToTable(tu.chtf(1017601));
                });

            modelBuilder.Entity(tu.chtf(1037458), BuildEntity6);

            modelBuilder.Entity(tu.chtf(1037517), BuildEntity7);

            modelBuilder.Entity(tu.chtf(1037569), BuildEntity8);

            modelBuilder.Entity(tu.chtf(1037612), BuildEntity9);

            modelBuilder.Entity(tu.chtf(1037668), BuildEntity10);

            modelBuilder.Entity(tu.chtf(1037717), BuildEntity11);

            modelBuilder.Entity(tu.chtf(1037770), BuildEntity12);

            modelBuilder.Entity(tu.chtf(1037813), b =>
                {
                    b.Property<int>(tu.chtf(1017239))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(tu.chtf(1017245));

                    b.Property<string>(tu.chtf(1017264))
                        .HasMaxLength(tx.chtl(177));

                    b.Property<int>(tu.chtf(1017310));

                    b.HasKey(tu.chtf(1017239));

                    b.HasIndex(tu.chtf(1017245));

                    b.ToTable(tu.chtf(1017272));
                });

            modelBuilder.Entity(tu.chtf(1036836), BuildEntity14);

            modelBuilder.Entity(tu.chtf(1036886), BuildEntity15);

            modelBuilder.Entity(tu.chtf(1036924), BuildEntity16);

            modelBuilder.Entity(tu.chtf(1036962), BuildEntity17);

            modelBuilder.Entity(tu.chtf(1037000), BuildEntity18);

            modelBuilder.Entity(tu.chtf(1037041), BuildEntity19);

            modelBuilder.Entity(tu.chtf(1037094), BuildEntity20);

            modelBuilder.Entity(tu.chtf(1037139), BuildEntity21);

            modelBuilder.Entity(tu.chtf(1037175), BuildEntity22);

            modelBuilder.Entity(tu.chtf(1037226), BuildEntity23);

            modelBuilder.Entity(tu.chtf(1037260), BuildEntity24);

            modelBuilder.Entity(tu.chtf(1036290), BuildEntity25);

            modelBuilder.Entity(tu.chtf(1036328), BuildEntity26);

            modelBuilder.Entity(tu.chtf(1036368), BuildEntity27);

            modelBuilder.Entity(tu.chtf(1036406), BuildEntity28);

            modelBuilder.Entity(tu.chtf(1036440), BuildEntity29);

            modelBuilder.Entity(tu.chtf(1036486), b =>
                {
                    b.Property<int>(tu.chtf(1019240))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(tu.chtf(1019245))
                        .HasMaxLength(tx.chtl(170));

                    b.Property<int>(tu.chtf(1019274));

                    b.Property<string>(tu.chtf(1019288))
                        .HasMaxLength(tx.chtl(170));

                    b.HasKey(tu.chtf(1019240));

                    b.HasIndex(tu.chtf(1019274));

                    b.ToTable(tu.chtf(1019311));
                });

            modelBuilder.Entity(tu.chtf(1036538), BuildEntity31);

            modelBuilder.Entity(tu.chtf(1036590), BuildEntity32);

            modelBuilder.Entity(tu.chtf(1036636), BuildEntity33);

            modelBuilder.Entity(tu.chtf(1036694), BuildEntity34);

            modelBuilder.Entity(tu.chtf(1036740), BuildEntity35);

            modelBuilder.Entity(tu.chtf(1036789), BuildEntity36);

            modelBuilder.Entity(tu.chtf(1039907), BuildEntity37);

            modelBuilder.Entity(tu.chtf(1039945), BuildEntity38);

            modelBuilder.Entity(tu.chtf(1039997), BuildEntity39);

            modelBuilder.Entity(tu.chtf(1040047), b =>
                {
                    b.Property<int>(tu.chtf(1018289))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(tu.chtf(1018294));

                    b.Property<double>(tu.chtf(1018306));

                    b.Property<int?>(tu.chtf(1018325));

                    b.Property<double>(tu.chtf(1018346));

                    b.Property<double>(tu.chtf(1018353));

                    b.Property<DateTime>(tu.chtf(1018360));

                    b.HasKey(tu.chtf(1018289));

                    b.HasIndex(tu.chtf(1018294));

                    b.HasIndex(tu.chtf(1018325));

                    b.ToTable(tu.chtf(1021479));
                });

            modelBuilder.Entity(tu.chtf(1040095), BuildEntity41);

            modelBuilder.Entity(tu.chtf(1040131), BuildEntity42);

            modelBuilder.Entity(tu.chtf(1040169), b =>
                {
                    b.Property<int>(tu.chtf(1021913));

                    b.Property<string>(tu.chtf(1021925))
                        .HasMaxLength(tx.chtl(177));

                    b.Property<string>(tu.chtf(1021943))
                        .HasMaxLength(tx.chtl(177));

                    b.HasKey(tu.chtf(1021913));

                    b.ToTable(tu.chtf(1020928));
                });

            modelBuilder.Entity(tu.chtf(1040220), b =>
                {
                    b.Property<int>(tu.chtf(1020968));

                    b.Property<int>(tu.chtf(1020980));

                    b.HasKey(tu.chtf(1020968), tu.chtf(1020980));

                    b.HasIndex(tu.chtf(1020980));

                    b.ToTable(tu.chtf(1021010));
                });

            modelBuilder.Entity(tu.chtf(1040268), BuildEntity45);

            modelBuilder.Entity(tu.chtf(1040327), BuildEntity46);

            modelBuilder.Entity(tu.chtf(1040370), BuildEntity47);

            modelBuilder.Entity(tu.chtf(1039393), BuildEntity48);

            modelBuilder.Entity(tu.chtf(1039444), BuildEntity49);

            modelBuilder.Entity(tu.chtf(1039494), BuildEntity50);

            modelBuilder.Entity(tu.chtf(1039545), BuildEntity51);

            modelBuilder.Entity(tu.chtf(1039600), b =>
                {
                    b.Property<int>(tu.chtf(1022885));

                    b.Property<int>(tu.chtf(1022929));

                    b.Property<int>(tu.chtf(1022947));

                    b.HasKey(tu.chtf(1022885), tu.chtf(1022929));

                    b.HasAlternateKey(tu.chtf(1022929), tu.chtf(1022885));

                    b.HasIndex(tu.chtf(1022947));

                    b.ToTable(tu.chtf(1022902));
                });

            modelBuilder.Entity(tu.chtf(1039649), BuildEntity53);

            modelBuilder.Entity(tu.chtf(1039710), BuildEntity54);

            modelBuilder.Entity(tu.chtf(1039763), BuildEntity55);

            modelBuilder.Entity(tu.chtf(1039813), BuildEntity56);

            modelBuilder.Entity(tu.chtf(1039853), BuildEntity57);

            modelBuilder.Entity(tu.chtf(1038882), BuildEntity58);

            modelBuilder.Entity(tu.chtf(1038924), BuildEntity59);

            modelBuilder.Entity(tu.chtf(1038962), BuildEntity60);

            modelBuilder.Entity(tu.chtf(1039000), BuildEntity61);

            modelBuilder.Entity(tu.chtf(1039048), BuildEntity62);

            modelBuilder.Entity(tu.chtf(1039098), BuildEntity63);

            modelBuilder.Entity(tu.chtf(1039147), BuildEntity64);

            modelBuilder.Entity(tu.chtf(1039184), BuildEntity65);

            modelBuilder.Entity(tu.chtf(1039224), BuildEntity66);

            modelBuilder.Entity(tu.chtf(1039273), BuildEntity67);

            modelBuilder.Entity(tu.chtf(1039327), BuildEntity68);

            modelBuilder.Entity(tu.chtf(1038341), BuildEntity69);

            modelBuilder.Entity(tu.chtf(1038386), BuildEntity70);

            modelBuilder.Entity(tu.chtf(1038430), BuildEntity71);

            modelBuilder.Entity(tu.chtf(1038478), BuildEntity72);

            modelBuilder.Entity(tu.chtf(1038524), BuildEntity73);

            modelBuilder.Entity(tu.chtf(1038579), BuildEntity74);

            modelBuilder.Entity(tu.chtf(1038622), BuildEntity75);

            modelBuilder.Entity(tu.chtf(1038666), BuildEntity76);

            modelBuilder.Entity(tu.chtf(1038721), BuildEntity77);

            modelBuilder.Entity(tu.chtf(1038762), BuildEntity78);

            modelBuilder.Entity(tu.chtf(1038802), BuildEntity79);

            modelBuilder.Entity(tu.chtf(1038259), b =>
                {
                    b.HasOne(tu.chtf(1057019), tu.chtf(1057066))
                        .WithMany(tu.chtf(1057091))
                        .HasForeignKey(tu.chtf(1057112))
                        .HasConstraintName(tu.chtf(1057143))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(1057180), tu.chtf(1057225))
                        .WithMany(tu.chtf(1057091))
                        .HasForeignKey(tu.chtf(1057240))
                        .HasConstraintName(tu.chtf(1057261))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1038311), BuildEntity81);

            modelBuilder.Entity(tu.chtf(1037342), b =>
                {
                    b.HasOne(tu.chtf(1060561), tu.chtf(1060604))
                        .WithMany(tu.chtf(1060625))
                        .HasForeignKey(tu.chtf(1060652))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1037392), BuildEntity83);

            modelBuilder.Entity(tu.chtf(1037458), BuildEntity84);

            modelBuilder.Entity(tu.chtf(1037612), BuildEntity85);

            modelBuilder.Entity(tu.chtf(1037770), b =>
                {
                    b.HasOne(tu.chtf(1059682), tu.chtf(1059735))
                        .WithMany(tu.chtf(1059758))
                        .HasForeignKey(tu.chtf(1059779))
                        .HasConstraintName(tu.chtf(1059800))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1037813), b =>
                {
                    b.HasOne(tu.chtf(1058827), tu.chtf(1058870))
                        .WithMany(tu.chtf(1058891))
                        .HasForeignKey(tu.chtf(1058915))
                        .HasConstraintName(tu.chtf(1058934))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1036836), BuildEntity88);

            modelBuilder.Entity(tu.chtf(1036924), BuildEntity89);

            modelBuilder.Entity(tu.chtf(1036962), BuildEntity90);

            modelBuilder.Entity(tu.chtf(1037000), BuildEntity91);

            modelBuilder.Entity(tu.chtf(1037041), BuildEntity92);

            modelBuilder.Entity(tu.chtf(1037139), BuildEntity93);

            modelBuilder.Entity(tu.chtf(1037175), BuildEntity94);

            modelBuilder.Entity(tu.chtf(1037226), BuildEntity95);

            modelBuilder.Entity(tu.chtf(1037260), BuildEntity96);

            modelBuilder.Entity(tu.chtf(1036290), BuildEntity97);

            modelBuilder.Entity(tu.chtf(1036328), BuildEntity98);

            modelBuilder.Entity(tu.chtf(1036368), BuildEntity99);

            modelBuilder.Entity(tu.chtf(1036440), BuildEntity100);

            modelBuilder.Entity(tu.chtf(1036486), BuildEntity101);

            modelBuilder.Entity(tu.chtf(1036538), BuildEntity102);

            modelBuilder.Entity(tu.chtf(1036590), b =>
                {
                    b.HasOne(tu.chtf(1061257), tu.chtf(1061303))
                        .WithOne(tu.chtf(1061319))
                        .HasForeignKey(tu.chtf(1061343), tu.chtf(1064461))
                        .HasConstraintName(tu.chtf(1064483))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(1064510), tu.chtf(1064560))
                        .WithMany(tu.chtf(1064588))
                        .HasForeignKey(tu.chtf(1064619))
                        .HasConstraintName(tu.chtf(1064645))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1036740), b =>
                {
                    b.HasOne(tu.chtf(1064687), tu.chtf(1064723))
                        .WithMany(tu.chtf(1064729))
                        .HasForeignKey(tu.chtf(1064748))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1036789), BuildEntity105);

            modelBuilder.Entity(tu.chtf(1039907), BuildEntity106);

            modelBuilder.Entity(tu.chtf(1040047), BuildEntity107);

            modelBuilder.Entity(tu.chtf(1040095), BuildEntity108);

            modelBuilder.Entity(tu.chtf(1040169), BuildEntity109);

            modelBuilder.Entity(tu.chtf(1040220), b =>
                {
                    b.HasOne(tu.chtf(1062976), tu.chtf(1063022))
                        .WithMany(tu.chtf(1063038))
                        .HasForeignKey(tu.chtf(1063063))
                        .HasConstraintName(tu.chtf(1063077))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(1063127), tu.chtf(1063163))
                        .WithMany(tu.chtf(1063038))
                        .HasForeignKey(tu.chtf(1063169))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1040268), BuildEntity111);

            modelBuilder.Entity(tu.chtf(1040327), b =>
                {
                    b.HasOne(tu.chtf(1063271), tu.chtf(1063308))
                        .WithMany(tu.chtf(1063331))
                        .HasForeignKey(tu.chtf(1063351))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(1063364), tu.chtf(1063400))
                        .WithMany(tu.chtf(1063331))
                        .HasForeignKey(tu.chtf(1063414))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(1050114), tu.chtf(1050161))
                        .WithMany(tu.chtf(1063331))
                        .HasForeignKey(tu.chtf(1050186))
                        .HasConstraintName(tu.chtf(1050209))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1039393), BuildEntity113);

            modelBuilder.Entity(tu.chtf(1039494), b =>
                {
                    b.HasOne(tu.chtf(1050543), tu.chtf(1050579))
                        .WithOne(tu.chtf(1050585))
                        .HasForeignKey(tu.chtf(1050614), tu.chtf(1049641))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(1049653), tu.chtf(1049703))
                        .WithMany(tu.chtf(1049723))
                        .HasForeignKey(tu.chtf(1049751))
                        .HasConstraintName(tu.chtf(1049769))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1039545), BuildEntity115);

            modelBuilder.Entity(tu.chtf(1039600), BuildEntity116);

            modelBuilder.Entity(tu.chtf(1039649), BuildEntity117);

            modelBuilder.Entity(tu.chtf(1039710), BuildEntity118);

            modelBuilder.Entity(tu.chtf(1039763), b =>
                {
                    b.HasOne(tu.chtf(1049549), tu.chtf(1049587))
                        .WithMany(tu.chtf(1049597))
                        .HasForeignKey(tu.chtf(1048601));

                    b.HasOne(tu.chtf(1048617), tu.chtf(1048653))
                        .WithOne(tu.chtf(1049597))
                        .HasForeignKey(tu.chtf(1048667), tu.chtf(1048717))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(1048729), tu.chtf(1048778))
                        .WithMany(tu.chtf(1048797))
                        .HasForeignKey(tu.chtf(1048824))
                        .HasConstraintName(tu.chtf(1048849))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1039853), BuildEntity120);

            modelBuilder.Entity(tu.chtf(1038882), BuildEntity121);

            modelBuilder.Entity(tu.chtf(1038924), BuildEntity122);

            modelBuilder.Entity(tu.chtf(1039098), BuildEntity123);

            modelBuilder.Entity(tu.chtf(1039273), b =>
                {
                    b.HasOne(tu.chtf(1052573), tu.chtf(1052609))
                        .WithOne(tu.chtf(1052623))
                        .HasForeignKey(tu.chtf(1052647), tu.chtf(1051669))
                        .OnDelete((DeleteBehavior)tx.chtl(13));

                    b.HasOne(tu.chtf(1051681), tu.chtf(1051726))
                        .WithMany(tu.chtf(1051741))
                        .HasForeignKey(tu.chtf(1051764))
                        .HasConstraintName(tu.chtf(1051785))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1039327), BuildEntity125);

            modelBuilder.Entity(tu.chtf(1038386), BuildEntity126);

            modelBuilder.Entity(tu.chtf(1038478), BuildEntity127);

            modelBuilder.Entity(tu.chtf(1038524), b =>
                {
                    b.HasOne(tu.chtf(1051298), tu.chtf(1051342))
                        .WithOne(tu.chtf(1051356))
                        .HasForeignKey(tu.chtf(1051381), tu.chtf(1051428))
                        .HasConstraintName(tu.chtf(1051448))
                        .OnDelete((DeleteBehavior)tx.chtl(13));
                });

            modelBuilder.Entity(tu.chtf(1038579), BuildEntity129);

            modelBuilder.Entity(tu.chtf(1038622), BuildEntity130);

            modelBuilder.Entity(tu.chtf(1038721), BuildEntity131);
        }
    }
}
