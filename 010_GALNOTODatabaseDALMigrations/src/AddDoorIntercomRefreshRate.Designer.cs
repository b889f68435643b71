using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDoorIntercomRefreshRate : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation(tu.chtf(337846), tu.chtf(337875));

            modelBuilder.Entity(tu.chtf(337290), ConfigureEntity01);

            modelBuilder.Entity(tu.chtf(337335), ConfigureEntity02);

            modelBuilder.Entity(tu.chtf(337382), ConfigureEntity03);

            modelBuilder.Entity(tu.chtf(336410), ConfigureEntity04);

            modelBuilder.Entity(tu.chtf(336465), ConfigureEntity05);

            modelBuilder.Entity(tu.chtf(336523), ConfigureEntity06);

            modelBuilder.Entity(tu.chtf(336581), ConfigureEntity07);

            modelBuilder.Entity(tu.chtf(336640), ConfigureEntity08);

            modelBuilder.Entity(tu.chtf(336692), ConfigureEntity09);

            modelBuilder.Entity(tu.chtf(336743), ConfigureEntity10);

            modelBuilder.Entity(tu.chtf(336799), ConfigureEntity11);

            modelBuilder.Entity(tu.chtf(336840), ConfigureEntity12);

            modelBuilder.Entity(tu.chtf(336893), b =>
                {
                    b.Property<int>(tu.chtf(388179))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(tu.chtf(388192));

                    b.Property<string>(tu.chtf(388240))
                        .HasMaxLength(tx.chtl(174));

                    b.Property<string>(tu.chtf(388176))
                        .HasMaxLength(tx.chtl(21));

                    b.HasKey(tu.chtf(388179));

                    b.HasIndex(tu.chtf(388192));

                    b.ToTable(tu.chtf(388221));
                });

            modelBuilder.Entity(tu.chtf(335912), ConfigureEntity14);

            modelBuilder.Entity(tu.chtf(335967), ConfigureEntity15);

            modelBuilder.Entity(tu.chtf(336009), ConfigureEntity16);

            modelBuilder.Entity(tu.chtf(336055), ConfigureEntity17);

            modelBuilder.Entity(tu.chtf(336085), ConfigureEntity18);

            modelBuilder.Entity(tu.chtf(336131), ConfigureEntity19);

            modelBuilder.Entity(tu.chtf(336164), ConfigureEntity20);

            modelBuilder.Entity(tu.chtf(336217), ConfigureEntity21);

            modelBuilder.Entity(tu.chtf(336262), ConfigureEntity22);

            modelBuilder.Entity(tu.chtf(336298), ConfigureEntity23);

            modelBuilder.Entity(tu.chtf(336349), ConfigureEntity24);

            modelBuilder.Entity(tu.chtf(339463), b =>
                {
                    b.Property<int>(tu.chtf(387212));

                    b.Property<int>(tu.chtf(387263));

                    b.HasKey(tu.chtf(387212), tu.chtf(387263));

                    b.HasIndex(tu.chtf(387263));

                    b.ToTable(tu.chtf(387230));
                });

            modelBuilder.Entity(tu.chtf(339509), ConfigureEntity26);

            modelBuilder.Entity(tu.chtf(339591), b =>
                {
                    b.Property<int>(tu.chtf(387358))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(tu.chtf(387391))
                        .HasMaxLength(tx.chtl(177));

                    b.Property<int?>(tu.chtf(387370));

                    b.Property<int>(tu.chtf(387363));

                    b.Property<int>(tu.chtf(387427));

                    b.Property<int>(tu.chtf(387394));

                    b.HasKey(tu.chtf(387358));

                    b.HasIndex(tu.chtf(387370));

                    b.HasIndex(tu.chtf(387394));

                    b.ToTable(tu.chtf(387411));
                });

            modelBuilder.Entity(tu.chtf(339646), b =>
                {
                    b.Property<int>(tu.chtf(387432))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(tu.chtf(387495));

                    b.Property<string>(tu.chtf(387487))
                        .HasMaxLength(tx.chtl(179));

                    b.Property<string>(tu.chtf(387460))
                        .HasMaxLength(tx.chtl(179));

                    b.Property<int>(tu.chtf(387451));

                    b.Property<string>(tu.chtf(387437))
                        .HasMaxLength(tx.chtl(178));

                    b.Property<string>(tu.chtf(387457))
                        .HasMaxLength(tx.chtl(177));

                    b.HasKey(tu.chtf(387432));

                    b.HasIndex(tu.chtf(387451));

                    b.ToTable(tu.chtf(387472));
                });

            modelBuilder.Entity(tu.chtf(339687), ConfigureEntity29);

            modelBuilder.Entity(tu.chtf(339721), ConfigureEntity30);

            modelBuilder.Entity(tu.chtf(339767), ConfigureEntity31);

            modelBuilder.Entity(tu.chtf(339819), ConfigureEntity32);

            modelBuilder.Entity(tu.chtf(339871), ConfigureEntity33);

            modelBuilder.Entity(tu.chtf(339917), ConfigureEntity34);

            modelBuilder.Entity(tu.chtf(338951), ConfigureEntity35);

            modelBuilder.Entity(tu.chtf(338989), ConfigureEntity36);

            modelBuilder.Entity(tu.chtf(339047), ConfigureEntity37);

            modelBuilder.Entity(tu.chtf(339147), ConfigureEntity38);

            modelBuilder.Entity(tu.chtf(339201), ConfigureEntity39);

            modelBuilder.Entity(tu.chtf(339256), ConfigureEntity40);

            modelBuilder.Entity(tu.chtf(339331), ConfigureEntity41);

            modelBuilder.Entity(tu.chtf(339387), ConfigureEntity42);

            modelBuilder.Entity(tu.chtf(338486), ConfigureEntity43);

            modelBuilder.Entity(tu.chtf(338542), ConfigureEntity44);

            modelBuilder.Entity(tu.chtf(338601), ConfigureEntity45);

            modelBuilder.Entity(tu.chtf(338847), ConfigureEntity46);

            modelBuilder.Entity(tu.chtf(338903), ConfigureEntity47);

            modelBuilder.Entity(tu.chtf(337950), ConfigureEntity48);

            modelBuilder.Entity(tu.chtf(338003), b =>
                {
                    b.Property<int>(tu.chtf(391232));

                    b.Property<double>(tu.chtf(391287));

                    b.Property<double>(tu.chtf(391303));

                    b.HasKey(tu.chtf(391232));

                    b.ToTable(tu.chtf(391244));
                });

            modelBuilder.Entity(tu.chtf(338278), ConfigureEntity50);

            modelBuilder.Entity(tu.chtf(338369), ConfigureEntity51);

            modelBuilder.Entity(tu.chtf(338427), ConfigureEntity52);

            modelBuilder.Entity(tu.chtf(341539), ConfigureEntity53);

            modelBuilder.Entity(tu.chtf(341589), ConfigureEntity54);

            modelBuilder.Entity(tu.chtf(341649), ConfigureEntity55);

            modelBuilder.Entity(tu.chtf(341786), ConfigureEntity56);

            modelBuilder.Entity(tu.chtf(341826), ConfigureEntity57);

            modelBuilder.Entity(tu.chtf(341872), b =>
                {
                    b.Property<int>(tu.chtf(377096));

                    b.Property<string>(tu.chtf(380496))
                        .HasMaxLength(tx.chtl(177));

                    b.Property<int>(tu.chtf(380442));

                    b.HasKey(tu.chtf(377096));

                    b.HasIndex(tu.chtf(380442));

                    b.ToTable(tu.chtf(377327));
                });

            modelBuilder.Entity(tu.chtf(341943), ConfigureEntity59);

            modelBuilder.Entity(tu.chtf(341034), ConfigureEntity60);

            modelBuilder.Entity(tu.chtf(340743), ConfigureEntity61);

            modelBuilder.Entity(tu.chtf(343880), ConfigureEntity62);

            modelBuilder.Entity(tu.chtf(343955), ConfigureEntity63);

            modelBuilder.Entity(tu.chtf(344009), ConfigureEntity64);

            modelBuilder.Entity(tu.chtf(342678), ConfigureEntity65);

            modelBuilder.Entity(tu.chtf(337382), ConfigureRelationships01);

            modelBuilder.Entity(tu.chtf(336410), ConfigureRelationships02);

            modelBuilder.Entity(tu.chtf(336465), ConfigureRelationships03);

            modelBuilder.Entity(tu.chtf(336523), ConfigureRelationships04);

            modelBuilder.Entity(tu.chtf(336581), b =>
                {
                    b.HasOne(tu.chtf(379108), tu.chtf(379174))
                        .WithOne(tu.chtf(379191))
                        .HasForeignKey(tu.chtf(379220), tu.chtf(379287))
                        .HasConstraintName(tu.chtf(379302))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(tu.chtf(379358), tu.chtf(382482))
                        .WithMany(tu.chtf(382504))
                        .HasForeignKey(tu.chtf(382540))
                        .HasConstraintName(tu.chtf(382586))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(336743), ConfigureRelationships06);

            modelBuilder.Entity(tu.chtf(336893), ConfigureRelationships07);

            modelBuilder.Entity(tu.chtf(335912), b =>
                {
                    b.HasOne(tu.chtf(382163), tu.chtf(382206))
                        .WithMany(tu.chtf(382227))
                        .HasForeignKey(tu.chtf(382251))
                        .HasConstraintName(tu.chtf(382270))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(335967), ConfigureRelationships09);

            modelBuilder.Entity(tu.chtf(336055), b =>
                {
                    b.HasOne(tu.chtf(382444), tu.chtf(381461))
                        .WithMany(tu.chtf(381472))
                        .HasForeignKey(tu.chtf(381487))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(336085), b =>
                {
                    b.HasOne(tu.chtf(381496), tu.chtf(381542))
                        .WithMany(tu.chtf(381563))
                        .HasForeignKey(tu.chtf(381578))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(tu.chtf(381597), tu.chtf(381638))
                        .WithMany(tu.chtf(381649))
                        .HasForeignKey(tu.chtf(381667))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(336131), b =>
                {
                    b.HasOne(tu.chtf(381676), tu.chtf(381721))
                        .WithMany(tu.chtf(381736))
                        .HasForeignKey(tu.chtf(381754));

                    b.HasOne(tu.chtf(381775), tu.chtf(381811))
                        .WithMany(tu.chtf(381736))
                        .HasForeignKey(tu.chtf(381817))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(336164), ConfigureRelationships13);

            modelBuilder.Entity(tu.chtf(336262), b =>
                {
                    b.HasOne(tu.chtf(381031), tu.chtf(381091))
                        .WithMany(tu.chtf(381107))
                        .HasForeignKey(tu.chtf(381112))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(tu.chtf(381134), tu.chtf(381164))
                        .WithMany(tu.chtf(381107))
                        .HasForeignKey(tu.chtf(381172))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(tu.chtf(381186), tu.chtf(381227))
                        .WithMany(tu.chtf(381107))
                        .HasForeignKey(tu.chtf(381238))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(336298), ConfigureRelationships15);

            modelBuilder.Entity(tu.chtf(336349), b =>
                {
                    b.HasOne(tu.chtf(381389), tu.chtf(381435))
                        .WithMany(tu.chtf(384523))
                        .HasForeignKey(tu.chtf(384534))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(339463), ConfigureRelationships17);

            modelBuilder.Entity(tu.chtf(339509), ConfigureRelationships18);

            modelBuilder.Entity(tu.chtf(339591), ConfigureRelationships19);

            modelBuilder.Entity(tu.chtf(339646), b =>
                {
                    b.HasOne(tu.chtf(384089), tu.chtf(384127))
                        .WithMany(tu.chtf(384135))
                        .HasForeignKey(tu.chtf(384142))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(339721), ConfigureRelationships21);

            modelBuilder.Entity(tu.chtf(339767), ConfigureRelationships22);

            modelBuilder.Entity(tu.chtf(339819), ConfigureRelationships23);

            modelBuilder.Entity(tu.chtf(339871), b =>
                {
                    b.HasOne(tu.chtf(383932), tu.chtf(383978))
                        .WithOne(tu.chtf(383994))
                        .HasForeignKey(tu.chtf(382994), tu.chtf(383040))
                        .HasConstraintName(tu.chtf(383062))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(tu.chtf(383089), tu.chtf(383147))
                        .WithMany(tu.chtf(383175))
                        .HasForeignKey(tu.chtf(383198))
                        .HasConstraintName(tu.chtf(383224))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(338951), ConfigureRelationships25);

            modelBuilder.Entity(tu.chtf(338989), ConfigureRelationships26);

            modelBuilder.Entity(tu.chtf(339201), ConfigureRelationships27);

            modelBuilder.Entity(tu.chtf(339331), ConfigureRelationships28);

            modelBuilder.Entity(tu.chtf(339387), ConfigureRelationships29);

            modelBuilder.Entity(tu.chtf(338486), ConfigureRelationships30);

            modelBuilder.Entity(tu.chtf(338542), ConfigureRelationships31);

            modelBuilder.Entity(tu.chtf(338847), ConfigureRelationships32);

            modelBuilder.Entity(tu.chtf(338903), ConfigureRelationships33);

            modelBuilder.Entity(tu.chtf(337950), ConfigureRelationships34);

            modelBuilder.Entity(tu.chtf(338003), ConfigureRelationships35);

            modelBuilder.Entity(tu.chtf(338278), ConfigureRelationships36);

            modelBuilder.Entity(tu.chtf(338369), ConfigureRelationships37);

            modelBuilder.Entity(tu.chtf(341539), ConfigureRelationships38);

            modelBuilder.Entity(tu.chtf(341589), b =>
                {
                    b.HasOne(tu.chtf(371554), tu.chtf(371590))
                        .WithOne(tu.chtf(371596))
                        .HasForeignKey(tu.chtf(371616), tu.chtf(371666))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(341872), b =>
                {
                    b.HasOne(tu.chtf(371678), tu.chtf(370690))
                        .WithOne(tu.chtf(370696))
                        .HasForeignKey(tu.chtf(370720), tu.chtf(370774))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(tu.chtf(370786), tu.chtf(370831))
                        .WithMany(tu.chtf(370846))
                        .HasForeignKey(tu.chtf(370869))
                        .HasConstraintName(tu.chtf(370890))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(tu.chtf(341943), ConfigureRelationships41);

            modelBuilder.Entity(tu.chtf(340743), ConfigureRelationships42);

            modelBuilder.Entity(tu.chtf(343880), ConfigureRelationships43);

            modelBuilder.Entity(tu.chtf(343955), ConfigureRelationships44);
        }
    }
}
